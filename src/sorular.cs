/*
 * Chooses and prepares each question of a map quiz played on a WMSK world map. Soru_Tipi_Sec
 * starts a coroutine that clears the previous question, copies the player's country, neighbours,
 * continent, step and wave from player.instance, and turns the game mode saved in PlayerPrefs plus
 * the wave into a numbered question type. Soruyu_Sec turns that number into display flags, a zoom
 * flag, a score, a time limit and a pool key. It then asks Sehir_Bul or Ulke_Bul to draw a
 * province, capital city or country that has not been asked yet. When the draw succeeds, the
 * coroutine hands over to soruSor.instance; when it finds nothing, the whole selection starts over
 * with a new type draw.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using WorldMapStrategyKit;

public class sorular : MonoBehaviour
{
    /// <summary>
    /// Set in Awake by the first component of this type to wake. A later instance finds it already
    /// set and leaves it unchanged, so the static field keeps pointing at the first one.
    /// </summary>
    public static sorular instance;

    WMSK map;
    public int soru_tipi_sayisi;
    /// <summary>
    /// The question type number drawn by one of the mode methods and passed to Soruyu_Sec. A value
    /// without a case in the switch, such as 0, produces no question and leads to a redraw.
    /// </summary>
    int soru_tipi;
    /// <summary>
    /// Copied from player.instance.adim before each question. Whenever it is a multiple of 5,
    /// Soruyu_Sec empties the asked-country and asked-province lists.
    /// </summary>
    int kacinci_adim;
    /// <summary>
    /// Copied from player.instance.wave before each question. It picks the type window in the mode
    /// methods and the continent filter for capital questions.
    /// </summary>
    int zorluk;
    /// <summary>
    /// Holds the last Random.Range result of the mode methods. It is only read right after it is
    /// set, within the same method.
    /// </summary>
    int rd;

    /// <summary>
    /// Copied from player.instance in Start and again before every question, so the neighbour and
    /// same-continent pools are built around the player's current country.
    /// </summary>
    public string hangi_ulke;
    public Country hangi_ulkeden;
    public List<Country> komsuCountries;
    public string hangi_kitadan;

    /// <summary>
    /// Pool key set by Soruyu_Sec and read by Sehir_Bul or Ulke_Bul. The same value, such as
    /// "Avrupa", selects a province pool in one method and a country pool in the other.
    /// </summary>
    public string tur;
    public string oyunMod;
    /// <summary>
    /// Display flags for the current question. Soruyu_Sec sets them case by case and Temizle resets
    /// them all to false.
    /// </summary>
    public bool sehir;
    public bool ulke;
    public bool duzYazi;
    public bool bayrak;

    /// <summary>
    /// Zoom flags. Each case of Soruyu_Sec leaves at most one of them true, and type 10 leaves all
    /// of them false; Temizle clears them before every draw.
    /// </summary>
    public bool ulkemeZoom;
    public bool ulkeyeZoom;
    public bool kitayaZoom;
    public bool avrupayaZoom;
    public bool amerikayaZoom;
    public bool asiayaZoom;
    public bool afrikayaZoom;
    public bool randomZoom;

    /// <summary>
    /// Becomes true only after Sehir_Bul or Ulke_Bul has stored a non-null pick. The coroutine
    /// reads it to choose between handing the question on and drawing again.
    /// </summary>
    public bool soruSecildimi;

    public string soru;
    /// <summary>
    /// Score and time limit of the current question, for example 3 points and 40 seconds for type
    /// 1. Both are zeroed before each draw, so a type that reaches no case leaves them at 0.
    /// </summary>
    public int soru_puani;
    public float soru_suresi;

    /// <summary>
    /// The drawn province or the drawn capital city. Each city question sets at most one of the
    /// two, and the other stays null from the reset before the draw.
    /// </summary>
    public Province sorudaki_sehir;
    public City sorudaki_sehir3;
    /// <summary>
    /// Candidate lists, rebuilt at every call of Sehir_Bul. They hold each province or capital of
    /// the pool that is not yet in the matching asked list.
    /// </summary>
    List<Province> sehirler;
    List<City> sehirler3;
    /// <summary>
    /// Filled by Sehir_Bul with the provinces array of the country the province is drawn from.
    /// </summary>
    public Province[] shr;
    public List<Province> shr2;
    /// <summary>
    /// Starts as an empty list from Start. The Baskent branch of Sehir_Bul fills it with the map's
    /// country capitals and then filters it by wave.
    /// </summary>
    public List<City> shr3;
    /// <summary>
    /// Provinces already asked. Sehir_Bul skips them, and Cikanlari_Sifirla empties the list on
    /// every fifth step.
    /// </summary>
    List<Province> cikanSehirler;
    List<City> cikanSehirler3;
    List<City> gecici;
    public List<Province> baskentler;

    /// <summary>
    /// The drawn country of a country question. ulkeler holds its candidates, ulk holds the
    /// unfiltered source list, and ulk2 holds the map's full country array.
    /// </summary>
    public Country sorudaki_ulke;
    List<Country> ulkeler;
    List<Country> ulk;
    public Country[] ulk2;
    /// <summary>
    /// Countries already asked. The list is emptied together with the asked provinces on every
    /// fifth step, and "Ozel" picks are never added to it.
    /// </summary>
    List<Country> cikanUlkeler;
    /// <summary>
    /// Parallel to ulkeler in the Ozel branch: entry i holds the index i into
    /// Tercihler.meshur_yerler_ulke. The entry for the drawn country is saved to PlayerPrefs under
    /// "Ozel".
    /// </summary>
    public List<int> baskentId;

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    /// <summary>
    /// Creates every working list before the first question and reads the game mode once. oyunMod
    /// is not read again afterwards, so a later change to the OyunModu key only takes effect when
    /// this component starts again.
    /// </summary>
    void Start()
    {
        oyunMod = PlayerPrefs.GetString("OyunModu");
        map = WMSK.instance;
        sehirler = new List<Province>();
        sehirler3 = new List<City>();
        cikanSehirler = new List<Province>();
        cikanSehirler3 = new List<City>();
        ulkeler = new List<Country>();
        ulk = new List<Country>();
        shr2 = new List<Province>();
        shr3 = new List<City>();
        cikanUlkeler = new List<Country>();
        baskentId = new List<int>();
        gecici = new List<City>();
        baskentler = new List<Province>();

        soru_tipi_sayisi = 32;
        // Initial copies of the player's location data. The coroutine refreshes them before every
        // question.
        hangi_ulke = player.instance.hangi_ulke;
        hangi_ulkeden = player.instance.hangi_ulkeden;
        komsuCountries = player.instance.komsuCountries;
        hangi_kitadan = player.instance.hangi_kitadan;
        sehir = false;
        ulke = false;
        duzYazi = false;
        bayrak = false;
        ulkemeZoom = false;
        ulkeyeZoom = false;
        kitayaZoom = false;
        avrupayaZoom = false;
        amerikayaZoom = false;
        asiayaZoom = false;
        afrikayaZoom = false;
        randomZoom = false;
        soruSecildimi = false;
        soru_puani = 0;
        soru_suresi = 0;

        // Makes sure the Ozel key exists by storing 0 when it is missing, so the key holds a value
        // before any famous-place question has been drawn.
        if (PlayerPrefs.HasKey("Ozel"))
        {
            PlayerPrefs.GetInt("Ozel");
        }
        else
        {
            PlayerPrefs.SetInt("Ozel", 0);
        }

        Baskentleri_Al();
    }

    void Baskentleri_Al()
    {
    }

    /// <summary>
    /// Undoes the map state of the previous question and clears every question field. The country
    /// surface to hide is found through the SonSecilenUlke index, which this class only reads. With
    /// no saved value, GetInt returns 0, so country index 0 is the one hidden.
    /// </summary>
    void Temizle()
    {
        int sonSecilenUlke = PlayerPrefs.GetInt("SonSecilenUlke");
        map.HideCountrySurface(sonSecilenUlke);
        map.enableCountryHighlight = false;
        map.enableProvinceHighlight = false;
        map.HideCountryRegionHighlights(true);
        // Both colouring helpers are called with false, which turns every province and country
        // surface off before the next question is shown.
        ColorizeProvinces(false);
        ColorizeCountries(false);
        soru = string.Empty;
        sorudaki_sehir = null;
        sorudaki_sehir3 = null;
        sorudaki_ulke = null;
        tur = string.Empty;
        duzYazi = false;
        sehir = false;
        ulkemeZoom = false;
        ulkeyeZoom = false;
        kitayaZoom = false;
        avrupayaZoom = false;
        amerikayaZoom = false;
        asiayaZoom = false;
        afrikayaZoom = false;
        randomZoom = false;
        bayrak = false;
        ulke = false;
        tur = string.Empty;
        soru_puani = 0;
        soru_suresi = 0;
    }

    /// <summary>
    /// Entry point for a new question. The new-question button is made non-interactive before the
    /// coroutine starts, and nothing in this class makes it interactive again.
    /// </summary>
    public void Soru_Tipi_Sec()
    {
        uiManager.instance.b_yeniSoru.interactable = false;
        StartCoroutine(Soru_Tipi_Sec_());
    }
    /// <summary>
    /// Order matters here. First the map and fields are cleared, then the UI panels are reset, then
    /// the player's data are refreshed, then a type is drawn and resolved into a pick, and only at
    /// the end are soruSor and the result panels updated.
    /// </summary>
    IEnumerator Soru_Tipi_Sec_()
    {
        soruSecildimi = false;
        Temizle();

        // Waits 0.05 seconds of scaled time, so the UI resets below run at least one frame after
        // Temizle has changed the map.
        yield return new WaitForSeconds(0.05f);
        uiManager.instance.Cevaplari_Sifirla_ve_Kapat();
        uiManager.instance.Cevap_Ulke_Bilgileri_Kapat();
        uiManager.instance.Joker_Pause_Ac();
        uiManager.instance.Can_Al_Buton_Kontrol();
        // Read again at every question. The Komsulardan and Kitadan pools, and the province pool
        // of type 1, depend on these values, and the step and wave decide clearing and type
        // windows.
        hangi_ulke = player.instance.hangi_ulke;
        hangi_ulkeden = player.instance.hangi_ulkeden;
        komsuCountries = player.instance.komsuCountries;
        hangi_kitadan = player.instance.hangi_kitadan;
        kacinci_adim = player.instance.adim;
        zorluk = player.instance.wave;

        // Any mode string other than the five listed falls back to Normal_Soru. This includes the
        // empty string that GetString returns when OyunModu was never saved.
        if (oyunMod == "Normal")
        {
            Normal_Soru();
        }
        else if (oyunMod == "Bayrak")
        {
            Bayrak_Soru();
        }
        else if (oyunMod == "Ulke")
        {
            Ulke_Soru();
        }
        else if (oyunMod == "Baskent")
        {
            Baskent_Soru();
        }
        else if (oyunMod == "Sehir")
        {
            Sehir_Soru();
        }
        else
        {
            Normal_Soru();
        }

        // Clears the pick fields right before the draw, so the null checks in Sehir_Bul and
        // Ulke_Bul only see a value picked in this pass.
        soru = string.Empty;
        sorudaki_sehir = null;
        sorudaki_sehir3 = null;
        sorudaki_ulke = null;
        tur = string.Empty;

        // Soruyu_Sec may first empty the asked lists and then runs exactly one finder, which
        // either stores a pick and sets soruSecildimi or leaves both unchanged.
        Soruyu_Sec(soru_tipi);

        if (soruSecildimi == true)
        {
            soruSor.instance.Soru_Secildi();
            uiManager.instance.p_devam.SetActive(false);
            uiManager.instance.p_dogruCevap.SetActive(false);
            uiManager.instance.p_yanlisCevap.SetActive(false);
        }
        else
        {
            // On failure the selection repeats. A new coroutine starts with a fresh type draw and
            // this one ends. Type 0 from the wide window of Normal_Soru, or a pool with nothing
            // left to ask, comes back here.
            Soru_Tipi_Sec();
        }
    }

    /// <summary>
    /// Maps the wave to a window of type numbers. Integer Random.Range excludes its upper bound, so
    /// wave 1 gives types 1 to 3 and wave 8 gives types 10 to 15. The windows overlap and move
    /// upward with the wave, toward types with higher scores and longer time limits.
    /// </summary>
    void Normal_Soru()
    {
        if (zorluk == 1)
        {
            rd = Random.Range(1, 4);
            soru_tipi = rd;
        }

        else if (zorluk == 2)
        {
            rd = Random.Range(2, 6);
            soru_tipi = rd;
        }

        else if (zorluk == 3)
        {
            rd = Random.Range(3, 8);
            soru_tipi = rd;
        }

        else if (zorluk == 4)
        {
            rd = Random.Range(4, 10);
            soru_tipi = rd;
        }

        else if (zorluk == 5)
        {
            rd = Random.Range(6, 12);
            soru_tipi = rd;
        }

        else if (zorluk == 6)
        {
            rd = Random.Range(7, 14);
            soru_tipi = rd;
        }

        else if (zorluk == 7)
        {
            rd = Random.Range(8, 15);
            soru_tipi = rd;
        }

        else if (zorluk == 8)
        {
            rd = Random.Range(10, 16);
            soru_tipi = rd;
        }

        else if (zorluk == 9)
        {
            rd = Random.Range(12, 18);
            soru_tipi = rd;
        }

        else if (zorluk == 10)
        {
            rd = Random.Range(13, 19);
            soru_tipi = rd;
        }

        else if (zorluk == 11)
        {
            // Wave 11 is the first whose window reaches type 22 (14 to 22). Waves 12, 13 and 14
            // include it too.
            rd = Random.Range(14, 23);
            soru_tipi = rd;
        }

        else if (zorluk == 12)
        {
            rd = Random.Range(16, 23);
            soru_tipi = rd;
        }

        else if (zorluk == 13)
        {
            rd = Random.Range(18, 25);
            soru_tipi = rd;
        }

        else if (zorluk == 14)
        {
            rd = Random.Range(20, 28);
            soru_tipi = rd;
        }

        else
        {
            // Wave 0, negative waves and waves above 14 draw from 0 to 27. A 0 reaches the default
            // of the switch, selects nothing and makes the coroutine draw again.
            rd = Random.Range(0, 28);
            soru_tipi = rd;
        }
    }

    /// <summary>
    /// Picks one of eight types with equal chance, 1 in 8 each. Every one of them (4, 5, 7, 12, 14,
    /// 16, 18 and 20) sets bayrak in Soruyu_Sec, so this mode asks only flag questions.
    /// </summary>
    void Bayrak_Soru()
    {
        rd = Random.Range(0, 8);
        if (rd == 0)
        {
            soru_tipi = 4;
        }

        else if (rd == 1)
        {
            soru_tipi = 5;
        }

        else if (rd == 2)
        {
            soru_tipi = 7;
        }

        else if (rd == 3)
        {
            soru_tipi = 12;
        }

        else if (rd == 4)
        {
            soru_tipi = 14;
        }

        else if (rd == 5)
        {
            soru_tipi = 16;
        }

        else if (rd == 6)
        {
            soru_tipi = 18;
        }

        else if (rd == 7)
        {
            soru_tipi = 20;
        }
    }

    /// <summary>
    /// Like Normal_Soru but limited to country questions. The windows cover types 2 to 7 and 11 to
    /// 20, and each of these sets ulke in Soruyu_Sec, so types 8, 9 and 10 never come up in this
    /// mode. Wave 4 jumps from the 3 to 7 window straight to 11 to 13.
    /// </summary>
    void Ulke_Soru()
    {
        if (zorluk == 1)
        {
            rd = Random.Range(2, 4);
            soru_tipi = rd;
        }

        else if (zorluk == 2)
        {
            rd = Random.Range(3, 6);
            soru_tipi = rd;
        }

        else if (zorluk == 3)
        {
            rd = Random.Range(3, 8);
            soru_tipi = rd;
        }

        else if (zorluk == 4)
        {
            rd = Random.Range(11, 14);
            soru_tipi = rd;
        }

        else if (zorluk == 5)
        {
            rd = Random.Range(12, 16);
            soru_tipi = rd;
        }

        else if (zorluk == 6)
        {
            rd = Random.Range(13, 18);
            soru_tipi = rd;
        }

        else if (zorluk == 7)
        {
            rd = Random.Range(14, 21);
            soru_tipi = rd;
        }

        else if (zorluk > 7)
        {
            rd = Random.Range(11, 21);
            soru_tipi = rd;
        }
    }

    /// <summary>
    /// Capital mode always asks type 10. The wave only changes the continent filter inside the
    /// Baskent branch of Sehir_Bul.
    /// </summary>
    void Baskent_Soru()
    {
        soru_tipi = 10;
    }

    /// <summary>
    /// City mode uses only types that set sehir. Before wave 7 it chooses among 1, 10 and 21 with
    /// equal chance. From wave 7 on it chooses among 1, 21 and 23 to 27, each with a chance of 1 in
    /// 7.
    /// </summary>
    void Sehir_Soru()
    {
        if (zorluk < 7)
        {
            rd = Random.Range(0, 3);
            if (rd == 0)
            { 
                soru_tipi = 1;
            }

            else if (rd == 1)
            {
                soru_tipi = 10;
            }

            else if (rd == 2)
            {
                soru_tipi = 21;
            }

            else
            {
                soru_tipi = 1;
            }
        }

        else
        {
            rd = Random.Range(0, 7);
            if (rd == 0)
            {
                soru_tipi = 1;
            }

            else if (rd == 1)
            {
                soru_tipi = 21;
            }

            else if (rd == 2)
            {
                soru_tipi = 23;
            }

            else if (rd == 3)
            {
                soru_tipi = 24;
            }

            else if (rd == 4)
            {
                soru_tipi = 25;
            }

            else if (rd == 5)
            {
                soru_tipi = 26;
            }

            else if (rd == 6)
            {
                soru_tipi = 27;
            }

            else
            {
                soru_tipi = 1;
            }
        }
    }

    /// <summary>
    /// Resolves a type number into the full question state and runs the matching finder. Score and
    /// time are zeroed first, so a number that only reaches the default case leaves them at 0 and
    /// soruSecildimi false.
    /// </summary>
    void Soruyu_Sec(int soruTipi)
    {
        soru_puani = 0;
        soru_suresi = 0;
        // Steps 0, 5, 10 and so on empty the asked countries and provinces before the finder runs,
        // so that finder already sees the full pools. At step 7 nothing is cleared and earlier
        // picks are still skipped.
        if (kacinci_adim % 5 == 0)
        {
            Cikanlari_Sifirla();
        }

        // Each case sets the display flags, the zoom flag, the pool key tur, the score and the
        // time, and then calls a finder. Types 1, 10 and 21 to 27 go to Sehir_Bul, and every other
        // cased type goes to Ulke_Bul. Scores never fall as the type number rises, except type 22
        // at 15 points.
        switch (soruTipi)
        {
            case 1:
                // Bu Ülkedeki Bu Şehir Nerede?
                duzYazi = true;
                sehir = true;
                ulkemeZoom = true;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = false;
                bayrak = false;
                ulke = false;
                tur = "Ulkesinden";
                soru_puani = 3;
                soru_suresi = 40f;
                Sehir_Bul(tur);
                break;

            case 2:
                // Komşu Ülkelerden Bu Ülke Nerede?
                duzYazi = true;
                sehir = false;
                bayrak = false;
                ulke = true;
                ulkemeZoom = true;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = false;
                tur = "Komsulardan";
                soru_puani = 4;
                soru_suresi = 41f;
                Ulke_Bul(tur);
                break;

            case 3:
                // Bu Kıtadan Bu Ülke Nerede?
                duzYazi = true;
                sehir = false;
                bayrak = false;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = true;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = false;
                tur = "Kitadan";
                soru_puani = 5;
                soru_suresi = 42f;
                Ulke_Bul(tur);
                break;

            case 4:
                // Komşu Ülkelerden Bu Bayrak Hangi Ülkeye Ait, Nerede?
                duzYazi = false;
                sehir = false;
                bayrak = true;
                ulke = true;
                ulkemeZoom = true;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = false;
                tur = "Komsulardan";
                soru_puani = 6;
                soru_suresi = 43f;
                Ulke_Bul(tur);
                break;

            case 5:
                // Bu Kıtadan Bu Bayrak Hangi Ülkeye Ait, Nerede?
                duzYazi = false;
                sehir = false;
                bayrak = true;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = true;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = false;
                tur = "Kitadan";
                soru_puani = 7;
                soru_suresi = 44f;
                Ulke_Bul(tur);
                break;

            case 6:
                // Dünyanın Popüler Ülkelerinden Biri Nerede?
                duzYazi = true;
                sehir = false;
                bayrak = false;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = false;
                tur = "PopulerUlke";
                soru_puani = 8;
                soru_suresi = 45f;
                Ulke_Bul(tur);
                break;

            case 7:
                // Dünyanın Popüler Ülkelerinden Birinin Bayrağı Hangisi, Nerede?
                duzYazi = false;
                sehir = false;
                bayrak = true;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = false;
                tur = "PopulerUlke";
                soru_puani = 9;
                soru_suresi = 46f;
                Ulke_Bul(tur);
                break;

            case 8:
                // Hangi Ülke Dünyanın Lideri, Nerede?
                duzYazi = false;
                sehir = false;
                bayrak = true;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = false;
                tur = "DunyaLideri";
                soru_puani = 10;
                soru_suresi = 48f;
                Ulke_Bul(tur);
                break;

            case 9:
                // Şu Araba Markası Hangi Ülkeye Ait, Nerede?
                duzYazi = false;
                sehir = false;
                bayrak = true;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = false;
                tur = "ArabaMarkasi";
                soru_puani = 12;
                soru_suresi = 50f;
                Ulke_Bul(tur);
                break;

            case 10:
                // Bu Başkent Nerede?
                duzYazi = true;
                sehir = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = false;
                bayrak = false;
                ulke = false;
                tur = "Baskent";
                soru_puani = 13;
                soru_suresi = 52f;
                Sehir_Bul(tur);
                break;

            case 11:
                // Avrupa'daki Bu Ülke Nerede?
                duzYazi = true;
                sehir = false;
                bayrak = false;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = true;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = false;
                tur = "Avrupa";
                soru_puani = 13;
                soru_suresi = 50f;
                Ulke_Bul(tur);
                break;

            case 12:
                // Avrupa'daki Bu Bayrağın Sahibi Hangi Ülke, Nerede?
                duzYazi = false;
                sehir = false;
                bayrak = true;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = true;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = false;
                tur = "Avrupa";
                soru_puani = 14;
                soru_suresi = 51f;
                Ulke_Bul(tur);
                break;

            case 13:
                // Amerika'daki Bu Ülke Nerede?
                duzYazi = true;
                sehir = false;
                bayrak = false;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = true;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = false;
                tur = "Amerika";
                soru_puani = 15;
                soru_suresi = 52f;
                Ulke_Bul(tur);
                break;

            case 14:
                // Amerika'daki Bu Bayrağın Sahibi Hangi Ülke, Nerede?
                duzYazi = false;
                sehir = false;
                bayrak = true;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = true;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = false;
                tur = "Amerika";
                soru_puani = 16;
                soru_suresi = 53f;
                Ulke_Bul(tur);
                break;

            case 15:
                // Asya'daki Bu Ülke Nerede?
                duzYazi = true;
                sehir = false;
                bayrak = false;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = true;
                afrikayaZoom = false;
                randomZoom = false;
                tur = "Asya";
                soru_puani = 17;
                soru_suresi = 54f;
                Ulke_Bul(tur);
                break;

            case 16:
                // Asya'daki Bu Bayrağın Sahibi Hangi Ülke, Nerede?
                duzYazi = false;
                sehir = false;
                bayrak = true;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = true;
                afrikayaZoom = false;
                randomZoom = false;
                tur = "Asya";
                soru_puani = 18;
                soru_suresi = 55f;
                Ulke_Bul(tur);
                break;

            case 17:
                // Afrika'daki Bu Ülke Nerede?
                duzYazi = true;
                sehir = false;
                bayrak = false;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = true;
                randomZoom = false;
                tur = "Afrika";
                soru_puani = 19;
                soru_suresi = 56f;
                Ulke_Bul(tur);
                break;

            case 18:
                // Afrika'daki Bu Bayrağın Sahibi Hangi Ülke, Nerede?
                duzYazi = false;
                sehir = false;
                bayrak = true;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = true;
                randomZoom = false;
                tur = "Afrika";
                soru_puani = 20;
                soru_suresi = 57f;
                Ulke_Bul(tur);
                break;

            case 19:
                // Dünyada Bu Ülke Nerede?
                duzYazi = true;
                sehir = false;
                bayrak = false;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = true;
                tur = "Random";
                soru_puani = 21;
                soru_suresi = 58f;
                Ulke_Bul(tur);
                break;

            case 20:
                // Dünyada Bu Bayrağın Sahibi Hangi Ülke, Nerede?
                duzYazi = false;
                sehir = false;
                bayrak = true;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = true;
                tur = "Random";
                soru_puani = 22;
                soru_suresi = 59f;
                Ulke_Bul(tur);
                break;

            case 21:
                // Komşu Ülkelerden Birindeki Bu Şehir Nerede?
                duzYazi = true;
                sehir = true;
                ulkemeZoom = false;
                ulkeyeZoom = true;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                bayrak = false;
                ulke = false;
                tur = "Komsulardan";
                soru_puani = 23;
                soru_suresi = 60f;
                Sehir_Bul(tur);
                break;

            case 22:
                // Meşhur Yerlerden Birinin Bayrağı Hangi Ülkeye Aittir, Nerede? 
                duzYazi = false;
                sehir = false;
                bayrak = true;
                ulke = true;
                ulkemeZoom = false;
                ulkeyeZoom = false;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                randomZoom = true;
                tur = "Ozel";
                soru_puani = 15;
                soru_suresi = 60f;
                Ulke_Bul(tur);
                break;

            case 23:
                // Avrupa'daki Bir Ülkeden Bu Şehir Nerede?
                duzYazi = true;
                sehir = true;
                ulkemeZoom = false;
                ulkeyeZoom = true;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                bayrak = false;
                ulke = false;
                tur = "Avrupa";
                soru_puani = 25;
                soru_suresi = 64f;
                Sehir_Bul(tur);
                break;

            case 24:
                // Amerika'daki Bir Ülkeden Bu Şehir Nerede?
                duzYazi = true;
                sehir = true;
                ulkemeZoom = false;
                ulkeyeZoom = true;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                bayrak = false;
                ulke = false;
                tur = "Amerika";
                soru_puani = 25;
                soru_suresi = 64f;
                Sehir_Bul(tur);
                break;

            case 25:
                // Asya'daki Bir Ülkeden Bu Şehir Nerede?
                duzYazi = true;
                sehir = true;
                ulkemeZoom = false;
                ulkeyeZoom = true;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                bayrak = false;
                ulke = false;
                tur = "Asya";
                soru_puani = 25;
                soru_suresi = 64f;
                Sehir_Bul(tur);
                break;

            case 26:
                // Afrika'daki Bir Ülkeden Bu Şehir Nerede?
                duzYazi = true;
                sehir = true;
                ulkemeZoom = false;
                ulkeyeZoom = true;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                bayrak = false;
                ulke = false;
                tur = "Afrika";
                soru_puani = 25;
                soru_suresi = 64f;
                Sehir_Bul(tur);
                break;

            case 27:
                // Dünya'daki Bir Ülkeden Bu Şehir Nerede?
                duzYazi = true;
                sehir = true;
                ulkemeZoom = false;
                ulkeyeZoom = true;
                kitayaZoom = false;
                avrupayaZoom = false;
                amerikayaZoom = false;
                asiayaZoom = false;
                afrikayaZoom = false;
                bayrak = false;
                ulke = false;
                tur = "Dunya";
                soru_puani = 25;
                soru_suresi = 64f;
                Sehir_Bul(tur);
                break;

            // Reached by any number without a case, such as 0. Nothing is picked and the coroutine
            // redraws.
            default:
                break;
        }
    }

    /// <summary>
    /// Only countries and provinces are cleared here. Capital cities stay in cikanSehirler3 until
    /// every capital of a wave's pool has been asked.
    /// </summary>
    void Cikanlari_Sifirla()
    {
        cikanUlkeler.Clear();
        cikanSehirler.Clear();
    }

    // ----------- Sadece Şehirlerin Sorulduğu Kodlar ---------------


    void Sehir_Bul(string tur_)
    {
        // Candidate lists are rebuilt from scratch on every call; only the asked lists carry over
        // between questions.
        sehirler.Clear();
        sehirler3.Clear();
        ulk.Clear();

        // Province highlighting is turned on for city questions; Temizle turns it off again before
        // the next draw.
        map.enableProvinceHighlight = true;

        // Ülkesinden Şehir Sorusu
        if (tur_ == "Ulkesinden")
        {
            // Every unasked province of the player's own country becomes a candidate. Once all of
            // them have been asked and no fifth step has cleared the list, sehirler stays empty
            // and no question is produced.
            shr = hangi_ulkeden.provinces;
            if (shr != null)
            {
                for (int i = 0; i < shr.Length; i++)
                {
                    if (!cikanSehirler.Contains(shr[i]))
                    {
                        sehirler.Add(shr[i]);
                    }
                }
            }
            // Random.Range(0, n) gives an index from 0 to n−1. The loop stops at that index and,
            // if the entry there is null, takes entry 0 instead. With an empty list,
            // Random.Range(0, 0) returns 0 and the loop does not run, so sorudaki_sehir stays
            // null. The same pick appears in every branch below.
            int ver = Random.Range(0, sehirler.Count);
            for (int i = 0; i < sehirler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_sehir = sehirler[i];
                    if (sorudaki_sehir != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_sehir = sehirler[0];
                    }
                }
            }

            // Only a real pick is recorded as asked and marks the question as chosen. A null
            // leaves soruSecildimi false, and the coroutine redraws.
            if (sorudaki_sehir != null)
            {
                cikanSehirler.Add(sorudaki_sehir);
                soruSecildimi = true;
            }
        }

        // Başkentlerden Şehir Sorusu
        else if (tur_ == "Baskent")
        {
            // The map's country capitals are used as the capital pool. shr3 is replaced only when
            // that call returns something.
            if (map.GetCities(false, CITY_CLASS_FILTER.CountryCapital).Count > 0)
            {
                shr3 = map.GetCities(false, CITY_CLASS_FILTER.CountryCapital);
            }

            for (int i = 0; i < shr3.Count; i++)
            {
                // Each capital's continent is read from its country, which is looked up by the
                // country name the map reports for that city.
                string ulkeAdi = map.GetCityCountryName(shr3[i]);
                Country baskentinUlkesi = map.GetCountry(ulkeAdi);
                // Waves 1 to 4 limit capitals to Europe, the two Americas, Asia and Africa in
                // turn, and wave 5 and above take every unasked capital. A wave below 1 matches no
                // branch, leaves sehirler3 empty and so clears cikanSehirler3 below.
                if (zorluk == 1)
                {
                    if (!cikanSehirler3.Contains(shr3[i]) && baskentinUlkesi.continent == "Europe")
                    {
                        sehirler3.Add(shr3[i]);
                    }
                }
                else if (zorluk == 2)
                {
                    if (!cikanSehirler3.Contains(shr3[i]))
                    {
                        if (baskentinUlkesi.continent == "North America" || baskentinUlkesi.continent == "South America")
                        {
                            sehirler3.Add(shr3[i]);
                        }
                    }
                }
                else if (zorluk == 3)
                {
                    if (!cikanSehirler3.Contains(shr3[i]) && baskentinUlkesi.continent == "Asia")
                    {
                        sehirler3.Add(shr3[i]);
                    }
                }
                else if (zorluk == 4)
                {
                    if (!cikanSehirler3.Contains(shr3[i]) && baskentinUlkesi.continent == "Africa")
                    {
                        sehirler3.Add(shr3[i]);
                    }
                }
                else if (zorluk >= 5)
                {
                    if (!cikanSehirler3.Contains(shr3[i]))
                    {
                        sehirler3.Add(shr3[i]);
                    }
                }
            }
            // Once every capital of this wave's pool has been asked, the repeat list starts over,
            // so the retry below draws again instead of finding nothing forever.
            if (sehirler3.Count == 0)
            {
                cikanSehirler3.Clear();
            }
            // Same pick as in the Ulkesinden branch, applied to the filtered capitals.
            int ver = Random.Range(0, sehirler3.Count);
            for (int i = 0; i < sehirler3.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_sehir3 = sehirler3[i];
                    if (sorudaki_sehir3 != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_sehir3 = sehirler3[0];
                    }
                }
            }

            if (sorudaki_sehir3 != null)
            {
                // Records the capital so that later capital questions of any wave skip it.
                cikanSehirler3.Add(sorudaki_sehir3);
                soruSecildimi = true;
            }
        }

        else if (tur_ == "PopulerSehir")
        {
            // Each popular place is looked up as a province by name within its country.
            // populer_sehirler_ulke needs at least as many entries as populer_sehirler, since both
            // are read at index i.
            for (int i = 0; i < Tercihler.populer_sehirler.Length; i++)
            {
                shr2.Add(map.GetProvince(Tercihler.populer_sehirler[i], Tercihler.populer_sehirler_ulke[i]));
            }
            if (shr2 != null)
            {
                for (int i = 0; i < shr2.Count; i++)
                {
                    if (!cikanSehirler.Contains(shr2[i]))
                    {
                        sehirler.Add(shr2[i]);
                    }
                }
            }

            int ver = Random.Range(0, sehirler.Count);
            for (int i = 0; i < sehirler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_sehir = sehirler[i];
                    if (sorudaki_sehir != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_sehir = sehirler[0];
                    }
                }
            }
            if (sorudaki_sehir != null)
            {
                cikanSehirler.Add(sorudaki_sehir);
                soruSecildimi = true;
            }
        }

        else if (tur_ == "Komsulardan")
        {
            // Neighbours of the player's country come from the map by country index. One neighbour
            // is chosen at random and only its provinces are offered. If there are no neighbours,
            // or every province of the chosen one has been asked, no question results and the
            // coroutine redraws.
            int S_ulke = map.GetCountryIndex(hangi_ulkeden);
            ulk = map.CountryNeighbours(S_ulke);
            if (ulk.Count > 0)
            {
                int a = Random.Range(0, ulk.Count);
                shr = ulk[a].provinces;

                if (shr != null)
                {
                    for (int i = 0; i < shr.Length; i++)
                    {
                        if (!cikanSehirler.Contains(shr[i]))
                        {
                            sehirler.Add(shr[i]);
                        }
                    }
                }
            }

            int ver = Random.Range(0, sehirler.Count);
            for (int i = 0; i < sehirler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_sehir = sehirler[i];
                    if (sorudaki_sehir != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_sehir = sehirler[0];
                    }
                }
            }
            if (sorudaki_sehir != null)
            {
                cikanSehirler.Add(sorudaki_sehir);
                soruSecildimi = true;
            }
        }
        else if (tur_ == "Avrupa")
        {
            // The country is chosen among all European countries without checking the asked list;
            // only its provinces are filtered. ulk was cleared at the start, so it holds just this
            // call's European countries.
            for (int i = 0; i < map.countries.Length; i++)
            {
                if (map.countries[i].continent == "Europe")
                {
                    ulk.Add(map.countries[i]);
                }
            }
            int ss = Random.Range(0, ulk.Count);
            shr = ulk[ss].provinces;
            if (shr != null)
            {
                for (int i = 0; i < shr.Length; i++)
                {
                    if (!cikanSehirler.Contains(shr[i]))
                    {
                        sehirler.Add(shr[i]);
                    }
                }
            }

            int ver = Random.Range(0, sehirler.Count);
            for (int i = 0; i < sehirler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_sehir = sehirler[i];
                    if (sorudaki_sehir != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_sehir = sehirler[0];
                    }
                }
            }
            if (sorudaki_sehir != null)
            {
                cikanSehirler.Add(sorudaki_sehir);
                soruSecildimi = true;
            }
        }
        else if (tur_ == "Amerika")
        {
            // Both American continents form one pool, as in the wave 2 capital filter and the
            // Amerika branch of Ulke_Bul.
            for (int i = 0; i < map.countries.Length; i++)
            {
                if (map.countries[i].continent == "North America" || map.countries[i].continent == "South America")
                {
                    ulk.Add(map.countries[i]);
                }
            }
            int ss = Random.Range(0, ulk.Count);
            shr = ulk[ss].provinces;
            if (shr != null)
            {
                for (int i = 0; i < shr.Length; i++)
                {
                    if (!cikanSehirler.Contains(shr[i]))
                    {
                        sehirler.Add(shr[i]);
                    }
                }
            }

            int ver = Random.Range(0, sehirler.Count);
            for (int i = 0; i < sehirler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_sehir = sehirler[i];
                    if (sorudaki_sehir != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_sehir = sehirler[0];
                    }
                }
            }
            if (sorudaki_sehir != null)
            {
                cikanSehirler.Add(sorudaki_sehir);
                soruSecildimi = true;
            }
        }
        else if (tur_ == "Asya")
        {
            // Same steps as the Europe branch, using the continent Asia.
            for (int i = 0; i < map.countries.Length; i++)
            {
                if (map.countries[i].continent == "Asia")
                {
                    ulk.Add(map.countries[i]);
                }
            }
            int ss = Random.Range(0, ulk.Count);
            shr = ulk[ss].provinces;
            if (shr != null)
            {
                for (int i = 0; i < shr.Length; i++)
                {
                    if (!cikanSehirler.Contains(shr[i]))
                    {
                        sehirler.Add(shr[i]);
                    }
                }
            }

            int ver = Random.Range(0, sehirler.Count);
            for (int i = 0; i < sehirler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_sehir = sehirler[i];
                    if (sorudaki_sehir != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_sehir = sehirler[0];
                    }
                }
            }
            if (sorudaki_sehir != null)
            {
                cikanSehirler.Add(sorudaki_sehir);
                soruSecildimi = true;
            }
        }
        else if (tur_ == "Afrika")
        {
            // Same steps as the Europe branch, using the continent Africa.
            for (int i = 0; i < map.countries.Length; i++)
            {
                if (map.countries[i].continent == "Africa")
                {
                    ulk.Add(map.countries[i]);
                }
            }
            int ss = Random.Range(0, ulk.Count);
            shr = ulk[ss].provinces;
            if (shr != null)
            {
                for (int i = 0; i < shr.Length; i++)
                {
                    if (!cikanSehirler.Contains(shr[i]))
                    {
                        sehirler.Add(shr[i]);
                    }
                }
            }

            int ver = Random.Range(0, sehirler.Count);
            for (int i = 0; i < sehirler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_sehir = sehirler[i];
                    if (sorudaki_sehir != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_sehir = sehirler[0];
                    }
                }
            }
            if (sorudaki_sehir != null)
            {
                cikanSehirler.Add(sorudaki_sehir);
                soruSecildimi = true;
            }
        }
        else if (tur_ == "Dunya")
        {
            // Every map country is a candidate with equal chance, whatever its number of
            // provinces. Then one of that country's unasked provinces is drawn.
            for (int i = 0; i < map.countries.Length; i++)
            {
                ulk.Add(map.countries[i]);
            }
            int ss = Random.Range(0, ulk.Count);
            shr = ulk[ss].provinces;
            if (shr != null)
            {
                for (int i = 0; i < shr.Length; i++)
                {
                    if (!cikanSehirler.Contains(shr[i]))
                    {
                        sehirler.Add(shr[i]);
                    }
                }
            }

            int ver = Random.Range(0, sehirler.Count);
            for (int i = 0; i < sehirler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_sehir = sehirler[i];
                    if (sorudaki_sehir != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_sehir = sehirler[0];
                    }
                }
            }
            if (sorudaki_sehir != null)
            {
                cikanSehirler.Add(sorudaki_sehir);
                soruSecildimi = true;
            }
        }
    }

    // ----------- Sadece Ülkelerin Sorulduğu Kodlar ---------------

    void Ulke_Bul(string tur_)
    {
        // The candidate lists and baskentId are cleared first, so each call builds its pool from
        // scratch. cikanUlkeler carries over until the next fifth step.
        ulk.Clear();
        ulkeler.Clear();
        baskentId.Clear();

        map.enableCountryHighlight = true;    // Soruya ülkeler geliyorsa açıyoruz
                                              // Komşu Ülkelerden Sor
        if (tur_ == "Komsulardan")
        {
            // Unasked neighbours of the player's country are the candidates. For example, with
            // four neighbours of which two were asked since the last fifth step, ver is drawn from
            // 0 or 1.
            int S_ulke = map.GetCountryIndex(hangi_ulkeden);
            ulk = map.CountryNeighbours(S_ulke);
            if (ulk.Count > 0)
            {
                for (int i = 0; i < ulk.Count; i++)
                {
                    if (!cikanUlkeler.Contains(ulk[i]))
                    {
                        ulkeler.Add(ulk[i]);
                    }
                }
            }

            // Same pick as in Sehir_Bul: the entry at ver, entry 0 if that one is null, or no pick
            // from an empty list.
            int ver = Random.Range(0, ulkeler.Count);
            for (int i = 0; i < ulkeler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_ulke = ulkeler[i];
                    if (sorudaki_ulke != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_ulke = ulkeler[0];
                    }
                }
            }
            if (sorudaki_ulke != null)
            {
                cikanUlkeler.Add(sorudaki_ulke);
                soruSecildimi = true;
            }
        }

        // Kıtalardan Sor
        else if (tur_ == "Kitadan")
        {
            // Candidates share the continent string of hangi_ulkeden. The filter does not leave
            // out hangi_ulkeden itself, so the player's own country can be drawn.
            ulk2 = map.countries;

            for (int i = 0; i < ulk2.Length; i++)
            {
                if (!cikanUlkeler.Contains(ulk2[i]))
                {
                    if (ulk2[i].continent == hangi_ulkeden.continent)
                    {
                        ulkeler.Add(ulk2[i]);
                    }
                }
            }

            int ver = Random.Range(0, ulkeler.Count);
            for (int i = 0; i < ulkeler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_ulke = ulkeler[i];
                    if (sorudaki_ulke != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_ulke = ulkeler[0];
                    }
                }
            }
            if (sorudaki_ulke != null)
            {
                cikanUlkeler.Add(sorudaki_ulke);
                soruSecildimi = true;
            }
        }

        // Popüler Ülkelerden Sor
        else if (tur_ == "PopulerUlke")
        {
            // Countries are looked up by name. A name listed twice adds the same Country twice, so
            // it passes the asked filter twice and is twice as likely to be drawn.
            for (int i = 0; i < Tercihler.populer_ulkeler.Length; i++)
            {
                ulk.Add(map.GetCountry(Tercihler.populer_ulkeler[i]));
            }
            if (ulk != null)
            {
                for (int i = 0; i < ulk.Count; i++)
                {
                    if (!cikanUlkeler.Contains(ulk[i]))
                    {
                        ulkeler.Add(ulk[i]);
                    }
                }
            }

            int ver = Random.Range(0, ulkeler.Count);
            for (int i = 0; i < ulkeler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_ulke = ulkeler[i];
                    if (sorudaki_ulke != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_ulke = ulkeler[0];
                    }
                }
            }
            if (sorudaki_ulke != null)
            {
                cikanUlkeler.Add(sorudaki_ulke);
                soruSecildimi = true;
            }
        }

        // Dünyadaki Liderleri Sor
        else if (tur_ == "DunyaLideri")
        {
            // Same steps as the popular-country branch, with the names taken from
            // Tercihler.dunya_liderleri.
            for (int i = 0; i < Tercihler.dunya_liderleri.Length; i++)
            {
                ulk.Add(map.GetCountry(Tercihler.dunya_liderleri[i]));
            }
            if (ulk != null)
            {
                for (int i = 0; i < ulk.Count; i++)
                {
                    if (!cikanUlkeler.Contains(ulk[i]))
                    {
                        ulkeler.Add(ulk[i]);
                    }
                }
            }

            int ver = Random.Range(0, ulkeler.Count);
            for (int i = 0; i < ulkeler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_ulke = ulkeler[i];
                    if (sorudaki_ulke != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_ulke = ulkeler[0];
                    }
                }
            }
            if (sorudaki_ulke != null)
            {
                cikanUlkeler.Add(sorudaki_ulke);
                soruSecildimi = true;
            }
        }

        // Özel Muamele
        else if (tur_ == "Ozel")
        {
            // Every famous place is a candidate, with no asked-list filter. baskentId.Add(i) keeps
            // the place index next to its country, so the index is still known when several places
            // name the same country.
            for (int i = 0; i < Tercihler.meshur_yerler_ulke.Length; i++)
            {
                ulkeler.Add(map.GetCountry(Tercihler.meshur_yerler_ulke[i]));
                baskentId.Add(i);
            }

            int ver = Random.Range(0, ulkeler.Count);
            for (int i = 0; i < ulkeler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_ulke = ulkeler[i];
                    // Stores which famous place was drawn under the Ozel key, which Start creates
                    // with 0.
                    PlayerPrefs.SetInt("Ozel", baskentId[i]);
                    if (sorudaki_ulke != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_ulke = ulkeler[0];
                    }
                }
            }
            // The pick is not added to cikanUlkeler, so the same famous place can come up on
            // consecutive questions.
            if (sorudaki_ulke != null)
            {
                soruSecildimi = true;
            }
        }


        // Araba Markaları
        else if (tur_ == "ArabaMarkasi")
        {
            // Each entry of Tercihler.araba_markalari is looked up as a country name. A country
            // listed for several brands gets several entries and a higher chance of being drawn.
            for (int i = 0; i < Tercihler.araba_markalari.Length; i++)
            {
                ulk.Add(map.GetCountry(Tercihler.araba_markalari[i]));
            }

            for (int i = 0; i < ulk.Count; i++)
            {
                if (!cikanUlkeler.Contains(ulk[i]))
                {
                    ulkeler.Add(ulk[i]);
                }
            }

            int ver = Random.Range(0, ulkeler.Count);
            for (int i = 0; i < ulkeler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_ulke = ulkeler[i];
                    if (sorudaki_ulke != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_ulke = ulkeler[0];
                    }
                }
            }
            if (sorudaki_ulke != null)
            {
                cikanUlkeler.Add(sorudaki_ulke);
                soruSecildimi = true;
            }
        }

        // Avrupa
        else if (tur_ == "Avrupa")
        {
            // Unasked countries whose continent is Europe.
            ulk2 = map.countries;
            for (int i = 0; i < ulk2.Length; i++)
            {
                if (!cikanUlkeler.Contains(ulk2[i]))
                {
                    if (ulk2[i].continent == "Europe")
                    {
                        ulkeler.Add(ulk2[i]);
                    }
                }
            }

            int ver = Random.Range(0, ulkeler.Count);
            for (int i = 0; i < ulkeler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_ulke = ulkeler[i];
                    if (sorudaki_ulke != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_ulke = ulkeler[0];
                    }
                }
            }
            if (sorudaki_ulke != null)
            {
                cikanUlkeler.Add(sorudaki_ulke);
                soruSecildimi = true;
            }
        }

        // Amerika
        else if (tur_ == "Amerika")
        {
            // Unasked countries of either American continent, the same pool as the Amerika city
            // branch uses.
            ulk2 = map.countries;
            for (int i = 0; i < ulk2.Length; i++)
            {
                if (!cikanUlkeler.Contains(ulk2[i]))
                {
                    if (ulk2[i].continent == "South America" || ulk2[i].continent == "North America")
                    {
                        ulkeler.Add(ulk2[i]);
                    }
                }
            }

            int ver = Random.Range(0, ulkeler.Count);
            for (int i = 0; i < ulkeler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_ulke = ulkeler[i];
                    if (sorudaki_ulke != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_ulke = ulkeler[0];
                    }
                }
            }
            if (sorudaki_ulke != null)
            {
                cikanUlkeler.Add(sorudaki_ulke);
                soruSecildimi = true;
            }
        }

        // Asya
        else if (tur_ == "Asya")
        {
            // Unasked countries whose continent is Asia.
            ulk2 = map.countries;
            for (int i = 0; i < ulk2.Length; i++)
            {
                if (!cikanUlkeler.Contains(ulk2[i]))
                {
                    if (ulk2[i].continent == "Asia")
                    {
                        ulkeler.Add(ulk2[i]);
                    }
                }
            }

            int ver = Random.Range(0, ulkeler.Count);
            for (int i = 0; i < ulkeler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_ulke = ulkeler[i];
                    if (sorudaki_ulke != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_ulke = ulkeler[0];
                    }
                }
            }
            if (sorudaki_ulke != null)
            {
                cikanUlkeler.Add(sorudaki_ulke);
                soruSecildimi = true;
            }
        }

        // Afrika
        else if (tur_ == "Afrika")
        {
            // Unasked countries whose continent is Africa.
            ulk2 = map.countries;
            for (int i = 0; i < ulk2.Length; i++)
            {
                if (!cikanUlkeler.Contains(ulk2[i]))
                {
                    if (ulk2[i].continent == "Africa")
                    {
                        ulkeler.Add(ulk2[i]);
                    }
                }
            }

            int ver = Random.Range(0, ulkeler.Count);
            for (int i = 0; i < ulkeler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_ulke = ulkeler[i];
                    if (sorudaki_ulke != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_ulke = ulkeler[0];
                    }
                }
            }
            if (sorudaki_ulke != null)
            {
                cikanUlkeler.Add(sorudaki_ulke);
                soruSecildimi = true;
            }
        }

        // Random Ülkeler
        else if (tur_ == "Random")
        {
            // Every unasked map country is a candidate. With none asked yet, each one has a chance
            // of 1 over map.countries.Length.
            ulk2 = map.countries;
            for (int i = 0; i < ulk2.Length; i++)
            {
                if (!cikanUlkeler.Contains(ulk2[i]))
                {
                    ulkeler.Add(ulk2[i]);
                }
            }

            int ver = Random.Range(0, ulkeler.Count);
            for (int i = 0; i < ulkeler.Count; i++)
            {
                if (i == ver)
                {
                    sorudaki_ulke = ulkeler[i];
                    if (sorudaki_ulke != null)
                    {
                        break;
                    }
                    else
                    {
                        sorudaki_ulke = ulkeler[0];
                    }
                }
            }
            if (sorudaki_ulke != null)
            {
                cikanUlkeler.Add(sorudaki_ulke);
                soruSecildimi = true;
            }
        }
    }

    // -------- Provinceleri Rastgele Boyama Kodları -------
    void ColorizeProvinces(bool visible)
    {
        // Walks every province index of the map and toggles its surface with a fresh random
        // colour, each channel drawn from 0 to 1. Temizle calls it with false to hide them all.
        for (int i = 0; i < map.provinces.Length; i++)
        {
            Color randomColor = new Color(Random.Range(0.0f, 1.0f), Random.Range(0.0f, 1.0f), Random.Range(0.0f, 1.0f));
            map.ToggleProvinceSurface(i, visible, randomColor);
        }
    }

    /// <summary>
    /// The country counterpart, always using green. Temizle calls it with false as well.
    /// </summary>
    void ColorizeCountries(bool visible)
    {
        for (int k = 0; k < map.countries.Length; k++)
        {
            map.ToggleCountrySurface(k, visible, Color.green);
        }
    }
}
