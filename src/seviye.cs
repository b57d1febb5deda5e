/*
 * Derives the player's XP and level from the stored per-mode counts and bests, saves both and
 * shows them. A level change is rewarded with diamonds and a three-second banner. menu starts the
 * whole chain through Seviye_Xp_Control whenever the main panel opens. Xp_Hesapla, Seviye_Hesapla
 * and Ekrana_Yaz must run in that order, because each reads what the one before it set. The last
 * level seen is kept in sonSeviye, which tells a change apart from a repeat visit.
 */
using AppAdvisory.social;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class seviye : MonoBehaviour
{
    public static seviye instance;
    /// <summary>
    /// sabit is the XP needed per level, 400.
    /// </summary>
    int player_seviye, player_xp, sabit;
    public Text t_seviye, t_xp;
    public GameObject newSeviye;
    bool isNewLevel;

    int normal_toplam_oyun, normal_toplam_dogru, normal_toplam_bestScore;
    int bayrak_toplam_oyun, bayrak_toplam_dogru, bayrak_toplam_bestScore;
    int ulke_toplam_oyun, ulke_toplam_dogru, ulke_toplam_bestScore;
    int baskent_toplam_oyun, baskent_toplam_dogru, baskent_toplam_bestScore;
    int sehir_toplam_oyun, sehir_toplam_dogru, sehir_toplam_bestScore;
    int xp_normal, xp_bayrak, xp_ulke, xp_baskent, xp_sehir;
    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }
    void Start()
    {
        // Loads the saved level and XP, creating each as 1 when missing. Seviye_Xp_Control
        // recomputes both from the counts.
        sabit = 400;
        isNewLevel = false;

        if (PlayerPrefs.HasKey("playerSeviye"))
        {
            player_seviye = PlayerPrefs.GetInt("playerSeviye");
        }
        else
        {
            PlayerPrefs.SetInt("playerSeviye", 1);
            player_seviye = PlayerPrefs.GetInt("playerSeviye");
        }

        if (PlayerPrefs.HasKey("playerXp"))
        {
            player_xp = PlayerPrefs.GetInt("playerXp");
        }
        else
        {
            PlayerPrefs.SetInt("playerXp", 1);
            player_xp = PlayerPrefs.GetInt("playerXp");
        }
    }

    public void Seviye_Xp_Control()
    {
        Xp_Hesapla();
        Seviye_Hesapla();
        Ekrana_Yaz();
    }

    private void Xp_Hesapla()
    {
        normal_toplam_oyun = PlayerPrefs.GetInt("ToplamOyunNormal");
        normal_toplam_dogru = PlayerPrefs.GetInt("ToplamDogruNormal");
        normal_toplam_bestScore = PlayerPrefs.GetInt("BestScoreNormal");

        bayrak_toplam_oyun = PlayerPrefs.GetInt("ToplamOyunBayrak");
        bayrak_toplam_dogru = PlayerPrefs.GetInt("ToplamDogruBayrak");
        bayrak_toplam_bestScore = PlayerPrefs.GetInt("BestScoreBayrak");

        ulke_toplam_oyun = PlayerPrefs.GetInt("ToplamOyunUlke");
        ulke_toplam_dogru = PlayerPrefs.GetInt("ToplamDogruUlke");
        ulke_toplam_bestScore = PlayerPrefs.GetInt("BestScoreUlke");

        baskent_toplam_oyun = PlayerPrefs.GetInt("ToplamOyunBaskent");
        baskent_toplam_dogru = PlayerPrefs.GetInt("ToplamDogruBaskent");
        baskent_toplam_bestScore = PlayerPrefs.GetInt("BestScoreBaskent");

        sehir_toplam_oyun = PlayerPrefs.GetInt("ToplamOyunSehir");
        sehir_toplam_dogru = PlayerPrefs.GetInt("ToplamDogruSehir");
        sehir_toplam_bestScore = PlayerPrefs.GetInt("BestScoreSehir");

        // Each mode weights correct answers differently (Normal 1, Baskent 2, Ulke 3, Bayrak 4,
        // Sehir 5), while games played and the best score count once. For example, Bayrak with 10
        // games, 7 correct answers and a best of 5 gives 10 + 28 + 5 = 43.
        xp_normal = normal_toplam_oyun + normal_toplam_dogru + normal_toplam_bestScore;
        xp_bayrak = bayrak_toplam_oyun + (bayrak_toplam_dogru * 4) + bayrak_toplam_bestScore;
        xp_ulke = ulke_toplam_oyun + (ulke_toplam_dogru * 3) + ulke_toplam_bestScore;
        xp_baskent = baskent_toplam_oyun + (baskent_toplam_dogru * 2) + baskent_toplam_bestScore;
        xp_sehir = sehir_toplam_oyun + (sehir_toplam_dogru * 5) + sehir_toplam_bestScore;

        player_xp = xp_normal + xp_bayrak + xp_ulke + xp_baskent + xp_sehir;
    }

    private void Seviye_Hesapla()
    {
        sabit = 400;
        // Integer division: 1250 XP gives level 3. Anything under 400 gives 0, which is raised to
        // 1 below.
        player_seviye = player_xp / sabit;
        if (player_seviye < 1)
        {
            player_seviye = 1;
        }
        PlayerPrefs.SetInt("playerSeviye", player_seviye);
        PlayerPrefs.SetInt("playerXp", player_xp);
        // Any difference from sonSeviye counts as a change, whether the level rose or fell.
        if (PlayerPrefs.GetInt("sonSeviye") != PlayerPrefs.GetInt("playerSeviye"))
        {
            isNewLevel = true;
            NewLevel_Aktif();
        }
        else
        {
            isNewLevel = false;
        }
    }

    private void Ekrana_Yaz()
    {
        t_seviye.text = PlayerPrefs.GetInt("playerSeviye").ToString().formatStringWithDot();
        t_xp.text = PlayerPrefs.GetInt("playerXp").ToString().formatStringWithDot();
    }
    private void NewLevel_Aktif()
    {
        if (isNewLevel == true)
        {
            // The new level is saved first, so a later visit at the same level grants nothing
            // more. Each change adds 10 diamonds and refreshes the label in menu.
            PlayerPrefs.SetInt("sonSeviye", PlayerPrefs.GetInt("playerSeviye"));
            StartCoroutine(Yeni_Leveli_Goster());
            PlayerPrefs.SetInt("Elmas", PlayerPrefs.GetInt("Elmas") + 10);
            menu.instance.Diamond_Kontrol();
            isNewLevel = false;
        }
    }
    private IEnumerator Yeni_Leveli_Goster()
    {
        newSeviye.SetActive(true);
        // WaitForSeconds uses scaled time, so the banner stays up for three seconds of game time.
        yield return new WaitForSeconds(3);
        newSeviye.SetActive(false);
    }
}
