/*
 * Keeps play counts and correct-answer counts, both overall and for five modes, in PlayerPrefs and
 * mirrors them into public int fields. Veri_Kontrol creates each missing key as zero and copies
 * every stored value into its field. Toplam_Kontrol runs Veri_Kontrol and then replaces the two
 * overall totals with the sums of the per-mode values. menu calls Toplam_Kontrol before showing
 * statistics, so its labels read current sums.
 */
using AppAdvisory.social;
using UnityEngine;
using UnityEngine.UI;

public class playerBilgiler : MonoBehaviour
{
    /// <summary>
    /// Assigned only if still null, so the first instance to wake is the one other classes use.
    /// </summary>
    public static playerBilgiler instance;

    /// <summary>
    /// Mirrors of the Toplam keys, only as fresh as the last Veri_Kontrol call. toplam_oyun and
    /// toplam_dogru hold the overall totals; each of the others holds one mode.
    /// </summary>
    public int toplam_oyun, toplam_oyun_Normal, toplam_oyun_Bayrak, toplam_oyun_Ulke, toplam_oyun_Baskent, toplam_oyun_Sehir;
    public int toplam_dogru, toplam_dogru_Normal, toplam_dogru_Bayrak, toplam_dogru_Ulke, toplam_dogru_Baskent, toplam_dogru_Sehir;

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    void Start()
    {
        Veri_Kontrol();
        Toplam_Kontrol();
    }

    /// <summary>
    /// Afterwards every key is present: a missing key is written as 0 and then read back, so the
    /// field and the key agree.
    /// </summary>
    private void Veri_Kontrol()
    {
        if (PlayerPrefs.HasKey("ToplamOyun"))
        {
            toplam_oyun = PlayerPrefs.GetInt("ToplamOyun");
        }
        else
        {
            PlayerPrefs.SetInt("ToplamOyun", 0);
            toplam_oyun = PlayerPrefs.GetInt("ToplamOyun");
        }

        if (PlayerPrefs.HasKey("ToplamOyunNormal"))
        {
            toplam_oyun_Normal = PlayerPrefs.GetInt("ToplamOyunNormal");
        }
        else
        {
            PlayerPrefs.SetInt("ToplamOyunNormal", 0);
            toplam_oyun_Normal = PlayerPrefs.GetInt("ToplamOyunNormal");
        }
        if (PlayerPrefs.HasKey("ToplamOyunBayrak"))
        {
            toplam_oyun_Bayrak = PlayerPrefs.GetInt("ToplamOyunBayrak");
        }
        else
        {
            PlayerPrefs.SetInt("ToplamOyunBayrak", 0);
            toplam_oyun_Bayrak = PlayerPrefs.GetInt("ToplamOyunBayrak");
        }
        if (PlayerPrefs.HasKey("ToplamOyunUlke"))
        {
            toplam_oyun_Ulke = PlayerPrefs.GetInt("ToplamOyunUlke");
        }
        else
        {
            PlayerPrefs.SetInt("ToplamOyunUlke", 0);
            toplam_oyun_Ulke = PlayerPrefs.GetInt("ToplamOyunUlke");
        }
        if (PlayerPrefs.HasKey("ToplamOyunBaskent"))
        {
            toplam_oyun_Baskent = PlayerPrefs.GetInt("ToplamOyunBaskent");
        }
        else
        {
            PlayerPrefs.SetInt("ToplamOyunBaskent", 0);
            toplam_oyun_Baskent = PlayerPrefs.GetInt("ToplamOyunBaskent");
        }
        if (PlayerPrefs.HasKey("ToplamOyunSehir"))
        {
            toplam_oyun_Sehir = PlayerPrefs.GetInt("ToplamOyunSehir");
        }
        else
        {
            PlayerPrefs.SetInt("ToplamOyunSehir", 0);
            toplam_oyun_Sehir = PlayerPrefs.GetInt("ToplamOyunSehir");
        }

        if (PlayerPrefs.HasKey("ToplamDogru"))
        {
            toplam_dogru = PlayerPrefs.GetInt("ToplamDogru");
        }
        else
        {
            PlayerPrefs.SetInt("ToplamDogru", 0);
            toplam_dogru = PlayerPrefs.GetInt("ToplamDogru");
        }

        if (PlayerPrefs.HasKey("ToplamDogruNormal"))
        {
            toplam_dogru_Normal = PlayerPrefs.GetInt("ToplamDogruNormal");
        }
        else
        {
            PlayerPrefs.SetInt("ToplamDogruNormal", 0);
            toplam_dogru_Normal = PlayerPrefs.GetInt("ToplamDogruNormal");
        }
        if (PlayerPrefs.HasKey("ToplamDogruBayrak"))
        {
            toplam_dogru_Bayrak = PlayerPrefs.GetInt("ToplamDogruBayrak");
        }
        else
        {
            PlayerPrefs.SetInt("ToplamDogruBayrak", 0);
            toplam_dogru_Bayrak = PlayerPrefs.GetInt("ToplamDogruBayrak");
        }
        if (PlayerPrefs.HasKey("ToplamDogruUlke"))
        {
            toplam_dogru_Ulke = PlayerPrefs.GetInt("ToplamDogruUlke");
        }
        else
        {
            PlayerPrefs.SetInt("ToplamDogruUlke", 0);
            toplam_dogru_Ulke = PlayerPrefs.GetInt("ToplamDogruUlke");
        }
        if (PlayerPrefs.HasKey("ToplamDogruBaskent"))
        {
            toplam_dogru_Baskent = PlayerPrefs.GetInt("ToplamDogruBaskent");
        }
        else
        {
            PlayerPrefs.SetInt("ToplamDogruBaskent", 0);
            toplam_dogru_Baskent = PlayerPrefs.GetInt("ToplamDogruBaskent");
        }
        if (PlayerPrefs.HasKey("ToplamDogruSehir"))
        {
            toplam_dogru_Sehir = PlayerPrefs.GetInt("ToplamDogruSehir");
        }
        else
        {
            PlayerPrefs.SetInt("ToplamDogruSehir", 0);
            toplam_dogru_Sehir = PlayerPrefs.GetInt("ToplamDogruSehir");
        }
    }

    /// <summary>
    /// Reloads the fields first, so the sums use the stored per-mode counts. For example, 4 Normal
    /// games, 2 Bayrak games and 0 for the rest give a ToplamOyun of 6, whatever it held before.
    /// </summary>
    public void Toplam_Kontrol()
    {
        Veri_Kontrol();
        toplam_oyun = toplam_oyun_Normal + toplam_oyun_Bayrak + toplam_oyun_Ulke + toplam_oyun_Baskent + toplam_oyun_Sehir;
        PlayerPrefs.SetInt("ToplamOyun", toplam_oyun);
        // Correct answers follow the same rule; the order of the terms does not change the sum.
        toplam_dogru = toplam_dogru_Normal + toplam_dogru_Ulke + toplam_dogru_Bayrak + toplam_dogru_Baskent + toplam_dogru_Sehir;
        PlayerPrefs.SetInt("ToplamDogru", toplam_dogru);
    }
}
