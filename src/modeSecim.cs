/*
 * Keeps the chosen game mode and the per-mode best scores for the mode panel. On start it creates
 * any missing OyunModu and BestScore keys. BestScore_Kontrol then shows each mode's best and
 * stores their sum as BestScore. The six mode methods are hooked to buttons; each writes a fixed
 * string to OyunModu and refreshes the buttons so that the current mode's button cannot be
 * clicked. menu calls BestScore_Kontrol before reporting to the leaderboard and Mode_Buton_Kontrol
 * when it opens the mode panel, both through the static instance.
 */
using AppAdvisory.social;
using KetosGames.SceneTransition;
using UnityEngine;
using UnityEngine.UI;

public class modeSecim : MonoBehaviour
{
    /// <summary>
    /// Set only by the first instance to wake, so menu can reach it from its own Start and its
    /// button handlers.
    /// </summary>
    public static modeSecim instance;
    /// <summary>
    /// One button per mode, where b_capital goes with the Baskent mode. Mode_Buton_Kontrol disables
    /// the button that matches OyunModu.
    /// </summary>
    public Button b_normal, b_bayrak, b_ulke, b_capital, b_sehir, b_egitim;
    /// <summary>
    /// Per-mode best-score labels, plus toplam_Score, which shows their sum.
    /// </summary>
    public Text bestNormal, bestBayrak, bestUlke, bestBaskent, bestSehir, toplam_Score;
    public AudioSource audio_butonlar;
    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }
    void Start()
    {
        // Defaults are Normal mode and zero for the total and for each of the five per-mode bests.
        // Existing keys keep their values.
        if (PlayerPrefs.HasKey("OyunModu"))
        {
            PlayerPrefs.GetString("OyunModu");
        }
        else
        {
            PlayerPrefs.SetString("OyunModu", "Normal");
        }
        if (PlayerPrefs.HasKey("BestScore"))
        {
            PlayerPrefs.GetInt("BestScore");
        }
        else
        {
            PlayerPrefs.SetInt("BestScore", 0);
        }

        if (PlayerPrefs.HasKey("BestScoreNormal"))
        {
            PlayerPrefs.GetInt("BestScoreNormal");
        }
        else
        {
            PlayerPrefs.SetInt("BestScoreNormal", 0);
        }
        if (PlayerPrefs.HasKey("BestScoreBayrak"))
        {
            PlayerPrefs.GetInt("BestScoreBayrak");
        }
        else
        {
            PlayerPrefs.SetInt("BestScoreBayrak", 0);
        }
        if (PlayerPrefs.HasKey("BestScoreUlke"))
        {
            PlayerPrefs.GetInt("BestScoreUlke");
        }
        else
        {
            PlayerPrefs.SetInt("BestScoreUlke", 0);
        }
        if (PlayerPrefs.HasKey("BestScoreBaskent"))
        {
            PlayerPrefs.GetInt("BestScoreBaskent");
        }
        else
        {
            PlayerPrefs.SetInt("BestScoreBaskent", 0);
        }
        if (PlayerPrefs.HasKey("BestScoreSehir"))
        {
            PlayerPrefs.GetInt("BestScoreSehir");
        }
        else
        {
            PlayerPrefs.SetInt("BestScoreSehir", 0);
        }
        // Runs last, so the labels read keys that now exist.
        BestScore_Kontrol();
    }
    /// <summary>
    /// The per-mode bests are the source. Each call overwrites BestScore with their sum, for
    /// example 12 + 8 + 0 + 5 + 3 = 28, replacing whatever was stored there before.
    /// </summary>
    public void BestScore_Kontrol()
    {
        if(PlayerPrefs.HasKey("BestScore"))
        {
            PlayerPrefs.GetInt("BestScore");
        }
        else
        {
            PlayerPrefs.SetInt("BestScore", 0);
        }
        bestNormal.text = PlayerPrefs.GetInt("BestScoreNormal").ToString().formatStringWithDot();
        bestBayrak.text = PlayerPrefs.GetInt("BestScoreBayrak").ToString().formatStringWithDot();
        bestUlke.text = PlayerPrefs.GetInt("BestScoreUlke").ToString().formatStringWithDot();
        bestBaskent.text = PlayerPrefs.GetInt("BestScoreBaskent").ToString().formatStringWithDot();
        bestSehir.text = PlayerPrefs.GetInt("BestScoreSehir").ToString().formatStringWithDot();

        int toplam = PlayerPrefs.GetInt("BestScoreNormal") + PlayerPrefs.GetInt("BestScoreBayrak") + PlayerPrefs.GetInt("BestScoreUlke")
            + PlayerPrefs.GetInt("BestScoreBaskent") + PlayerPrefs.GetInt("BestScoreSehir");
        PlayerPrefs.SetInt("BestScore",toplam);
        toplam_Score.text = PlayerPrefs.GetInt("BestScore").ToString().formatStringWithDot();
    }

    /// <summary>
    /// Enables every mode button except the one named by OyunModu. A value that matches none of the
    /// six strings changes nothing, leaving the buttons as they were.
    /// </summary>
    public void Mode_Buton_Kontrol()
    {
        if (PlayerPrefs.GetString("OyunModu") == "Normal")
        {
            b_normal.interactable = false;
            b_bayrak.interactable = true;
            b_ulke.interactable = true;
            b_capital.interactable = true;
            b_sehir.interactable = true;
            b_egitim.interactable = true;
        }
        else if (PlayerPrefs.GetString("OyunModu") == "Bayrak")
        {
            b_normal.interactable = true;
            b_bayrak.interactable = false;
            b_ulke.interactable = true;
            b_capital.interactable = true;
            b_sehir.interactable = true;
            b_egitim.interactable = true;
        }
        else if (PlayerPrefs.GetString("OyunModu") == "Ulke")
        {
            b_normal.interactable = true;
            b_bayrak.interactable = true;
            b_ulke.interactable = false;
            b_capital.interactable = true;
            b_sehir.interactable = true;
            b_egitim.interactable = true;
        }
        else if (PlayerPrefs.GetString("OyunModu") == "Baskent")
        {
            b_normal.interactable = true;
            b_bayrak.interactable = true;
            b_ulke.interactable = true;
            b_capital.interactable = false;
            b_sehir.interactable = true;
            b_egitim.interactable = true;
        }
        else if (PlayerPrefs.GetString("OyunModu") == "Sehir")
        {
            b_normal.interactable = true;
            b_bayrak.interactable = true;
            b_ulke.interactable = true;
            b_capital.interactable = true;
            b_sehir.interactable = false;
            b_egitim.interactable = true;
        }
        else if (PlayerPrefs.GetString("OyunModu") == "Egitim")
        {
            b_normal.interactable = true;
            b_bayrak.interactable = true;
            b_ulke.interactable = true;
            b_capital.interactable = true;
            b_sehir.interactable = true;
            b_egitim.interactable = false;
        }
    }

    /// <summary>
    /// Each mode method plays the click sound, stores its mode string and refreshes the buttons at
    /// once, so the choice shows without reopening the panel. menu.Oyna and Mode_Buton_Kontrol
    /// compare against these strings.
    /// </summary>
    public void Normal_Mod()
    {
        Muzik_Buton_Muzigi();
        PlayerPrefs.SetString("OyunModu", "Normal");
        Mode_Buton_Kontrol();
    }
    public void Bayrak_Mod()
    {
        Muzik_Buton_Muzigi();
        PlayerPrefs.SetString("OyunModu", "Bayrak");
        Mode_Buton_Kontrol();
    }
    public void Ulke_Mod()
    {
        Muzik_Buton_Muzigi();
        PlayerPrefs.SetString("OyunModu", "Ulke");
        Mode_Buton_Kontrol();
    }
    public void Baskent_Mod()
    {
        Muzik_Buton_Muzigi();
        PlayerPrefs.SetString("OyunModu", "Baskent");
        Mode_Buton_Kontrol();
    }

    public void Sehir_Mod()
    {
        Muzik_Buton_Muzigi();
        PlayerPrefs.SetString("OyunModu", "Sehir");
        Mode_Buton_Kontrol();
    }

    /// <summary>
    /// Choosing Egitim makes menu.Oyna load the Egitim scene instead of Game.
    /// </summary>
    public void Egitim_Mod()
    {
        Muzik_Buton_Muzigi();
        PlayerPrefs.SetString("OyunModu", "Egitim");
        Mode_Buton_Kontrol();
    }
    /// <summary>
    /// Uses the same sound rule as menu: the click plays only while Voice is 1.
    /// </summary>
    private void Muzik_Buton_Muzigi()
    {
        if (PlayerPrefs.GetInt("Voice") == 1)
        {
            audio_butonlar.Play();
        }
    }
}
