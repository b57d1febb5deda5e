/*
 * Drives the main menu scene. On start it fills in missing PlayerPrefs defaults, shows either the
 * first-run panel or the main panel, starts the menu music and shows the diamond count. The
 * navigation methods are hooked to buttons; they hide every panel through Panelleri_Kapat and then
 * show one, so only one panel is active at a time. Settings such as Voice, OyunModu and the
 * per-mode totals live in PlayerPrefs, which this class shares with modeSecim, playerBilgiler and
 * seviye through their static instance fields. Returning to the main panel makes seviye recompute
 * level and XP, which can call back into Diamond_Kontrol here.
 */
using AppAdvisory.social;
using KetosGames.SceneTransition;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class menu : MonoBehaviour
{
    /// <summary>
    /// Points at the first menu to run Awake; a later instance leaves it unchanged. seviye calls
    /// Diamond_Kontrol through it after a level change.
    /// </summary>
    public static menu instance;

    /// <summary>
    /// The seven menu panels. Start, Ana_Panale_Don and the navigation methods leave exactly one of
    /// them active.
    /// </summary>
    public GameObject p_Main, p_Language, p_Mode, p_baslangic, p_digerOyunlar, p_istatistik, p_ulkeDegis;
    /// <summary>
    /// Only one of these two is shown at a time, chosen by Music_Control from the Voice preference.
    /// </summary>
    public GameObject b_muzikAcik, b_muzikKapali;

    public Text t_diamond, t_ulkem;
    /// <summary>
    /// Statistics labels, filled by Istatistik_Kontrol from the matching Toplam keys: t_oyun and
    /// t_dogru show overall totals, and each suffixed pair shows a single mode.
    /// </summary>
    public Text t_dogru, t_oyun;
    public Text t_dogru_normal, t_oyun_normal;
    public Text t_dogru_bayrak, t_oyun_bayrak;
    public Text t_dogru_ulke, t_oyun_ulke;
    public Text t_dogru_baskent, t_oyun_baskent;
    public Text t_dogru_sehir, t_oyun_sehir;

    public AudioSource audio_butonlar, audio_menu;

    /// <summary>
    /// Assigning instance in Awake makes it ready before any Start in the scene runs.
    /// </summary>
    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }
    void Start()
    {
        // An ilkGiris value of 0 marks a first launch, so the starting panel is shown until
        // DevamEt sets the value to 1.
        if (PlayerPrefs.HasKey("ilkGiris"))
        {
            PlayerPrefs.GetInt("ilkGiris");
        }
        else
        {
            PlayerPrefs.SetInt("ilkGiris", 0);
        }
        if (PlayerPrefs.GetInt("ilkGiris") == 0)
        {
            Panelleri_Kapat();
            p_baslangic.SetActive(true);
        }
        else
        {
            Ana_Panale_Don();
        }
        // Missing keys get their defaults here: 20 diamonds, Reklam 1, Voice 1 (sound on),
        // sonSeviye 1 and Turkey as the country. Existing values are left as stored.
        if (PlayerPrefs.HasKey("Elmas"))
        {
            PlayerPrefs.GetInt("Elmas");
        }
        else
        {
            PlayerPrefs.SetInt("Elmas", 20);
        }
        if (PlayerPrefs.HasKey("Reklam"))
        {
            PlayerPrefs.GetInt("Reklam");
        }
        else
        {
            PlayerPrefs.SetInt("Reklam", 1);
        }
        if (PlayerPrefs.HasKey("Voice"))
        {
            PlayerPrefs.GetInt("Voice");
        }
        else
        {
            PlayerPrefs.SetInt("Voice", 1);
        }
        if (PlayerPrefs.HasKey("sonSeviye"))
        {
            PlayerPrefs.GetInt("sonSeviye");
        }
        else
        {
            PlayerPrefs.SetInt("sonSeviye", 1);
        }
        if (!PlayerPrefs.HasKey("HangiUlkeden"))
        {
            PlayerPrefs.SetString("HangiUlkeden", "Turkey");
        }

        // Runs after the defaults, so Voice and Elmas exist by the time the music and the diamond
        // label read them.
        Muzik_AnaMenu_Muzigi();
        Diamond_Kontrol();
    }

    public void Leaderboarda_Git()
    {
        // BestScore_Kontrol recomputes BestScore as the sum of the five per-mode bests and stores
        // it, so the score reported below is current.
        modeSecim.instance.BestScore_Kontrol();
        if (PlayerPrefs.HasKey("BestScore"))
        {
            LeaderboardManager.ReportScore(PlayerPrefs.GetInt("BestScore"));
        }
        else
        {
            LeaderboardManager.ReportScore(0);
        }
        LeaderboardManager.ShowLeaderboardUI();
    }
    public void Cikis_Yap()
    {
        Application.Quit();
    }
    /// <summary>
    /// Also called by seviye after a level change adds diamonds, so the label follows the new Elmas
    /// value.
    /// </summary>
    public void Diamond_Kontrol()
    {
        t_diamond.text = PlayerPrefs.GetInt("Elmas").ToString().formatStringWithDot();
    }

    /// <summary>
    /// Ends the first-run panel. Setting ilkGiris to 1 makes every later Start go straight to the
    /// main panel.
    /// </summary>
    public void DevamEt()
    {
        Muzik_Buton_Muzigi();
        Ana_Panale_Don();
        PlayerPrefs.SetInt("ilkGiris", 1);
    }

    /// <summary>
    /// Besides switching panels, this refreshes level and XP through seviye, the music toggle icon
    /// and the country label, so the main panel always shows current values.
    /// </summary>
    public void Ana_Panale_Don()
    {
        Muzik_Buton_Muzigi();
        p_Main.SetActive(true);
        p_Language.SetActive(false);
        p_Mode.SetActive(false);
        p_baslangic.SetActive(false);
        p_digerOyunlar.SetActive(false);
        p_istatistik.SetActive(false);
        p_ulkeDegis.SetActive(false);

        seviye.instance.Seviye_Xp_Control();
        Music_Control();
        t_ulkem.text = PlayerPrefs.GetString("HangiUlkeden");
    }

    private void Panelleri_Kapat()
    {
        p_Main.SetActive(false);
        p_Language.SetActive(false);
        p_Mode.SetActive(false);
        p_baslangic.SetActive(false);
        p_digerOyunlar.SetActive(false);
        p_istatistik.SetActive(false);
        p_ulkeDegis.SetActive(false);
    }

    public void Oyna()
    {
        Muzik_Buton_Muzigi();
        // Any mode other than Egitim loads the Game scene, including a missing key, which Unity
        // reads as an empty string.
        if (PlayerPrefs.GetString("OyunModu") != "Egitim")
        {
            SceneLoader.LoadScene("Game");
        }
        else
        {
            SceneLoader.LoadScene("Egitim");
        }
    }
    public void Shop()
    {
        SceneLoader.LoadScene("Shop");
    }
    public void Language()
    {
        Muzik_Buton_Muzigi();
        Panelleri_Kapat();
        p_Language.SetActive(true);
    }

    public void Istatistik()
    {
        Muzik_Buton_Muzigi();
        Panelleri_Kapat();
        p_istatistik.SetActive(true);

        // Refreshes the stored totals before filling the labels.
        Istatistik_Kontrol();
    }

    public void Ulke_Degis()
    {
        Muzik_Buton_Muzigi();
        Panelleri_Kapat();
        p_ulkeDegis.SetActive(true);
    }
    /// <summary>
    /// Each button of the country panel passes its country's name as the map spells it.
    /// </summary>
    public void Ulke_Sec(string ulke)
    {
        Muzik_Buton_Muzigi();
        PlayerPrefs.SetString("HangiUlkeden", ulke);
        t_ulkem.text = PlayerPrefs.GetString("HangiUlkeden");
    }
    public void Mode()
    {
        Muzik_Buton_Muzigi();
        Panelleri_Kapat();
        p_Mode.SetActive(true);
        // Disables the button of the mode that is already chosen.
        modeSecim.instance.Mode_Buton_Kontrol();
    }

    public void DigerOyunlar()
    {
        Muzik_Buton_Muzigi();
        Panelleri_Kapat();
        p_digerOyunlar.SetActive(true);
    }

    private void Music_Control()
    {
        if (PlayerPrefs.GetInt("Voice") == 1)
        {
            b_muzikAcik.SetActive(true);
            b_muzikKapali.SetActive(false);
        }
        else
        {
            b_muzikAcik.SetActive(false);
            b_muzikKapali.SetActive(true);
        }
    }

    /// <summary>
    /// Flips Voice between 1 and 0; any value other than 1 becomes 1. The click sound plays before
    /// the flip, so it is heard when turning sound off but not when turning it on.
    /// </summary>
    public void Music_Change()
    {
        Muzik_Buton_Muzigi();
        if (PlayerPrefs.GetInt("Voice") == 1)
        {
            PlayerPrefs.SetInt("Voice", 0);
        }
        else
        {
            PlayerPrefs.SetInt("Voice", 1);
        }

        Muzik_AnaMenu_Muzigi();
        Music_Control();
    }

    private void Muzik_Buton_Muzigi()
    {
        if (PlayerPrefs.GetInt("Voice") == 1)
        {
            audio_butonlar.Play();
        }
    }

    /// <summary>
    /// Starts or stops the menu track to match Voice. It runs on start and after each toggle.
    /// </summary>
    private void Muzik_AnaMenu_Muzigi()
    {
        if (PlayerPrefs.GetInt("Voice") == 1)
        {
            audio_menu.Play();
        }
        else
        {
            audio_menu.Stop();
        }
    }

    private void Istatistik_Kontrol()
    {
        // Toplam_Kontrol rewrites ToplamOyun and ToplamDogru as sums of the per-mode keys, so the
        // totals shown agree with the per-mode rows below.
        playerBilgiler.instance.Toplam_Kontrol();

        t_oyun.text = PlayerPrefs.GetInt("ToplamOyun").ToString().formatStringWithDot();
        t_dogru.text = PlayerPrefs.GetInt("ToplamDogru").ToString().formatStringWithDot();

        t_oyun_normal.text = PlayerPrefs.GetInt("ToplamOyunNormal").ToString().formatStringWithDot();
        t_oyun_bayrak.text = PlayerPrefs.GetInt("ToplamOyunBayrak").ToString().formatStringWithDot();
        t_oyun_ulke.text = PlayerPrefs.GetInt("ToplamOyunUlke").ToString().formatStringWithDot();
        t_oyun_baskent.text = PlayerPrefs.GetInt("ToplamOyunBaskent").ToString().formatStringWithDot();
        t_oyun_sehir.text = PlayerPrefs.GetInt("ToplamOyunSehir").ToString().formatStringWithDot();

        t_dogru_normal.text = PlayerPrefs.GetInt("ToplamDogruNormal").ToString().formatStringWithDot();
        t_dogru_bayrak.text = PlayerPrefs.GetInt("ToplamDogruBayrak").ToString().formatStringWithDot();
        t_dogru_ulke.text = PlayerPrefs.GetInt("ToplamDogruUlke").ToString().formatStringWithDot();
        t_dogru_baskent.text = PlayerPrefs.GetInt("ToplamDogruBaskent").ToString().formatStringWithDot();
        t_dogru_sehir.text = PlayerPrefs.GetInt("ToplamDogruSehir").ToString().formatStringWithDot();
    }
}
