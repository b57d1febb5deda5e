/*
 * Runs the in-game HUD and question flow of a map quiz built on the WMSK map, and keeps the
 * player's counters and PlayerPrefs statistics in step with each answer. Start loads the saved map
 * sensitivities, hides the HUD and, after a delay, has sorular pick a question; sorular/soruSor
 * then call the Panel_*_Ac and Panel_Time_Guncelle methods to show it and start the countdown.
 * Update runs the countdown and the once-only game-over step. An answer ends through
 * Eminmisin_Yes, a joker, or the timeout. Each path calls Dogru_Cevap_Verildi or
 * Yanlis_Cevap_Verildi (or Sure_Doldu), then shows the answer-country panel and paints the answer
 * on the map. Pause and joker panels freeze the countdown by setting Time.timeScale to 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Advertisements;
using WorldMapStrategyKit;
using KetosGames.SceneTransition;

public class uiManager : MonoBehaviour
{
    /// <summary>
    /// Static handle used by other scripts to reach this component; Awake sets it only if it is
    /// still null, so the first instance wins.
    /// </summary>
    public static uiManager instance;
    /// <summary>
    /// Cached WMSK.instance from Start; every map query, highlight and camera flight in this class
    /// goes through it.
    /// </summary>
    private WMSK map;

    /// <summary>
    /// Scene panels toggled as groups: Herseyi_Durdur and Herseyi_Ac switch most of these together,
    /// while the start, game-over, pause and joker panels are toggled separately.
    /// </summary>
    public GameObject p_Time, p_Duraklama, p_Can, p_Elmas, p_Joker, p_Sorular, p_eminmisin, p_devam, p_dogruCevap, p_yanlisCevap, p_CevapUlkeBilgileri,p_gameover,p_oyunBasliyor,p_oyunuDurdur,p_JokerleriKullan;

    public Button b_yeniSoru;
    public Text t_time;
    public Text t_Toplam_Puan;
    public Text t_adim;
    public Text t_zorluk;
    /// <summary>
    /// True while a question's countdown is running; Panel_Time_Guncelle sets it and every answer
    /// or timeout path clears it, which stops Update from decrementing soruSuresi.
    /// </summary>
    public bool soru_basladimi;

    ///Can AL
    public Button can_Al_Button;
    public GameObject p_canAl;
    public Button can_Al_yes_button;
    public GameObject can1, can2, can3, can4, can5, can6;

    ///Jokerler
    public GameObject joker1, joker2, joker3, joker4;
    /// <summary>
    /// Per-joker flags that are true once a joker has been used; Hangi_Joker_Kullan disables a used
    /// joker's button, and the matching jokerN_Aktif_Et spends gems to clear the flag again.
    /// </summary>
    private bool isjoker1, isjoker2, isjoker3, isjoker4;
    public GameObject jokerKullan1, jokerKullan2, jokerKullan3, jokerKullan4;
    public GameObject p_ipucu;
    public Button jkr1, jkr2, jkr3, jkr4;
    public GameObject ipucu_komsular, ipucu_textkomsular, ipucu_textkita, ipucu_texthicKomsuyok, ipucu_textUlke;
    /// <summary>
    /// Id (1 to 4) of the joker whose sub-panel Hangi_Joker_Kullan shows; set by Joker_Tiklandi.
    /// </summary>
    private int secilenJokerKullan;
    public GameObject jkrAktifEt1, jkrAktifEt2, jkrAktifEt3, jkrAktifEt4;




    ///Sorular
    public GameObject p_soru, p_tip1, p_tip2, p_tip3, p_tipOz;

    /// <summary>
    /// Points for the current question, copied from soruSor when a question panel opens and added
    /// to player.instance.puan on a correct answer.
    /// </summary>
    private int soruPuani;
    /// <summary>
    /// Remaining seconds for the current question; loaded in Panel_Time_Guncelle, lowered by Update
    /// each frame, raised by 30 by the fourth joker, and zeroed when an answer ends the question.
    /// </summary>
    private float soruSuresi;

    //Tip_1 Sorular
    public Text t_p1_isim;
    public GameObject p1_sehir, p1_ulke;
    public Text t_p1_puan;

    //Tip_2 Sorular
    public Image p2_image;
    public Image p2_image_lider;
    public Image p2_image_araba;
    public GameObject p2_ulke, p2_lider, p2_marka;
    public Text t_p2_puan;

    //POZ SORUSU
    public Image poz_image;
    public Text poz_neresi;
    public Text t_poz_puan;




    ///POPUP PANEL
    public bool eminmisin;
    /// <summary>
    /// Copies of sorular.instance.sehir and ulke, refreshed when a panel opens; together they pick
    /// the province/capital branch or the country branch in nearly every method below.
    /// </summary>
    bool sehir_, ulke_;
    /// <summary>
    /// Set when an answer is given (by choice, joker or timeout) and cleared by
    /// Cevaplari_Sifirla_ve_Kapat before the next question.
    /// </summary>
    public bool cevap_verildi;

    /// <summary>
    /// Local copies of player.instance values, refreshed by Player_Kontrol, Player_Bilgi_Kontrol
    /// and Can_Al_Buton_Kontrol; the authoritative values live on player.instance.
    /// </summary>
    int kacinci_Adim, can_sayisi, puan, elmas_sayisi;
    public Text text_elmas_sayisi;
    private string hangiUlke;
    private Country hangiUlkeden;
    private List<Country> komsuCountries;
    private string hangiKitadan;

    /// <summary>
    /// Set true by a losing answer or timeout; Update handles it on the next frame and resets it,
    /// so the game-over step runs once.
    /// </summary>
    public bool isGameover;
    /// <summary>
    /// Once true, Update no longer runs the countdown or the timeout, so the finished game cannot
    /// lose further counts.
    /// </summary>
    bool isOyunBitti;
    /// <summary>
    /// Raised by Update when soruSuresi reaches zero; Sure_Doldu clears it after handling the
    /// timeout.
    /// </summary>
    bool isSureDoldu;


    //ŞEHİR DİKKAT
   public Province sorudaki_sehir_;
   public City sorudaki_baskent_;
    private Province secilen_sehir;
    private City secilen_baskent;
    public Country sorudaki_sehrin_ulkesi;
    public string sorudaki_sehrin_kitasi;

    //ÜLKE DİKKAT
    public Country sorudaki_ulke_;
    private Country secilen_ulke;
    public string sorudaki_ulkenin_kitasi;


    //Panel3 
    public Text text_kazanilan_puan;
    public Text text_senin_cevabin;
    public GameObject yanlis_cevap;

    ///SÜRE DOLDU
    public GameObject sure_doldu_;

    ///Ülkelerin Bilgisi
    //Panel
    public Image cevap_bayrak;
    public Text cevap_ulke_adi;
    public Text cevap_baskent;
    public GameObject cevap_yuzolcum;
    public Text text_cevap_yuzolcum;
    public GameObject cevap_pop;
    public Text cevap_nufus;

    //Oyun Sonuçları
    public Text oyun_sonu_skor;
    public Text oyun_sonu_adim;
    public Text oyun_sonu_elmas;
    public Text oyun_sonu_highscore;
    public GameObject highscore;


    ///Ayarlar
    public GameObject toggle_voice;
    private Toggle toggle_voice_;
    public Slider sliderTouch, sliderZoom;
    public Text textTouch;
    public Text textZoom;



    ///MUSIC
    public AudioSource audio_sorupaneli;
    public AudioSource audio_butonlar;
    public AudioSource audio_dogrucevap,audio_yanliscevap,audio_sehirsecildi,audio_joker,audio_time,audio_gameover;

    /// <summary>
    /// Singleton setup; runs before any Start, so other scripts can use instance from their own
    /// Start.
    /// </summary>
    private void Awake()
    {

        if (instance == null)
        {
            instance = this;
        }
    }

    /// <summary>
    /// The order matters here. The map sensitivities are loaded from PlayerPrefs before the
    /// counters are read. Can_Kontrol needs Player_Kontrol's copies, and Herseyi_Durdur hides the
    /// HUD before the start panel is shown.
    /// </summary>
    void Start ()
    {

        map = WMSK.instance;
        map.respectOtherUI = true;


        komsuCountries = new List<Country>();
        eminmisin = false;
        soru_basladimi = false;
        isGameover = false;
        isOyunBitti = false;
        isSureDoldu = false;

        toggle_voice_ = toggle_voice.GetComponent<Toggle>();

        isjoker1 = false;
        isjoker2 = false;
        isjoker3 = false;
        isjoker4 = false;


        // Missing keys are first written with a default of 0.5 so that later reads by
        // Pause_Slider_Kontrol find a stored value.
        if (PlayerPrefs.HasKey("Touch"))
        {
            map.mouseDragSensitivity = PlayerPrefs.GetFloat("Touch");
        }
        else
        {
            PlayerPrefs.SetFloat("Touch", 0.5f);
            map.mouseDragSensitivity = PlayerPrefs.GetFloat("Touch");
        }


        if (PlayerPrefs.HasKey("Zoom"))
        {
            map.mouseWheelSensitivity = PlayerPrefs.GetFloat("Zoom");
        }
        else
        {
            PlayerPrefs.SetFloat("Zoom", 0.5f);
            map.mouseWheelSensitivity = PlayerPrefs.GetFloat("Zoom");

        }


        // The slider range is 0.1 to 1.5, so a stored value outside it is clamped by the Slider
        // when Pause_Slider_Kontrol assigns it, while the map keeps the stored value until the
        // next sync.
        sliderTouch.maxValue = 1.5f;
        sliderTouch.minValue = 0.1f;


        sliderZoom.minValue = 0.1f;
        sliderZoom.maxValue = 1.5f;


        Player_Kontrol();
        Can_Kontrol();
        Herseyi_Durdur();

        p_oyunBasliyor.SetActive(true);


        // The first call to Oyuna_Basla comes 3 seconds after Start, while the start panel is on
        // screen.
        InvokeRepeating("Oyuna_Basla", 3f, 0f);



    }



    /// <summary>
    /// Per frame, the game-over block runs first, then the countdown, then the timeout. A timeout
    /// that raises isGameover is handled on the next frame, after Sure_Doldu has already shown its
    /// panels.
    /// </summary>
    void Update ()
    {
        
        // One-shot game-over: shows the result panel, writes the statistics and gem reward, and
        // turns off province highlighting. It then swaps isGameover for isOyunBitti, so this block
        // and the countdown never run again in this scene.
        if (isGameover)
        {
            Herseyi_Durdur();
            Muzik_GameOver();
            p_gameover.SetActive(true);
            Oyun_Sonuclarini_Goster();
            map.enableProvinceHighlight = false;
            ColorizeProvinces(false);
            isGameover = false;
            isOyunBitti = true;
        }



        if (soru_basladimi && !isOyunBitti)
        {


            // Time.deltaTime is scaled, so while a pause or joker panel holds Time.timeScale at 0
            // the countdown stands still.
            soruSuresi -= Time.deltaTime;
            if (soruSuresi > 0)
            {
                // F0 rounds to whole seconds, so 4.6 remaining shows as 5; once the value drops to
                // 0 or below the label keeps its last text and the timeout fires.
                t_time.text = soruSuresi.ToString("F0");
            }
            else
            {
                isSureDoldu = true;
            }
        }
        if (isSureDoldu && !isOyunBitti)
        {
            Sure_Doldu();
        }

    }



    /// <summary>
    /// Hides the HUD and every question-related panel; used while the start, pause or joker panels
    /// are open. The game-over, start and joker panels are not touched here.
    /// </summary>
    void Herseyi_Durdur()
    {
        p_Time.SetActive(false);
        p_Duraklama.SetActive(false);
        p_Can.SetActive(false);
        p_Elmas.SetActive(false);
        p_Joker.SetActive(false);
        p_Sorular.SetActive(false);
        p_eminmisin.SetActive(false);
        p_devam.SetActive(false);
        p_CevapUlkeBilgileri.SetActive(false);
        p_canAl.SetActive(false);
    }

    /// <summary>
    /// Restores the HUD after a pause or joker panel and hides the start and game-over panels. It
    /// ends by re-evaluating whether the buy button may be pressed.
    /// </summary>
    void Herseyi_Ac()
    {
        p_oyunBasliyor.SetActive(false);
        p_Time.SetActive(true);
        p_Duraklama.SetActive(true);
        p_Can.SetActive(true);
        p_Elmas.SetActive(true);
        p_Joker.SetActive(true);
        p_Sorular.SetActive(true);
        p_eminmisin.SetActive(false);
        p_devam.SetActive(false);
        p_CevapUlkeBilgileri.SetActive(false);
        p_gameover.SetActive(false);
        Can_Al_Buton_Kontrol();
    }

    /// <summary>
    /// Ends a game by comparing player.instance.puan with the stored best for the mode in
    /// PlayerPrefs "OyunModu" and awarding gems. A new best is stored and earns 5 gems plus the
    /// highscore badge; an equal or lower score earns 1. For example, a best of 1200 and a score of
    /// 1500 store 1500 and add 5 gems. Each of the five modes also counts one more game played; an
    /// unknown mode only blanks the best-score label and awards nothing.
    /// </summary>
    void Oyun_Sonuclarini_Goster()
    {

        int score = player.instance.puan;
        oyun_sonu_adim.text = player.instance.adim.ToString().formatStringWithDot();
        oyun_sonu_skor.text = score.ToString().formatStringWithDot();

        if (PlayerPrefs.GetString("OyunModu") == "Normal")
        {
            // A tie (best == score) takes this branch, so it earns 1 gem and does not show the
            // highscore badge.
            if (PlayerPrefs.GetInt("BestScoreNormal") >= score)
            {
                oyun_sonu_highscore.text = PlayerPrefs.GetInt("BestScoreNormal").ToString().formatStringWithDot();
                oyun_sonu_elmas.text = 1.ToString();
                PlayerPrefs.SetInt("Elmas", (PlayerPrefs.GetInt("Elmas") + 1));

            }
            else
            {
                PlayerPrefs.SetInt("BestScoreNormal", score);
                oyun_sonu_highscore.text = PlayerPrefs.GetInt("BestScoreNormal").ToString().formatStringWithDot();
                highscore.SetActive(true);
                oyun_sonu_elmas.text = 5.ToString();
                PlayerPrefs.SetInt("Elmas", (PlayerPrefs.GetInt("Elmas") + 5));
            }


            PlayerPrefs.SetInt("ToplamOyunNormal", PlayerPrefs.GetInt("ToplamOyunNormal") + 1);
        }
        else if (PlayerPrefs.GetString("OyunModu") == "Bayrak")
        {
            if (PlayerPrefs.GetInt("BestScoreBayrak") >= score)
            {

                oyun_sonu_highscore.text = PlayerPrefs.GetInt("BestScoreBayrak").ToString().formatStringWithDot();
                oyun_sonu_elmas.text = 1.ToString();
                PlayerPrefs.SetInt("Elmas", (PlayerPrefs.GetInt("Elmas") + 1));
            }
            else
            {
                PlayerPrefs.SetInt("BestScoreBayrak", score);
                oyun_sonu_highscore.text = PlayerPrefs.GetInt("BestScoreBayrak").ToString().formatStringWithDot();
                highscore.SetActive(true);
                oyun_sonu_elmas.text = 5.ToString();
                PlayerPrefs.SetInt("Elmas", (PlayerPrefs.GetInt("Elmas") + 5));
            }


            PlayerPrefs.SetInt("ToplamOyunBayrak", PlayerPrefs.GetInt("ToplamOyunBayrak") + 1);
        }

        else if (PlayerPrefs.GetString("OyunModu") == "Ulke")
        {
            if (PlayerPrefs.GetInt("BestScoreUlke") >= score)
            {

                oyun_sonu_highscore.text = PlayerPrefs.GetInt("BestScoreUlke").ToString().formatStringWithDot();
                oyun_sonu_elmas.text = 1.ToString();
                PlayerPrefs.SetInt("Elmas", (PlayerPrefs.GetInt("Elmas") + 1));
            }
            else
            {
                PlayerPrefs.SetInt("BestScoreUlke", score);
                oyun_sonu_highscore.text = PlayerPrefs.GetInt("BestScoreUlke").ToString().formatStringWithDot();
                highscore.SetActive(true);
                oyun_sonu_elmas.text = 5.ToString();
                PlayerPrefs.SetInt("Elmas", (PlayerPrefs.GetInt("Elmas") + 5));
            }


            PlayerPrefs.SetInt("ToplamOyunUlke", PlayerPrefs.GetInt("ToplamOyunUlke") + 1);
        }
        else if (PlayerPrefs.GetString("OyunModu") == "Baskent")
        {
            if (PlayerPrefs.GetInt("BestScoreBaskent") >= score)
            {

                oyun_sonu_highscore.text = PlayerPrefs.GetInt("BestScoreBaskent").ToString().formatStringWithDot();
                oyun_sonu_elmas.text = 1.ToString();
                PlayerPrefs.SetInt("Elmas", (PlayerPrefs.GetInt("Elmas") + 1));
            }
            else
            {
                PlayerPrefs.SetInt("BestScoreBaskent", score);
                oyun_sonu_highscore.text = PlayerPrefs.GetInt("BestScoreBaskent").ToString().formatStringWithDot();
                highscore.SetActive(true);
                oyun_sonu_elmas.text = 5.ToString();
                PlayerPrefs.SetInt("Elmas", (PlayerPrefs.GetInt("Elmas") + 5));
            }


            PlayerPrefs.SetInt("ToplamOyunBaskent", PlayerPrefs.GetInt("ToplamOyunBaskent") + 1);
        }
        else if (PlayerPrefs.GetString("OyunModu") == "Sehir")
        {
            if (PlayerPrefs.GetInt("BestScoreSehir") >= score)
            {

                oyun_sonu_highscore.text = PlayerPrefs.GetInt("BestScoreSehir").ToString().formatStringWithDot();
                oyun_sonu_elmas.text = 1.ToString();
                PlayerPrefs.SetInt("Elmas", (PlayerPrefs.GetInt("Elmas") + 1));
            }
            else
            {
                PlayerPrefs.SetInt("BestScoreSehir", score);
                oyun_sonu_highscore.text = PlayerPrefs.GetInt("BestScoreSehir").ToString().formatStringWithDot();
                highscore.SetActive(true);
                oyun_sonu_elmas.text = 5.ToString();
                PlayerPrefs.SetInt("Elmas", (PlayerPrefs.GetInt("Elmas") + 5));
            }


            PlayerPrefs.SetInt("ToplamOyunSehir", PlayerPrefs.GetInt("ToplamOyunSehir") + 1);
        }

        else
        {
            oyun_sonu_highscore.text = string.Empty;
        }
        
    }


    ///Jokerler


    public void Joker_Tiklandi(int id)
    {
        secilenJokerKullan = id;
        sehir_ = sorular.instance.sehir;
        ulke_ = sorular.instance.ulke;
        can_Al_Button.interactable = false;
        ToggleJoker();
    }

    /// <summary>
    /// Opens or closes the joker panel. The gem count is read before Hangi_Joker_Kullan because it
    /// decides whether a used joker can be bought back.
    /// </summary>
    public void ToggleJoker()
    {
        // Flipping activeSelf means the same call both opens and closes; callers such as
        // Joker_Kullan_Back rely on the panel being open to close it.
        p_JokerleriKullan.SetActive(!p_JokerleriKullan.activeSelf);



        elmas_sayisi = player.instance.elmas;


        Hangi_Joker_Kullan();



        if (p_JokerleriKullan.activeSelf)
        {
            Muzik_Time_Close();
            Herseyi_Durdur();
            // Freezes the scaled clock, so both Update's countdown and any WaitForSeconds stop
            // until the panel closes.
            Time.timeScale = 0;
        }
        else
        {
            // Closing hides all joker sub-panels, including the one Hangi_Joker_Kullan just
            // activated above, then restores the HUD, the timer sound and normal time.
            Hangi_Jokerleri_Kapat();
            Herseyi_Ac();
            Muzik_Time();
            Time.timeScale = 1;
        }


    }

    /// <summary>
    /// Shows the sub-panel for secilenJokerKullan. An unused joker gets an enabled button and no
    /// buy-back option. A used one gets a disabled button, with the buy-back shown only if the
    /// player has enough gems: 8 for joker 1, 2 for joker 2, 3 for joker 3, 2 for joker 4. For
    /// example, joker 1 used with 10 gems shows buy-back; with 7 it stays hidden. Ids other than 1
    /// to 4 show nothing.
    /// </summary>
    private void Hangi_Joker_Kullan()
    {
        if (secilenJokerKullan == 1)
        {
            jokerKullan1.SetActive(true);
            if (!isjoker1)
            {
                jkr1.interactable = true;
                jkrAktifEt1.SetActive(false);
            }
            else
            {
                jkr1.interactable = false;

                if (elmas_sayisi >= 8)
                {
                    jkrAktifEt1.SetActive(true);
                }
                else
                {
                    jkrAktifEt1.SetActive(false);
                }
            }


        }
        else if (secilenJokerKullan == 2)
        {
            jokerKullan2.SetActive(true);
            if (!isjoker2)
            {
                jkr2.interactable = true;
                jkrAktifEt2.SetActive(false);
            }
            else
            {
                jkr2.interactable = false;

                if (elmas_sayisi >= 2)
                {
                    jkrAktifEt2.SetActive(true);
                }
                else
                {
                    jkrAktifEt2.SetActive(false);
                }
            }

        }
        else if (secilenJokerKullan == 3)
        {
            jokerKullan3.SetActive(true);
            if (!isjoker3)
            {
                jkr3.interactable = true;
                jkrAktifEt3.SetActive(false);
            }
            else
            {
                jkr3.interactable = false;
                if (elmas_sayisi >= 3)
                {
                    jkrAktifEt3.SetActive(true);
                }
                else
                {
                    jkrAktifEt3.SetActive(false);
                }

            }
        }
        else if (secilenJokerKullan == 4)
        {
            jokerKullan4.SetActive(true);
            if (!isjoker4)
            {
                jkr4.interactable = true;
                jkrAktifEt4.SetActive(false);
            }
            else
            {
                jkr4.interactable = false;

                if (elmas_sayisi >= 2)
                {
                    jkrAktifEt4.SetActive(true);
                }
                else
                {
                    jkrAktifEt4.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Hides all four joker sub-panels and the hint panel; ToggleJoker calls it on every close.
    /// </summary>
    private void Hangi_Jokerleri_Kapat()
    {
        jokerKullan1.SetActive(false);
        jokerKullan2.SetActive(false);
        jokerKullan3.SetActive(false);
        jokerKullan4.SetActive(false);
        p_ipucu.SetActive(false);
    }





    /// <summary>
    /// Buy-back for joker 1: spends 8 gems, saves the new total, marks the joker unused and redraws
    /// both the HUD counters and the sub-panel. The gem check happens only in Hangi_Joker_Kullan,
    /// which hides this button when gems are below 8.
    /// </summary>
    public void joker1_Aktif_Et()
    {

        player.instance.elmas -= 8;
        elmas_sayisi = player.instance.elmas;
        PlayerPrefs.SetInt("Elmas", elmas_sayisi);
        isjoker1 = false;
        Puan_Kontrol();
        Hangi_Joker_Kullan();
    }

    /// <summary>
    /// Same buy-back flow as joker 1, at a cost of 2 gems.
    /// </summary>
    public void joker2_Aktif_Et()// Sehrin ipucunu sağlayan joker
    {
        player.instance.elmas -= 2;
        elmas_sayisi = player.instance.elmas;
        PlayerPrefs.SetInt("Elmas", elmas_sayisi);
        isjoker2 = false;
        Puan_Kontrol();
        Hangi_Joker_Kullan();
    }

    /// <summary>
    /// Same buy-back flow as joker 1, at a cost of 3 gems.
    /// </summary>
    public void joker3_Aktif_Et()
    {
        player.instance.elmas -= 3;
        elmas_sayisi = player.instance.elmas;
        PlayerPrefs.SetInt("Elmas", elmas_sayisi);
        isjoker3 = false;
        Puan_Kontrol();
        Hangi_Joker_Kullan();
    }

    /// <summary>
    /// Same buy-back flow as joker 1, at a cost of 2 gems.
    /// </summary>
    public void joker4_Aktif_Et()
    {
        player.instance.elmas -= 2;
        elmas_sayisi = player.instance.elmas;
        PlayerPrefs.SetInt("Elmas", elmas_sayisi);
        isjoker4 = false;
        Puan_Kontrol();
        Hangi_Joker_Kullan();
    }

    /// <summary>
    /// Answers the current question as correct. It first closes the joker panel, which restores
    /// Time.timeScale to 1. It then runs the same closing steps as Eminmisin_Yes, but calls
    /// Dogru_Cevap_Verildi directly instead of comparing a choice. Finally it marks the joker used
    /// and paints the answer on the map.
    /// </summary>
    public void Joker1_Kullan()
    {
        Joker_Kullan_Back();
        Panel_Eminmisin_Ac();
        Can_Kontrol();
        Panelleri_Kapat();
        Panel_Eminmisin_Kapat();
        Devam_Butonu_Ac();
        Tiklanmayi_Kapat();
        Joker_Pause_Kapat();
        Dogru_Cevap_Verildi();


        isjoker1 = true;
        cevap_verildi = true;
        Cevabi_Boya();
    }

    /// <summary>
    /// Hint joker. For a province question it lists the neighbouring provinces. For a capital
    /// question it shows the country the capital belongs to. For a country question it lists
    /// neighbouring countries. An empty neighbour list shows the no-neighbours text instead. The
    /// hint panel stays open until Joker2_Kullan_Kapat.
    /// </summary>
    public void Joker2_Kullan()
    {

        Hangi_Jokerleri_Kapat();
        p_ipucu.SetActive(true);

        if (sehir_)
        {
            if (sorular.instance.tur != "Baskent")
            {
                int sorudaki_sehir = map.GetProvinceIndex(sorudaki_sehir_);
                List<Province> neighbourProvinces = map.ProvinceNeighbours(sorudaki_sehir);
               
                if (neighbourProvinces.Count > 0)
                {
                    ipucu_komsular.SetActive(true);
                    ipucu_textkomsular.SetActive(true);
                    ipucu_texthicKomsuyok.SetActive(false);
                    ipucu_textkita.SetActive(false);
                    ipucu_textUlke.SetActive(false);
                 
                    foreach (Province komsular in neighbourProvinces)
                    {
                        // Names are appended to the existing label text, e.g. neighbours A and B
                        // give " -A -B". Joker2_Kullan_Kapat empties the label so that the next
                        // hint does not add to old names.
                        ipucu_textkomsular.GetComponent<Text>().text +=" -"+ komsular.name;
                    }
                }
                else
                {
                    ipucu_komsular.SetActive(false);
                    ipucu_textkomsular.SetActive(false);
                    ipucu_texthicKomsuyok.SetActive(true);
                    ipucu_textkita.SetActive(false);
                    ipucu_textUlke.SetActive(false);
                }
                
            }
            else if (sorular.instance.tur == "Baskent")
            {

                ipucu_komsular.SetActive(false);
                ipucu_textkomsular.SetActive(true);
                ipucu_texthicKomsuyok.SetActive(false);
                ipucu_textkita.SetActive(false);
                ipucu_textUlke.SetActive(true);
                ipucu_textkomsular.GetComponent<Text>().text = sorudaki_sehrin_ulkesi.name;
            }

        }
        else if (ulke_)
        {
            int sorudaki_ulke = map.GetCountryIndex(sorudaki_ulke_);
            List<Country> neighbourCountry = map.CountryNeighbours(sorudaki_ulke);
            if(neighbourCountry.Count > 0)
            {
                ipucu_komsular.SetActive(true);
                ipucu_textkomsular.SetActive(true);
                ipucu_texthicKomsuyok.SetActive(false);
                ipucu_textkita.SetActive(false);
                ipucu_textUlke.SetActive(false);
                foreach (Country komsu_ulke in neighbourCountry)
                {
                    ipucu_textkomsular.GetComponent<Text>().text += " -" + komsu_ulke.name;
                }
            }
            else
            {
                ipucu_komsular.SetActive(false);
                ipucu_textkomsular.SetActive(false);
                ipucu_texthicKomsuyok.SetActive(true);
                ipucu_textkita.SetActive(false);
                ipucu_textUlke.SetActive(false);
            }
        }

        isjoker2 = true;
    }

    /// <summary>
    /// Skip joker: clears the province or country colouring and closes the joker panel. After a
    /// short delay it asks sorular for a new question, without touching the player's counts.
    /// </summary>
    public void Joker3_Kullan()
    {
        if (sehir_)
        {
            map.enableProvinceHighlight = false;
            ColorizeProvinces(false);
        }
        else if (ulke_)
        {
            map.enableCountryHighlight = false;
            ColorizeCountries(false);
        }

        isjoker3 = true;
        // Must run before the coroutine starts. It sets Time.timeScale back to 1, and
        // WaitForSeconds in Yeni_Soru uses scaled time, so at timeScale 0 it would never finish.
        Joker_Kullan_Back();
        StartCoroutine(Yeni_Soru());
    }

    /// <summary>
    /// Delays the new question by 0.1 scaled seconds so the panel closing and map clearing above
    /// take effect first.
    /// </summary>
    IEnumerator Yeni_Soru()
    {
        yield return new WaitForSeconds(0.1f);
        sorular.instance.Soru_Tipi_Sec();
    }

    /// <summary>
    /// Extra-time joker: adds 30 seconds to the running countdown, e.g. 12.4 becomes 42.4. The
    /// label is refreshed through Puan_Kontrol before the panel closes.
    /// </summary>
    public void Joker4_Kullan()
    {
        isjoker4 = true;
        soruSuresi += 30f;
        Puan_Kontrol();
        Joker_Kullan_Back();
    }

    /// <summary>
    /// Closes the hint: hides every hint label and clears the neighbour text, which Joker2_Kullan
    /// only appends to. It then closes the joker panel the same way as the other jokers.
    /// </summary>
    public void Joker2_Kullan_Kapat()
    {
        ipucu_komsular.SetActive(false);
        ipucu_textkomsular.SetActive(false);
        ipucu_textkomsular.GetComponent<Text>().text = string.Empty;
        ipucu_texthicKomsuyok.SetActive(false);
        ipucu_textkita.SetActive(false);
        ipucu_textUlke.SetActive(false);
        Hangi_Jokerleri_Kapat();
        Joker_Kullan_Back();
    }

    public void Joker_Kullan_Back()
    {
        ToggleJoker();
    }

    /// <summary>
    /// Opens or closes the pause panel and syncs the voice toggle and the sensitivity sliders with
    /// PlayerPrefs. A "Voice" value of 0, or no stored value, shows the toggle off.
    /// </summary>
    public void Oyunu_Durdur()
    {
        Toggle();
        if (PlayerPrefs.GetInt("Voice") == 0)
        {
            toggle_voice_.isOn = false;
        }
        else
        {
            toggle_voice_.isOn = true;
        }
        Pause_Slider_Kontrol();
    }

    /// <summary>
    /// Flips the pause panel. When it opens, the HUD is hidden, map dragging is blocked and time is
    /// frozen; when it closes, all three are reversed.
    /// </summary>
    public void Toggle()
    {
        p_oyunuDurdur.SetActive(!p_oyunuDurdur.activeSelf);

        if (p_oyunuDurdur.activeSelf)
        {
            Muzik_Time_Close();
            Herseyi_Durdur();
            map.allowUserDrag = false;
            Time.timeScale = 0;
        }
        else
        {
           
            Herseyi_Ac();
            Muzik_Time();
            Time.timeScale = 1;
            map.allowUserDrag = true;
        }
    }

    /// <summary>
    /// Stores the voice setting as 1 or 0. The Muzik_* helpers read it before every sound, and
    /// switching it off also stops any sound already playing.
    /// </summary>
    public void Toggle_Voice_Changed()
    {
        if (toggle_voice_.isOn)
        {
            PlayerPrefs.SetInt("Voice", 1);
            
        }
        else
        {
            PlayerPrefs.SetInt("Voice", 0);
            Muzikleri_Kapat();
        }
           
            
    }

    public void Continue_Game()
    {
        Toggle();
       
    }

    /// <summary>
    /// Waits 0.15 scaled seconds, then shows a Unity Ads video through EasyAds only if PlayerPrefs
    /// "Reklam" is 1 and an ad is available.
    /// </summary>
    IEnumerator Reklamlar()
    {
        yield return new WaitForSeconds(0.15f);

        if (PlayerPrefs.GetInt("Reklam") == 1 && EasyAds.Instance._isUnityAdsAvailable())
        {
            EasyAds.Instance._showUnityAdsVideoAd();
        }
    }

    /// <summary>
    /// Time.timeScale is global and stays as it is across scene loads, so it is reset to 1 here; a
    /// retry from the pause menu would otherwise start the new scene frozen.
    /// </summary>
    public void Retry_Game()
    {
        Time.timeScale = 1;
        StartCoroutine(Reklamlar());
       
        SceneLoader.LoadScene("Game");
    }

    public void Menuye_Don()
    {
        Time.timeScale = 1;
        StartCoroutine(Reklamlar());
        SceneLoader.LoadScene("Main");
    }

    /// <summary>
    /// Pushes the stored Touch and Zoom values into the sliders, their one-decimal labels (0.45
    /// shows as "0.5") and the map's drag and wheel sensitivities.
    /// </summary>
    void Pause_Slider_Kontrol()
    {
        sliderTouch.value = PlayerPrefs.GetFloat("Touch");
        sliderZoom.value = PlayerPrefs.GetFloat("Zoom");
        textTouch.text = PlayerPrefs.GetFloat("Touch").ToString("F1");
        textZoom.text = PlayerPrefs.GetFloat("Zoom").ToString("F1");
        map.mouseDragSensitivity = PlayerPrefs.GetFloat("Touch");
        map.mouseWheelSensitivity = PlayerPrefs.GetFloat("Zoom");
    }

    /// <summary>
    /// Slider callback: saves the new value first, so that Pause_Slider_Kontrol, which reads only
    /// from PlayerPrefs, applies it to the map.
    /// </summary>
    public void TouchChange()
    {
        PlayerPrefs.SetFloat("Touch", sliderTouch.value);
        Pause_Slider_Kontrol();
    }

    public void ZoomChange()
    {
        PlayerPrefs.SetFloat("Zoom", sliderZoom.value);
        Pause_Slider_Kontrol();
    }


    
    public void Yeniden_Oyna()
    {
        StartCoroutine(Reklamlar());
        SceneLoader.LoadScene("Game");
    }

    /// <summary>
    /// Target of the delayed call from Start; it only starts the coroutine.
    /// </summary>
    void Oyuna_Basla()
    {
        StartCoroutine(Oyunu_Baslat());
    }


    /// <summary>
    /// Has sorular pick and show the first question, then waits briefly before Herseyi_Ac hides the
    /// start panel and shows the HUD.
    /// </summary>
    IEnumerator Oyunu_Baslat()
    {
        sorular.instance.Soru_Tipi_Sec();
        yield return new WaitForSeconds(0.05f);
        Herseyi_Ac();
    }


    /// <summary>
    /// Refreshes the player copies and shows one icon per remaining count: 3 shows icons 1 to 3 and
    /// hides 4 to 6. Values outside 1 to 6, including 0, leave the icons as they were.
    /// </summary>
    public void Can_Kontrol()
    {
        Player_Kontrol();

        if (can_sayisi == 6)
        {
            can1.SetActive(true);
            can2.SetActive(true);
            can3.SetActive(true);
            can4.SetActive(true);
            can5.SetActive(true);
            can6.SetActive(true);
        }
        else if (can_sayisi == 5)
        {
            can1.SetActive(true);
            can2.SetActive(true);
            can3.SetActive(true);
            can4.SetActive(true);
            can5.SetActive(true);
            can6.SetActive(false);
        }
        else if (can_sayisi == 4)
        {
            can1.SetActive(true);
            can2.SetActive(true);
            can3.SetActive(true);
            can4.SetActive(true);
            can5.SetActive(false);
            can6.SetActive(false);
        }
        else if (can_sayisi == 3)
        {
            can1.SetActive(true);
            can2.SetActive(true);
            can3.SetActive(true);
            can4.SetActive(false);
            can5.SetActive(false);
            can6.SetActive(false);
        }
        else if (can_sayisi == 2)
        {
            can1.SetActive(true);
            can2.SetActive(true);
            can3.SetActive(false);
            can4.SetActive(false);
            can5.SetActive(false);
            can6.SetActive(false);
        }
        else if (can_sayisi == 1)
        {
            can1.SetActive(true);
            can2.SetActive(false);
            can3.SetActive(false);
            can4.SetActive(false);
            can5.SetActive(false);
            can6.SetActive(false);
        }


        Can_Al_Buton_Kontrol();
    }

    /// <summary>
    /// The buy button is enabled only when the player has at most 4 and at least 5 gems. For
    /// example, 3 with 6 gems enables it, while 5 disables it whatever the gems.
    /// </summary>
    public void Can_Al_Buton_Kontrol()
    {
        can_sayisi = player.instance.can_sayisi;
        elmas_sayisi = player.instance.elmas;

        if (can_sayisi > 4)
        {
            can_Al_Button.interactable = false;
        }
        else if (elmas_sayisi >= 5)
        {
            can_Al_Button.interactable = true;
        }
        else
        {
            can_Al_Button.interactable = false;
        }
    }

    /// <summary>
    /// Opens the buy confirmation and hides the pause and joker buttons. The confirm button needs
    /// 14 gems, which is more than the 5 that enable the opening button, so with 5 to 13 gems the
    /// panel opens with confirm disabled.
    /// </summary>
    public void Can_Al_Tiklandi()
    {
        p_canAl.SetActive(true);
        can_Al_Button.interactable = false;
        p_Duraklama.SetActive(false);
        p_Joker.SetActive(false);
        

        elmas_sayisi = player.instance.elmas;

        if (elmas_sayisi >= 14)
        {
            can_Al_yes_button.interactable = true;
        }
        else
        {
            can_Al_yes_button.interactable = false;
        }
    }

    public void Can_Al_Kapatildi()
    {
        p_canAl.SetActive(false);
        Can_Al_Buton_Kontrol();
        p_Duraklama.SetActive(true);
        p_Joker.SetActive(true);
    }

    /// <summary>
    /// Adds one and charges 14 gems, then clamps the count at 5 and gems at 0 in memory.
    /// PlayerPrefs "Elmas" is written before the clamp. The HUD is then refreshed and the dialog
    /// closed.
    /// </summary>
    public void Cani_Satin_Al()
    {
        player.instance.can_sayisi++;
        player.instance.elmas -= 14;
        PlayerPrefs.SetInt("Elmas", player.instance.elmas);

        if (player.instance.elmas < 0)
        {
            player.instance.elmas = 0;
        }

        if (player.instance.can_sayisi > 5)
        {
            player.instance.can_sayisi = 5;
        }
        Can_Kontrol();
        Player_Kontrol();
        Player_Bilgi_Kontrol();
        Puan_Kontrol();
        Can_Al_Kapatildi();
    }

    /// <summary>
    /// Copies the player's step, count, points and gems plus its current country, neighbours and
    /// continent data. Player_Bilgi_Kontrol below is the same without the country fields.
    /// </summary>
    void Player_Kontrol()
    {
        kacinci_Adim = player.instance.adim;
        can_sayisi = player.instance.can_sayisi;
        puan = player.instance.puan;
        elmas_sayisi = player.instance.elmas;
        player.instance.Wave_Control();

        hangiUlke = player.instance.hangi_ulke;
        hangiUlkeden = player.instance.hangi_ulkeden;
        komsuCountries = player.instance.komsuCountries;
        hangiKitadan = player.instance.hangi_kitadan;
    }

    void Player_Bilgi_Kontrol()
    {
        kacinci_Adim = player.instance.adim;
        can_sayisi = player.instance.can_sayisi;
        puan = player.instance.puan;
        elmas_sayisi = player.instance.elmas;
        player.instance.Wave_Control();
    }

    /// <summary>
    /// Redraws the HUD labels from player.instance. The time label is written as the raw float,
    /// without the F0 rounding that Update uses.
    /// </summary>
    void Puan_Kontrol()
    {
        t_time.text = soruSuresi.ToString();
        t_Toplam_Puan.text = player.instance.puan.ToString().formatStringWithDot();
        t_adim.text = player.instance.adim.ToString().formatStringWithDot();
        t_zorluk.text = player.instance.wave.ToString();
        text_elmas_sayisi.text = player.instance.elmas.ToString().formatStringWithDot();
        player.instance.Wave_Control();
    }

    ///Soru Paneli Kontrolleri
    public void Panel_Bir_Ac()
    {
        sehir_ = sorular.instance.sehir;
        ulke_ = sorular.instance.ulke;

        p_soru.SetActive(true);
        p_tip1.SetActive(true);
        p_tip2.SetActive(false);
        p_tip3.SetActive(false);
        p_tipOz.SetActive(false);
        Muzik_Buton_Muzigi();


        soruPuani = soruSor.instance.soru_puani;
        t_p1_puan.text = soruPuani.ToString();


        if (sehir_)
        {
            if (sorular.instance.tur != "Baskent")
            {
                sorudaki_sehir_ = soruSor.instance.sorudaki_sehir_;
                sorudaki_sehrin_ulkesi = soruSor.instance.sorudaki_sehrin_ulkesi;
                sorudaki_sehrin_kitasi = soruSor.instance.sorudaki_sehrin_kitasi;
                t_p1_isim.text = sorudaki_sehir_.name;
                p1_sehir.SetActive(true);
                p1_ulke.SetActive(false);
            }
            else if (sorular.instance.tur == "Baskent")
            {
                sorudaki_baskent_ = soruSor.instance.sorudaki_baskent;
                sorudaki_sehrin_ulkesi = soruSor.instance.sorudaki_sehrin_ulkesi;
                sorudaki_sehrin_kitasi = soruSor.instance.sorudaki_sehrin_kitasi;
                t_p1_isim.text = sorudaki_baskent_.name;
                p1_sehir.SetActive(true);
                p1_ulke.SetActive(false);
            }
        }
        else if (ulke_)
        {
            sorudaki_ulke_ = soruSor.instance.sorudaki_ulke_;
            sorudaki_ulkenin_kitasi = soruSor.instance.sorudaki_ulkenin_kitasi;
            t_p1_isim.text = sorudaki_ulke_.name;
            p1_sehir.SetActive(false);
            p1_ulke.SetActive(true);
        }
    }

    /// <summary>
    /// Shows the image question panel for country questions only. sorular's tur chooses the
    /// Resources folder: arabaMarkalari for "ArabaMarkasi", dunyaliderleri for "DunyaLideri",
    /// SpriteFlags otherwise. The file is named exactly as the country, and only the matching image
    /// and caption are shown. A missing file makes Resources.Load return null, so the image gets no
    /// sprite.
    /// </summary>
    public void Panel_Iki_Ac()
    {
        sehir_ = sorular.instance.sehir;
        ulke_ = sorular.instance.ulke;

        p_soru.SetActive(true);
        p_tip1.SetActive(false);
        p_tip2.SetActive(true);
        p_tip3.SetActive(false);
        p_tipOz.SetActive(false);
        Muzik_Buton_Muzigi();



        soruPuani = soruSor.instance.soru_puani;
        t_p2_puan.text = soruPuani.ToString();


        if (ulke_)
        {
            sorudaki_ulke_ = soruSor.instance.sorudaki_ulke_;
            sorudaki_ulkenin_kitasi = soruSor.instance.sorudaki_ulkenin_kitasi;

            if (sorular.instance.tur == "ArabaMarkasi")
            {
               


                Sprite gelenResim = Resources.Load<Sprite>("arabaMarkalari/" + sorudaki_ulke_.name);

                p2_image_araba.gameObject.SetActive(true);
                p2_image_lider.gameObject.SetActive(false);
                p2_image.gameObject.SetActive(false);

                p2_image_araba.sprite = gelenResim;
                p2_marka.SetActive(true);
                p2_lider.SetActive(false);
                p2_ulke.SetActive(false);


            }
            else if (sorular.instance.tur == "DunyaLideri")
            {

                Sprite gelenResim = Resources.Load<Sprite>("dunyaliderleri/" + sorudaki_ulke_.name);

                p2_image_araba.gameObject.SetActive(false);
                p2_image_lider.gameObject.SetActive(true);
                p2_image.gameObject.SetActive(false);

                p2_image_lider.sprite = gelenResim;
                p2_marka.SetActive(false);
                p2_lider.SetActive(true);
                p2_ulke.SetActive(false);


            }
            else
            {

                Sprite gelenResim = Resources.Load<Sprite>("SpriteFlags/" + sorudaki_ulke_.name);

                p2_image_araba.gameObject.SetActive(false);
                p2_image_lider.gameObject.SetActive(false);
                p2_image.gameObject.SetActive(true);

                p2_image.sprite = gelenResim;
                p2_marka.SetActive(false);
                p2_lider.SetActive(false);
                p2_ulke.SetActive(true);
            }

        }
    }

    /// <summary>
    /// Shows the special question panel when the question is a country one and tur is "Ozel". The
    /// picture comes from meshurYerler/&lt;country name&gt; and the caption from
    /// Tercihler.meshur_yerler at the index stored under PlayerPrefs "Ozel".
    /// </summary>
    public void Panel_Ozel_Ac()
    {
        sehir_ = sorular.instance.sehir;
        ulke_ = sorular.instance.ulke;

        p_soru.SetActive(true);
        p_tip1.SetActive(false);
        p_tip2.SetActive(false);
        p_tip3.SetActive(false);
        p_tipOz.SetActive(true);
        Muzik_Buton_Muzigi();

        soruPuani = soruSor.instance.soru_puani;

        if (ulke_)
        {
            sorudaki_ulke_ = soruSor.instance.sorudaki_ulke_;
            sorudaki_ulkenin_kitasi = soruSor.instance.sorudaki_ulkenin_kitasi;

            if (sorular.instance.tur == "Ozel")
            {
                Sprite gelenResim = Resources.Load<Sprite>("meshurYerler/" + sorudaki_ulke_.name);

                poz_image.gameObject.SetActive(true);
                poz_image.sprite = gelenResim;
                poz_neresi.gameObject.SetActive(true);
                poz_neresi.text = Tercihler.meshur_yerler[PlayerPrefs.GetInt("Ozel")];
                soruPuani = soruSor.instance.soru_puani;
                t_poz_puan.text = soruPuani.ToString();
            }
        }
}

    /// <summary>
    /// Shows the third question panel; it does not touch p_tipOz or load any target.
    /// </summary>
    public void Panel_Uc_Ac()
    {
        p_soru.SetActive(true);
        p_tip1.SetActive(false);
        p_tip2.SetActive(false);
        p_tip3.SetActive(true);
        Muzik_Buton_Muzigi();
    }

    /// <summary>
    /// Hides the question container and the type 1 to 3 panels once an answer is given.
    /// </summary>
    public void Panelleri_Kapat()
    {
        p_soru.SetActive(false);
        p_tip1.SetActive(false);
        p_tip2.SetActive(false);
        p_tip3.SetActive(false);

    }

    /// <summary>
    /// Opens the "are you sure" dialog after the player picks a place on the map. It refreshes the
    /// question kind and locks the pause, joker and buy controls until the dialog closes.
    /// </summary>
    public void Panel_Eminmisin_Ac()
    {
        p_eminmisin.SetActive(true);
        eminmisin = true;
        sehir_ = sorular.instance.sehir;
        ulke_ = sorular.instance.ulke;
        Joker_Pause_Kapat();
        can_Al_Button.interactable = false;
    }

    public void Panel_Eminmisin_Kapat()
    {
        p_eminmisin.SetActive(false);
        eminmisin = false;
        p_Duraklama.SetActive(true);
        p_Joker.SetActive(true);
    }

    /// <summary>
    /// Confirms the player's pick and scores it. The pick is read from PlayerPrefs, as a province
    /// or city index under "SonSecilenSehir" or a country index under "SonSecilenUlke", and looked
    /// up on the map. It is compared with == against the question target to choose the correct or
    /// wrong path. The closing steps then run in the same order for every result, ending with
    /// Cevabi_Boya.
    /// </summary>
    public void Eminmisin_Yes()
    {
        cevap_verildi = true;
        // Map clicks are disabled first so that nothing new is picked while the result panels are
        // shown.
        Tiklanmayi_Kapat();

        if (sehir_)
        {

           

            if (sorular.instance.tur != "Baskent")
            {
                sorudaki_sehir_ = sorular.instance.sorudaki_sehir;
                int sectigim_neresi = PlayerPrefs.GetInt("SonSecilenSehir");
               

                secilen_sehir = map.provinces[sectigim_neresi];
                // Clears the surfaces painted during the pick before Cevabi_Boya paints the
                // correct province.
                map.HideProvinceSurfaces();

                if (sorudaki_sehir_ == secilen_sehir)
                {
                    
                    Dogru_Cevap_Verildi();
                    

                }
                else
                {
                    Yanlis_Cevap_Verildi();
                  
                }
            }
            else if (sorular.instance.tur == "Baskent")
            {
                sorudaki_baskent_ = soruSor.instance.sorudaki_baskent;
                int sectigim_ne = PlayerPrefs.GetInt("SonSecilenSehir");
                secilen_baskent = map.GetCity(sectigim_ne);

                if (sorudaki_baskent_ == secilen_baskent)
                {
                    Dogru_Cevap_Verildi();
                   
                }
                else
                {
                    Yanlis_Cevap_Verildi();
                 
                }
            }
           
        }
        else if (ulke_)
        {
            sorudaki_ulke_ = sorular.instance.sorudaki_ulke;
            int sectigim_neresi = PlayerPrefs.GetInt("SonSecilenUlke");

            secilen_ulke = map.GetCountry(sectigim_neresi);

            if (sorudaki_ulke_ == secilen_ulke)
            {
               
                Dogru_Cevap_Verildi();
            }
            else
            {
                Yanlis_Cevap_Verildi();
               
            }
        }

        // Can_Kontrol runs after scoring so that the icons reflect the count just lowered by a
        // wrong answer.
        Can_Kontrol();
        Panelleri_Kapat();
        Panel_Eminmisin_Kapat();
        Devam_Butonu_Ac();
        Joker_Pause_Kapat();
        Cevabi_Boya();

    }

    /// <summary>
    /// Ends map interaction for the current kind. Province questions clear the colouring, hide
    /// cities and stop highlighting; country questions clear the green fill and stop highlighting.
    /// </summary>
    void Tiklanmayi_Kapat()
    {
        if (sehir_)
        {
            ColorizeProvinces(false);
            map.showCities = false;
            map.enableProvinceHighlight = false;
         
        }
        else if (ulke_)
        {
            ColorizeCountries(false);
            map.enableCountryHighlight = false;
         

        }
    }

    /// <summary>
    /// Scores a correct answer. It counts it in the per-mode total (unknown modes count nothing),
    /// stops the timer, advances the step and adds the question's points. For example, puan 300
    /// with soruPuani 50 becomes 350, and the label shows "+50".
    /// </summary>
    void Dogru_Cevap_Verildi()
    {
        if (PlayerPrefs.GetString("OyunModu") == "Normal")
        {
            PlayerPrefs.SetInt("ToplamDogruNormal", PlayerPrefs.GetInt("ToplamDogruNormal") + 1);
        }
        else if (PlayerPrefs.GetString("OyunModu") == "Bayrak")
        {
            PlayerPrefs.SetInt("ToplamDogruBayrak", PlayerPrefs.GetInt("ToplamDogruBayrak") + 1);
        }
        else if (PlayerPrefs.GetString("OyunModu") == "Ulke")
        {
            PlayerPrefs.SetInt("ToplamDogruUlke", PlayerPrefs.GetInt("ToplamDogruUlke") + 1);
        }
        else if (PlayerPrefs.GetString("OyunModu") == "Baskent")
        {
            PlayerPrefs.SetInt("ToplamDogruBaskent", PlayerPrefs.GetInt("ToplamDogruBaskent") + 1);
        }
        else if (PlayerPrefs.GetString("OyunModu") == "Sehir")
        {
            PlayerPrefs.SetInt("ToplamDogruSehir", PlayerPrefs.GetInt("ToplamDogruSehir") + 1);
        }

        Muzik_Dogru_Cevap();

        soru_basladimi = false;
        Muzik_Time_Close();
        player.instance.adim++;
        player.instance.puan += soruPuani;
        soruSuresi = 0;


        Player_Bilgi_Kontrol();
        Puan_Kontrol();

        text_kazanilan_puan.text = "+" + soruPuani.ToString().formatStringWithDot();
        text_kazanilan_puan.gameObject.SetActive(true);
        p_dogruCevap.SetActive(true);
        p_yanlisCevap.SetActive(false);
        sure_doldu_.SetActive(false);
        Cevap_Ulke_Bilgileri_Ac();
    }

    /// <summary>
    /// Scores a wrong pick: stops the timer, advances the step and takes one away from the player's
    /// count. The count reaching 0 raises isGameover, which Update handles on the next frame. The
    /// player's own pick is shown beside the answer panel.
    /// </summary>
    void Yanlis_Cevap_Verildi()
    {

        Muzik_Yanlis_Cevap();

        soru_basladimi = false;
        Muzik_Time_Close();
        player.instance.adim++;
        soruSuresi = 0;

        // The test reads the cached copy, while the decrement and the check below use
        // player.instance. For example, with a cached 1, player 1 becomes 0 and the game ends.
        if (can_sayisi >= 1)
        {

            player.instance.can_sayisi--;
        }
        else
        {
            player.instance.can_sayisi = 0;
            isGameover = true;
        }
        if (player.instance.can_sayisi <= 0)
        {
            isGameover = true;
        }

        Player_Bilgi_Kontrol();
        Puan_Kontrol();

        yanlis_cevap.SetActive(true);

        if (sehir_)
        {
            if (sorular.instance.tur != "Baskent")
            {
                text_senin_cevabin.text = secilen_sehir.name;
            }
            else if (sorular.instance.tur == "Baskent")
            {
                text_senin_cevabin.text = secilen_baskent.name;
            }
        }
        else if (ulke_)
        {
            text_senin_cevabin.text = secilen_ulke.name;
        }




        text_senin_cevabin.gameObject.SetActive(true);
        p_dogruCevap.SetActive(false);
        p_yanlisCevap.SetActive(true);
        sure_doldu_.SetActive(false);
        Cevap_Ulke_Bilgileri_Ac();


    }

    /// <summary>
    /// Timeout path, reached from Update once soruSuresi is used up. It applies the same penalty as
    /// a wrong answer. It also closes every question, dialog, buy and joker panel and hides the
    /// pause and joker buttons. It then shows the answer info with the timeout label instead of the
    /// correct or wrong one. Clearing isSureDoldu at the end keeps it from repeating on the next
    /// frame.
    /// </summary>
    void Sure_Doldu()
    {
        cevap_verildi = true;

        Muzik_Yanlis_Cevap();

        soru_basladimi = false;
        Muzik_Time_Close();
        player.instance.adim++;
        soruSuresi = 0;
        if (can_sayisi >= 1)
        {

            player.instance.can_sayisi--;
        }
        else
        {
            player.instance.can_sayisi = 0;
            isGameover = true;
        }
        if (player.instance.can_sayisi <= 0)
        {
            isGameover = true;
        }

        Can_Kontrol();
        Panelleri_Kapat();
        Panel_Eminmisin_Kapat();
        Devam_Butonu_Ac();
        Player_Bilgi_Kontrol();

        Puan_Kontrol();
        Tiklanmayi_Kapat();
        Can_Al_Kapatildi();
        Hangi_Jokerleri_Kapat();
        p_Duraklama.SetActive(false);
        p_Joker.SetActive(false);
        Cevap_Ulke_Bilgileri_Ac();
        p_dogruCevap.SetActive(false);
        p_yanlisCevap.SetActive(false);
        sure_doldu_.SetActive(true);
        isSureDoldu = false;
    }

    /// <summary>
    /// Shows the continue panel and enables the next-question button; every answer path ends
    /// through it.
    /// </summary>
    void Devam_Butonu_Ac()
    {
        p_devam.SetActive(true);
        b_yeniSoru.interactable = true;
    }

    /// <summary>
    /// Resets the answer flag and the earned-points and your-answer labels before the next
    /// question.
    /// </summary>
    public void Cevaplari_Sifirla_ve_Kapat()
    {
        cevap_verildi = false;
        text_kazanilan_puan.text = string.Empty;
        text_kazanilan_puan.gameObject.SetActive(false);

        text_senin_cevabin.text = string.Empty;
        text_senin_cevabin.gameObject.SetActive(false);

        yanlis_cevap.SetActive(false);
    }

    /// <summary>
    /// Hides the pause and joker buttons and locks the buy button while an answer is being shown or
    /// confirmed.
    /// </summary>
    void Joker_Pause_Kapat()
    {
        p_Duraklama.SetActive(false);
        p_Joker.SetActive(false);
        can_Al_Button.interactable = false;
    }

    public void Joker_Pause_Ac()
    {
        p_Duraklama.SetActive(true);
        p_Joker.SetActive(true);
    }

    /// <summary>
    /// Fills the answer panel for the question's country: flag from SpriteFlags/&lt;name&gt;,
    /// capital as the first city under the CountryCapital filter, plus population and area. If the
    /// capital lookup throws, the capital label is hidden. Population and area come from a bolge
    /// component on the scene object whose name equals the country name, which GameObject.Find must
    /// be able to locate.
    /// </summary>
    void Cevap_Ulke_Bilgileri_Ac()
    {
        p_CevapUlkeBilgileri.SetActive(true);

        if (sehir_)
        {
            cevap_bayrak.gameObject.SetActive(true);
            Sprite gelenResim = Resources.Load<Sprite>("SpriteFlags/" + sorudaki_sehrin_ulkesi.name);
            cevap_bayrak.sprite = gelenResim;
            cevap_ulke_adi.gameObject.SetActive(true);
            cevap_ulke_adi.text = sorudaki_sehrin_ulkesi.name;

            if (sorular.instance.tur != "Baskent")
            {



                try
                {
                    cevap_baskent.gameObject.SetActive(true);

                    // A country without a capital city leaves the label empty but visible, unlike
                    // the exception path below, which hides it.
                    if (map.GetCities(sorudaki_sehrin_ulkesi, false, CITY_CLASS_FILTER.CountryCapital).Count > 0)
                    {
                        cevap_baskent.text = map.GetCities(sorudaki_sehrin_ulkesi, false, CITY_CLASS_FILTER.CountryCapital)[0].name;
                    }
                    else
                    {
                        cevap_baskent.text = string.Empty;
                    }

                }
                catch
                {
                    cevap_baskent.gameObject.SetActive(false);
                    cevap_baskent.text = string.Empty;
                }



                cevap_pop.SetActive(true);
                cevap_nufus.gameObject.SetActive(true);
                cevap_nufus.text = GameObject.Find(sorudaki_sehrin_ulkesi.name).GetComponent<bolge>().bolge_nufusu.ToString().formatStringWithDot();
                cevap_yuzolcum.gameObject.SetActive(true);
                text_cevap_yuzolcum.gameObject.SetActive(true);
                text_cevap_yuzolcum.text = GameObject.Find(sorudaki_sehrin_ulkesi.name).GetComponent<bolge>().bolge_yuzolcumu.ToString().formatStringWithDot() +" km2";
            }
            else if (sorular.instance.tur == "Baskent")
            {
                try
                {
                    cevap_baskent.gameObject.SetActive(true);

                    if (map.GetCities(sorudaki_sehrin_ulkesi, false, CITY_CLASS_FILTER.CountryCapital).Count > 0)
                    {
                        cevap_baskent.text = map.GetCities(sorudaki_sehrin_ulkesi, false, CITY_CLASS_FILTER.CountryCapital)[0].name;
                    }
                    else
                    {
                        cevap_baskent.text = string.Empty;
                    }

                }
                catch
                {
                    cevap_baskent.gameObject.SetActive(false);
                    cevap_baskent.text = string.Empty;
                }


                cevap_pop.SetActive(true);
                cevap_nufus.gameObject.SetActive(true);
                cevap_nufus.text = GameObject.Find(sorudaki_sehrin_ulkesi.name).GetComponent<bolge>().bolge_nufusu.ToString().formatStringWithDot();
                cevap_yuzolcum.gameObject.SetActive(true);
                text_cevap_yuzolcum.gameObject.SetActive(true);
                text_cevap_yuzolcum.text = GameObject.Find(sorudaki_sehrin_ulkesi.name).GetComponent<bolge>().bolge_yuzolcumu.ToString().formatStringWithDot() + " km2";
            }
        }
        else if (ulke_)
        {

            cevap_bayrak.gameObject.SetActive(true);
            Sprite gelenResim = Resources.Load<Sprite>("SpriteFlags/" + sorudaki_ulke_.name);
            cevap_bayrak.sprite = gelenResim;
            cevap_ulke_adi.gameObject.SetActive(true);
            cevap_ulke_adi.text = sorudaki_ulke_.name;

           

                try
                {
                    cevap_baskent.gameObject.SetActive(true);

                    if (map.GetCities(sorudaki_ulke_, false, CITY_CLASS_FILTER.CountryCapital).Count > 0)
                    {
                        cevap_baskent.text = map.GetCities(sorudaki_ulke_, false, CITY_CLASS_FILTER.CountryCapital)[0].name;
                    }
                    else
                    {
                        cevap_baskent.text = string.Empty;
                    }

                }
                catch
                {
                    cevap_baskent.gameObject.SetActive(false);
                    cevap_baskent.text = string.Empty;
                }

            

            cevap_pop.SetActive(true);
            cevap_nufus.gameObject.SetActive(true);
            cevap_nufus.text = GameObject.Find(sorudaki_ulke_.name).GetComponent<bolge>().bolge_nufusu.ToString().formatStringWithDot();
            cevap_yuzolcum.gameObject.SetActive(true);
            text_cevap_yuzolcum.gameObject.SetActive(true);
            text_cevap_yuzolcum.text = GameObject.Find(sorudaki_ulke_.name).GetComponent<bolge>().bolge_yuzolcumu.ToString().formatStringWithDot() + " km2";
        }
    }

    /// <summary>
    /// Marks the right answer on the map. A province is filled blue and the camera flies to it; a
    /// capital only gets a camera flight. A country first clears earlier colouring, then is painted
    /// with its Flags/png texture and flown to. If that texture is missing, it is filled yellow
    /// without a flight.
    /// </summary>
    void Cevabi_Boya()
    {
        if (sehir_)
        {
            if (sorular.instance.tur != "Baskent")
            {
                int sorudaki_sehir = map.GetProvinceIndex(sorudaki_sehir_);
                map.ToggleProvinceSurface(sorudaki_sehir, true, Color.blue);
                map.FlyToProvince(sorudaki_sehir, 2, 0.07f);
            }
            else if (sorular.instance.tur == "Baskent")
            {
                int sorudaki_sehir = map.GetCityIndex(sorudaki_baskent_);
                map.FlyToCity(sorudaki_sehir, 2, 0.07f);
            }



        }
        else if (ulke_)
        {
            int sorudaki_ulke = map.GetCountryIndex(sorudaki_ulke_);

            Harita_Renklerini_Kapat();



            string ulkeDosyaIsmi = sorudaki_ulke_.name;

            Texture2D bayrak = Resources.Load<Texture2D>("Flags/png/" + ulkeDosyaIsmi);
            if (bayrak != null)
            {
                map.ToggleCountryMainRegionSurface(sorudaki_ulke, true, bayrak);
                map.FlyToCountry(sorudaki_ulke, 2, 0.1f);
            }
            else
            {
                map.ToggleCountrySurface(ulkeDosyaIsmi, true, Color.yellow);
            }
        }
    }

    /// <summary>
    /// Removes map colouring before the answer country is painted. It hides the last chosen
    /// country's surface, stops both highlight modes and region highlights, and clears the province
    /// and country fills.
    /// </summary>
    void Harita_Renklerini_Kapat()
    {
        int sectigim_neresi = PlayerPrefs.GetInt("SonSecilenUlke");
        map.HideCountrySurface(sectigim_neresi);
        map.enableCountryHighlight = false;
        map.enableProvinceHighlight = false;
        map.HideCountryRegionHighlights(true);
        ColorizeProvinces(false);
        ColorizeCountries(false);
    }

    /// <summary>
    /// Empties and hides the answer panel fields. The capital label is left as it is, since
    /// Cevap_Ulke_Bilgileri_Ac overwrites it each time.
    /// </summary>
    public void Cevap_Ulke_Bilgileri_Kapat()
    {
        cevap_bayrak.gameObject.SetActive(false);
        cevap_ulke_adi.text = string.Empty;
        cevap_ulke_adi.gameObject.SetActive(false);
        cevap_yuzolcum.SetActive(false);
        text_cevap_yuzolcum.text = string.Empty;
        text_cevap_yuzolcum.gameObject.SetActive(false);
        cevap_pop.SetActive(false);
        cevap_nufus.text = string.Empty;
        cevap_nufus.gameObject.SetActive(false);
        p_CevapUlkeBilgileri.SetActive(false);
    }

    /// <summary>
    /// Starts a question's countdown from soruSor's duration, redraws the HUD and sets
    /// soru_basladimi, which is what lets Update run the timer.
    /// </summary>
    public void Panel_Time_Guncelle()
    {
        soruSuresi = soruSor.instance.soru_suresi;
        t_time.text = soruSuresi.ToString();
        t_Toplam_Puan.text = player.instance.puan.ToString().formatStringWithDot();
        text_elmas_sayisi.text = player.instance.elmas.ToString().formatStringWithDot();
        t_adim.text = player.instance.adim.ToString().formatStringWithDot();
        t_zorluk.text = player.instance.wave.ToString();
        player.instance.Wave_Control();
        

        soru_basladimi = true;
        Muzik_Time();
    }

    /// <summary>
    /// HUD state before a question: the time shows "-" and the countdown and timer sound are
    /// stopped.
    /// </summary>
    public void Panel_Time_Baslangic()
    {

            t_time.text = "-";
            t_Toplam_Puan.text = player.instance.puan.ToString().formatStringWithDot();
            text_elmas_sayisi.text = player.instance.elmas.ToString().formatStringWithDot();
            t_adim.text = player.instance.adim.ToString().formatStringWithDot();
            t_zorluk.text = player.instance.wave.ToString();
            player.instance.Wave_Control();


            soru_basladimi = false;
            Muzik_Time_Close();


    }

    /// <summary>
    /// Every Muzik_* helper plays its sound only when PlayerPrefs "Voice" is exactly 1; the stop
    /// helpers ignore the setting.
    /// </summary>
    void Muzik_Buton_Muzigi()
    {
        if (PlayerPrefs.GetInt("Voice") == 1)
        {
            audio_butonlar.Play();
        }
        
    }

    void Muzik_Dogru_Cevap()
    {
        if (PlayerPrefs.GetInt("Voice") == 1)
        {
            audio_dogrucevap.Play();
        }    
    }

    void Muzik_Yanlis_Cevap()
    {
        if (PlayerPrefs.GetInt("Voice") == 1)
        {
            audio_yanliscevap.Play();
        }
    }

    void Muzik_Joker()
    {
        if (PlayerPrefs.GetInt("Voice") == 1)
        {
            audio_joker.Play();
        }
    }

    void Muzik_SehirSecildi()
    {
        if (PlayerPrefs.GetInt("Voice") == 1)
        {
            audio_sehirsecildi.Play();
        }
    }

    void Muzik_Time()
    {
        if (PlayerPrefs.GetInt("Voice") == 1)
        {
            audio_time.Play();
        }
    }

    void Muzik_Time_Close()
    {
        audio_time.Stop();
    }

    void Muzik_GameOver()
    {
        if (PlayerPrefs.GetInt("Voice") == 1)
        {
            audio_gameover.Play();
        }
    }
    /// <summary>
    /// Stops every effect source except the question-panel one; called when sound is switched off
    /// in the pause menu.
    /// </summary>
    void Muzikleri_Kapat()
    {
        audio_butonlar.Stop();
        audio_dogrucevap.Stop();
        audio_yanliscevap.Stop();
        audio_joker.Stop();
        audio_sehirsecildi.Stop();
        audio_time.Stop();
        audio_gameover.Stop();
    }

    /// <summary>
    /// Shows or hides every province surface. Each call picks a new random colour per province,
    /// which matters only when visible is true; with false the colours are unused.
    /// </summary>
    void ColorizeProvinces(bool visible)
    {
        for (int t = 0; t < map.provinces.Length; t++)
        {
            Color color = new Color(Random.Range(0f, 1f), Random.Range(0f, 1f), Random.Range(0f, 1f));
            map.ToggleProvinceSurface(t, visible, color);
        }
    }

    /// <summary>
    /// Shows or hides a green surface on every country by index.
    /// </summary>
    void ColorizeCountries(bool visible)
    {
        for (int t = 0; t < map.countries.Length; t++)
        {
            map.ToggleCountrySurface(t, visible, Color.green);
        }
    }
}
