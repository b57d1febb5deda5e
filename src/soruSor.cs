/*
 * Runs one map quiz question: Soru_Secildi copies the chosen question's flags, targets, score and
 * time from sorular.instance, then uses the WMSK map to find the country and continent of the city
 * or country being asked about. It then opens a UI panel, flies the camera, colors the provinces,
 * countries or capitals the answer may come from, and adds a click handler. When the uiManager and
 * sorular flags allow, that handler stores the clicked index in PlayerPrefs under SonSecilenSehir
 * or SonSecilenUlke and opens the confirmation panel. The tur_ string picks the branch at each
 * step, and sehir_ wins over ulke_. Start must run before Soru_Secildi because map is assigned
 * there.
 */
using System.Collections.Generic;
using UnityEngine;
using WorldMapStrategyKit;

/// <summary>
/// Singleton MonoBehaviour reached through instance; its public fields hold the state of the
/// question now being asked.
/// </summary>
public class soruSor : MonoBehaviour
{
    /// <summary>
    /// Set by the first Awake to run; any later copy leaves it pointing at the first one.
    /// </summary>
    public static soruSor instance;

    /// <summary>
    /// Assigned from WMSK.instance in Start; every map call in this class goes through it, so
    /// nothing below may run before Start.
    /// </summary>
    private WMSK map;

    /// <summary>
    /// Question flags copied from sorular.instance in Soru_Secildi: sehir_ and ulke_ choose city or
    /// country mode, duzYazi_ and bayrak_ choose the panel, and the Zoom_ flags choose the camera
    /// target. Start resets all twelve to false.
    /// </summary>
    public bool sehir_, ulke_, duzYazi_, bayrak_, ulkemeZoom_, ulkeyeZoom_, kitayaZoom_, avrupayaZoom_, amerikayaZoom_, asiayaZoom_, afrikayaZoom_, randomZoom_;

    /// <summary>
    /// Question subtype, compared by exact, case-sensitive string; a value that matches no branch
    /// leaves the map with no highlights and no click handler.
    /// </summary>
    public string tur_;

    /// <summary>
    /// Copied from player.instance for each question; used as the zoom target and as the reference
    /// country for the Komsulardan and Kitadan country questions.
    /// </summary>
    public Country hangi_ulkeden;

    /// <summary>
    /// Set only for city questions whose tur_ is not Baskent; it keeps its previous value
    /// otherwise.
    /// </summary>
    public Province sorudaki_sehir_;

    /// <summary>
    /// Set only for Baskent questions, from sorular.instance.sorudaki_sehir3.
    /// </summary>
    public City sorudaki_baskent;

    /// <summary>
    /// Country and continent of whichever of the two fields above was set; the province questions
    /// color and accept only provinces of this country.
    /// </summary>
    public Country sorudaki_sehrin_ulkesi;
    public string sorudaki_sehrin_kitasi;

    /// <summary>
    /// Set only when ulke_ is true, together with its continent below.
    /// </summary>
    public Country sorudaki_ulke_;
    public string sorudaki_ulkenin_kitasi;

    /// <summary>
    /// Copied from sorular.instance along with the rest of the question.
    /// </summary>
    public int soru_puani;
    public float soru_suresi;

    /// <summary>
    /// Map indices of capital cities accepted in a Baskent question; cleared and refilled on each
    /// such question.
    /// </summary>
    List<int> pIndexs;

    void Awake()
    {
        if(instance == null)
        {
            instance = this;
        }
    }

    void Start()
    {
        // Cached first, because SonSecilenRenkleriKapat and every later map call read it.
        map = WMSK.instance;

        // Clears the public flags, overriding any values set in the Inspector, until Soru_Secildi
        // copies real ones.
        sehir_ = false;
        ulke_ = false;
        duzYazi_ = false;
        bayrak_ = false;
        ulkemeZoom_ = false;
        ulkeyeZoom_ = false;
        kitayaZoom_ = false;
        avrupayaZoom_ = false;
        asiayaZoom_ = false;
        amerikayaZoom_ = false;
        afrikayaZoom_ = false;
        randomZoom_ = false;

        pIndexs = new List<int>();

        // The value read here is not used. Only the else branch changes state.
        if (PlayerPrefs.HasKey("SonSecilenSehir"))
        {
            PlayerPrefs.GetInt("SonSecilenSehir");
        }
        else
        {
            // Stores 0 when no city pick has been saved; the city click handlers overwrite this
            // key.
            PlayerPrefs.SetInt("SonSecilenSehir", 0);
        }

        if (PlayerPrefs.HasKey("SonSecilenUlke"))
        {
            PlayerPrefs.GetInt("SonSecilenUlke");
        }
        else
        {
            // Stores 0 when missing; SonSecilenRenkleriKapat reads this key, so on a first run the
            // first question hides the surface of country index 0.
            PlayerPrefs.SetInt("SonSecilenUlke", 0);
        }

    }


    /// <summary>
    /// Forwards to sorular.instance.Soru_Tipi_Sec and does nothing else here.
    /// </summary>
    public void Yeni_Soru_Cagir()
    {
        sorular.instance.Soru_Tipi_Sec();

    }

    /// <summary>
    /// The order matters: fields are copied first, then the panel, zoom and map setup run, and the
    /// time panel is refreshed last.
    /// </summary>
    public void Soru_Secildi()
    {
        // Runs before the new fields are copied and uses only the saved SonSecilenUlke index, so
        // the country picked in the previous question loses its surface.
        SonSecilenRenkleriKapat();

        hangi_ulkeden = player.instance.hangi_ulkeden;

        sehir_ = sorular.instance.sehir;
        ulke_ = sorular.instance.ulke;
        duzYazi_ = sorular.instance.duzYazi;
        bayrak_ = sorular.instance.bayrak;
        ulkemeZoom_ = sorular.instance.ulkemeZoom;
        ulkeyeZoom_ = sorular.instance.ulkeyeZoom;
        kitayaZoom_ = sorular.instance.kitayaZoom;
        avrupayaZoom_ = sorular.instance.avrupayaZoom;
        afrikayaZoom_ = sorular.instance.afrikayaZoom;
        amerikayaZoom_ = sorular.instance.amerikayaZoom;
        asiayaZoom_ = sorular.instance.asiayaZoom;
        randomZoom_ = sorular.instance.randomZoom;
        tur_ = sorular.instance.tur;
        soru_puani = sorular.instance.soru_puani;
        soru_suresi = sorular.instance.soru_suresi;

        if (sehir_)
        {
            // Baskent questions carry a City in sorudaki_sehir3 and all other city questions carry
            // a Province; both give the country through countryIndex, and from that the continent.
            if(tur_ != "Baskent")
            {
                sorudaki_sehir_ = sorular.instance.sorudaki_sehir;
                sorudaki_sehrin_ulkesi = map.GetCountry(sorudaki_sehir_.countryIndex);
                sorudaki_sehrin_kitasi = sorudaki_sehrin_ulkesi.continent;
            }
            else if (tur_ == "Baskent")
            {
                sorudaki_baskent = sorular.instance.sorudaki_sehir3;
                sorudaki_sehrin_ulkesi = map.GetCountry(sorudaki_baskent.countryIndex);
                sorudaki_sehrin_kitasi = sorudaki_sehrin_ulkesi.continent;
            }


        }

        // This is not else-if, so both blocks run if both flags are set, but the map setup below
        // then follows sehir_ only.
        if (ulke_)
        {
            sorudaki_ulke_ = sorular.instance.sorudaki_ulke;
            sorudaki_ulkenin_kitasi = sorudaki_ulke_.continent;
        }

        // Zoom_Kontrol must come after the fields above, because its ulkeyeZoom_ case flies to
        // sorudaki_sehrin_ulkesi.
        Soru_Paneli_Kontrol();
        Zoom_Kontrol();

        // City mode wins when both flags are true; with neither set, no highlights or click
        // handlers are added.
        if (sehir_)
        {
            Sehri_Illere_Bol_Kontrol();
        }
        else if (ulke_)
        {
            Map_Ulke_Kontrol();
        }

        // Runs for every question, including ones that match no panel or map branch.
        uiManager.instance.Panel_Time_Guncelle();
    }

    /// <summary>
    /// Reads the country index saved by the last country click (0 if none was saved) and hides that
    /// country's colored surface; province surfaces colored for city questions are not touched
    /// here.
    /// </summary>
    void SonSecilenRenkleriKapat()
    {
        int _sonUlke = PlayerPrefs.GetInt("SonSecilenUlke");
        map.HideCountrySurface(_sonUlke);
    }

    void Soru_Paneli_Kontrol()
    {
        // The first matching pair wins: a text question, city or country, opens Panel_Bir, and a
        // flag country question opens Panel_Iki, or Panel_Ozel when tur_ is Ozel. Other
        // combinations, such as sehir_ with bayrak_, open no panel here.
        if (sehir_ == true && duzYazi_ == true)
        {
            uiManager.instance.Panel_Bir_Ac();

        }
        else if (ulke_ == true && duzYazi_ == true)
        {
            uiManager.instance.Panel_Bir_Ac();

        }
        else if (ulke_ == true && bayrak_ == true)
        {
            if(tur_ != "Ozel")
            {
                uiManager.instance.Panel_Iki_Ac();

            }
            else if (tur_ == "Ozel")
            {
                uiManager.instance.Panel_Ozel_Ac();

            }


        }
    }

    /// <summary>
    /// Picks a FlyToCountry target from the first true flag in each mode; the arguments are country
    /// name, flight duration and zoom level, and every call uses a duration of 2.
    /// </summary>
    void Zoom_Kontrol()
    {
        if(sehir_ == true)
        {
            if (ulkemeZoom_ == true)
            {
                // City questions zoom to 0.17 on the player's country or on the asked city's
                // country; any other city question flies to the player's country at 1.
                map.FlyToCountry(hangi_ulkeden.name, 2f, 0.17f);
            }
            else if( ulkeyeZoom_ == true)
            {
                map.FlyToCountry(sorudaki_sehrin_ulkesi.name, 2f, 0.17f);

            }
            else
            {
                // Here 2 is an int literal converted to float, the same duration as the other
                // calls.
                map.FlyToCountry(hangi_ulkeden.name, 2, 1f);
            }
        }
        else if(ulke_ == true)
        {
            // In country mode the flags are tested in this order: ulkemeZoom_, kitayaZoom_, then
            // the four region flags; kitayaZoom_ flies to the player's own country at 0.25.
            if (ulkemeZoom_ == true)
            {
                map.FlyToCountry(hangi_ulkeden.name, 2f, 0.17f);

            }
            else if(kitayaZoom_ == true)
            {
                map.FlyToCountry(hangi_ulkeden.name, 2f, 0.25f);

            }
            else if(avrupayaZoom_ == true)
            {
                // Each region zoom uses one fixed country name as its camera target, at zoom 0.4.
                map.FlyToCountry("Germany", 2f, 0.4f);

            }
            else if(amerikayaZoom_ == true)
            {
                map.FlyToCountry("Mexico", 2f, 0.4f);

            }
            else if(afrikayaZoom_ == true)
            {
                map.FlyToCountry("Angola", 2f, 0.4f);

            }
            else if(asiayaZoom_ == true)
            {
                map.FlyToCountry("Pakistan", 2f, 0.4f);

            }
            else if (randomZoom_ == true)
            {
                // randomZoom_ produces the same call as the fallback below.
                map.FlyToCountry(hangi_ulkeden.name, 2f, 1f);

            }
            else
            {
                map.FlyToCountry(hangi_ulkeden.name, 2f, 1f);
            }

        }

    }

    /// <summary>
    /// Colors the candidate provinces or capitals for a city question and adds an OnProvinceClick
    /// or OnCityClick handler. Handlers are added with += and are not removed here, so handlers
    /// from earlier questions stay attached; each one checks tur_ against its own subtype, so
    /// handlers of other subtypes stay idle.
    /// </summary>
    void Sehri_Illere_Bol_Kontrol()
    {
        if(sehir_ == true)
        {
            if (tur_ == "Ulkesinden")
            {
                // Each province of the asked city's country gets its own random RGB color, with
                // each channel drawn from 0 to 1, rather than one shared color.
                for (int i = 0; i < sorudaki_sehrin_ulkesi.provinces.Length; i++)
                {
                    Color _myC = new Color(Random.Range(0f, 1f), Random.Range(0f, 1f), Random.Range(0f, 1f));

                    // The country's provinces array holds Province objects; GetProvinceIndex turns
                    // each one into the map-wide index that ToggleProvinceSurface needs.
                    int _index = map.GetProvinceIndex(sorudaki_sehrin_ulkesi.provinces[i]);

                    map.ToggleProvinceSurface(_index, true, _myC);
                }

                map.OnProvinceClick += (provinceIndex, regionIndex, buttonIndex) =>
                {
                    // Accepts a click only on a province of the asked city's country, read from
                    // the field at click time, and only while eminmisin and cevap_verildi are
                    // false and soruSecildimi is true. Example: with that country at index 10, a
                    // province whose countryIndex is 11 is ignored.
                    if (map.provinces[provinceIndex].countryIndex == map.GetCountryIndex(sorudaki_sehrin_ulkesi) && uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "Ulkesinden")
                    {
                        // The map-wide province index is stored, not the province's position
                        // within its country.
                        PlayerPrefs.SetInt("SonSecilenSehir", provinceIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };

            }
            else if (tur_ == "PopulerSehir")
            {
                // Tercihler.populer_sehirler and populer_sehirler_ulke are read as parallel
                // arrays: entry i of each gives one province and its country, and the loop length
                // comes from populer_sehirler alone.
                for (int i = 0; i < Tercihler.populer_sehirler.Length; i++)
                {
                    int _index = map.GetProvinceIndex(Tercihler.populer_sehirler_ulke[i], Tercihler.populer_sehirler[i]);

                    // All popular-city provinces share one red fill.
                    map.ToggleProvinceSurface(_index, true, Color.red);
                }

                map.OnProvinceClick += (provinceIndex, regionIndex, buttonIndex) =>
                {
                    // There is no country check here: any clicked province passes once the flags
                    // allow, including uncolored ones.
                    if (uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "PopulerSehir")
                    {
                        PlayerPrefs.SetInt("SonSecilenSehir", provinceIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };
            }
            else if (tur_ == "Komsulardan")
            {
                // Same setup and acceptance rule as Ulkesinden, keyed to tur_ Komsulardan; the
                // provinces come from the asked city's country.
                for (int i = 0; i < sorudaki_sehrin_ulkesi.provinces.Length; i++)
                {
                    Color _myC = new Color(Random.Range(0f, 1f), Random.Range(0f, 1f), Random.Range(0f, 1f));

                    int _index = map.GetProvinceIndex(sorudaki_sehrin_ulkesi.provinces[i]);

                    map.ToggleProvinceSurface(_index, true, _myC);
                }

                map.OnProvinceClick += (provinceIndex, regionIndex, buttonIndex) =>
                {
                    if (map.provinces[provinceIndex].countryIndex == map.GetCountryIndex(sorudaki_sehrin_ulkesi) && uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "Komsulardan")
                    {
                        PlayerPrefs.SetInt("SonSecilenSehir", provinceIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };

            }
            else if(tur_ == "Baskent")
            {
                // Clearing first means Contains below sees only the capitals gathered by this
                // call.
                pIndexs.Clear();

                // Capital questions show city markers and turn province highlighting off.
                map.showCities = true;
                map.enableProvinceHighlight = false;

                // GetCities with the CountryCapital filter is called again for the count, for each
                // loop test and for each item. Example: three capitals with city indices 4, 9 and
                // 20 make pIndexs [4, 9, 20].
                if (map.GetCities(false, CITY_CLASS_FILTER.CountryCapital).Count > 0)
                {
                    for (int i = 0; i < map.GetCities(false, CITY_CLASS_FILTER.CountryCapital).Count; i++)
                    {
                        int _index = map.GetCityIndex(map.GetCities(false, CITY_CLASS_FILTER.CountryCapital)[i]);

                        pIndexs.Add(_index);
                    }
                }

                map.OnCityClick += (cityIndex, buttonIndex) =>
                {
                    // A click on a city whose index is not in pIndexs, such as 5 in the example
                    // above, is ignored.
                    if (uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "Baskent" && pIndexs.Contains(cityIndex))
                    {
                        // For capitals the value saved under SonSecilenSehir is a city index,
                        // while other city questions save a province index under the same key.
                        PlayerPrefs.SetInt("SonSecilenSehir", cityIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };

            }
            else if(tur_ == "Avrupa")
            {
                // The Avrupa, Amerika, Asya, Afrika and Dunya city questions repeat the Ulkesinden
                // pattern; each differs only in the tur_ value its handler checks.
                for (int i = 0; i < sorudaki_sehrin_ulkesi.provinces.Length; i++)
                {
                    Color _myC = new Color(Random.Range(0f, 1f), Random.Range(0f, 1f), Random.Range(0f, 1f));

                    int _index = map.GetProvinceIndex(sorudaki_sehrin_ulkesi.provinces[i]);

                    map.ToggleProvinceSurface(_index, true, _myC);
                }

                map.OnProvinceClick += (provinceIndex, regionIndex, buttonIndex) =>
                {
                    // Only provinces of the asked city's country are accepted; the region named in
                    // tur_ does not narrow the choice further.
                    if (map.provinces[provinceIndex].countryIndex == map.GetCountryIndex(sorudaki_sehrin_ulkesi) && uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "Avrupa")
                    {
                        PlayerPrefs.SetInt("SonSecilenSehir", provinceIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };
            }
            else if (tur_ == "Amerika")
            {
                for (int i = 0; i < sorudaki_sehrin_ulkesi.provinces.Length; i++)
                {
                    Color _myC = new Color(Random.Range(0f, 1f), Random.Range(0f, 1f), Random.Range(0f, 1f));

                    int _index = map.GetProvinceIndex(sorudaki_sehrin_ulkesi.provinces[i]);

                    map.ToggleProvinceSurface(_index, true, _myC);
                }

                map.OnProvinceClick += (provinceIndex, regionIndex, buttonIndex) =>
                {
                    if (map.provinces[provinceIndex].countryIndex == map.GetCountryIndex(sorudaki_sehrin_ulkesi) && uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "Amerika")
                    {
                        PlayerPrefs.SetInt("SonSecilenSehir", provinceIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };
            }
            else if (tur_ == "Asya")
            {
                for (int i = 0; i < sorudaki_sehrin_ulkesi.provinces.Length; i++)
                {
                    Color _myC = new Color(Random.Range(0f, 1f), Random.Range(0f, 1f), Random.Range(0f, 1f));

                    int _index = map.GetProvinceIndex(sorudaki_sehrin_ulkesi.provinces[i]);

                    map.ToggleProvinceSurface(_index, true, _myC);
                }

                map.OnProvinceClick += (provinceIndex, regionIndex, buttonIndex) =>
                {
                    if (map.provinces[provinceIndex].countryIndex == map.GetCountryIndex(sorudaki_sehrin_ulkesi) && uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "Asya")
                    {
                        PlayerPrefs.SetInt("SonSecilenSehir", provinceIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };
            }
            else if (tur_ == "Afrika")
            {
                for (int i = 0; i < sorudaki_sehrin_ulkesi.provinces.Length; i++)
                {
                    Color _myC = new Color(Random.Range(0f, 1f), Random.Range(0f, 1f), Random.Range(0f, 1f));

                    int _index = map.GetProvinceIndex(sorudaki_sehrin_ulkesi.provinces[i]);

                    map.ToggleProvinceSurface(_index, true, _myC);
                }

                map.OnProvinceClick += (provinceIndex, regionIndex, buttonIndex) =>
                {
                    if (map.provinces[provinceIndex].countryIndex == map.GetCountryIndex(sorudaki_sehrin_ulkesi) && uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "Afrika")
                    {
                        PlayerPrefs.SetInt("SonSecilenSehir", provinceIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };
            }
            else if (tur_ == "Dunya")
            {
                for (int i = 0; i < sorudaki_sehrin_ulkesi.provinces.Length; i++)
                {
                    Color _myC = new Color(Random.Range(0f, 1f), Random.Range(0f, 1f), Random.Range(0f, 1f));

                    int _index = map.GetProvinceIndex(sorudaki_sehrin_ulkesi.provinces[i]);

                    map.ToggleProvinceSurface(_index, true, _myC);
                }

                map.OnProvinceClick += (provinceIndex, regionIndex, buttonIndex) =>
                {
                    // Same acceptance rule as the other region subtypes, keyed to tur_ Dunya.
                    if (map.provinces[provinceIndex].countryIndex == map.GetCountryIndex(sorudaki_sehrin_ulkesi) && uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "Dunya")
                    {
                        PlayerPrefs.SetInt("SonSecilenSehir", provinceIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };
            }

        }
    }

    /// <summary>
    /// Country-mode counterpart: colors the candidate countries with one shared color and adds an
    /// OnCountryClick handler that saves the clicked country index under SonSecilenUlke. As with
    /// provinces, handlers build up across questions and filter on tur_.
    /// </summary>
    void Map_Ulke_Kontrol()
    {
        if(ulke_ == true)
        {
            if (tur_ == "Komsulardan")
            {
                // For neighbour questions the player's country, not the asked one, is the center.
                int _indexC = map.GetCountryIndex(hangi_ulkeden);


                // Random.Range with int bounds excludes the upper bound, so values run from 0 to 4
                // and every branch below can occur; cyan is only the starting value. Example: 3
                // gives green.
                int _color = Random.Range(0, 5);
                Color _colorC = Color.cyan;

                if (_color == 0)
                {
                    _colorC = Color.blue;
                }
                else if (_color == 1)
                {
                    _colorC = Color.red;
                }
                else if (_color == 2)
                {
                    _colorC = Color.cyan;
                }
                else if (_color == 3)
                {
                    _colorC = Color.green;
                }
                else if (_color == 4)
                {
                    _colorC = Color.magenta;
                }


                // CountryNeighbours is evaluated for the count and again for each item; every
                // neighbour is colored by name with the chosen color.
                for (int i = 0; i < map.CountryNeighbours(_indexC).Count; i++)
                {
                    map.ToggleCountrySurface(map.CountryNeighbours(_indexC)[i].name, true, _colorC);
                }


                map.OnCountryClick += (countryIndex, regionIndex, buttonIndex) =>
                {
                    // Accepts a click only when the clicked Country object is in the neighbour
                    // list; _indexC is a captured local, so the check stays tied to the player's
                    // country at the time the handler was added.
                    if (map.CountryNeighbours(_indexC).Contains(map.GetCountry(countryIndex))  && uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "Komsulardan")
                    {
                        PlayerPrefs.SetInt("SonSecilenUlke", countryIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };
            }
            else if (tur_ == "Kitadan")
            {
                // Unlike _indexC above, hangi_ulkeden is a field, so the Kitadan handler reads the
                // player's continent when the click happens.
                int _color = Random.Range(0, 5);
                Color _colorC = Color.cyan;

                if (_color == 0)
                {
                    _colorC = Color.blue;
                }
                else if (_color == 1)
                {
                    _colorC = Color.red;
                }
                else if (_color == 2)
                {
                    _colorC = Color.cyan;
                }
                else if (_color == 3)
                {
                    _colorC = Color.green;
                }
                else if (_color == 4)
                {
                    _colorC = Color.magenta;
                }

                // Every country whose continent string equals the player's, including the player's
                // own country, gets the same color.
                for (int i = 0; i < map.countries.Length; i++)
                {
                    if (map.countries[i].continent == hangi_ulkeden.continent)
                    {
                        map.ToggleCountrySurface(map.countries[i].name, true, _colorC);
                    }
                }

                map.OnCountryClick += (countryIndex, regionIndex, buttonIndex) =>
                {
                    if (map.GetCountry(countryIndex).continent == hangi_ulkeden.continent && uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "Kitadan")
                    {
                        PlayerPrefs.SetInt("SonSecilenUlke", countryIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };
            }
            else if(tur_ == "Avrupa")
            {
                int _color = Random.Range(0, 5);
                Color _colorC = Color.cyan;

                if (_color == 0)
                {
                    _colorC = Color.blue;
                }
                else if (_color == 1)
                {
                    _colorC = Color.red;
                }
                else if (_color == 2)
                {
                    _colorC = Color.cyan;
                }
                else if (_color == 3)
                {
                    _colorC = Color.green;
                }
                else if (_color == 4)
                {
                    _colorC = Color.magenta;
                }

                // Continent names are matched as exact strings in both the coloring loop and the
                // click check.
                for (int i = 0; i < map.countries.Length; i++)
                {
                    if (map.countries[i].continent == "Europe")
                    {
                        map.ToggleCountrySurface(map.countries[i].name, true, _colorC);
                    }
                }

                map.OnCountryClick += (countryIndex, regionIndex, buttonIndex) =>
                {
                    if (map.GetCountry(countryIndex).continent == "Europe" && uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "Avrupa")
                    {
                        PlayerPrefs.SetInt("SonSecilenUlke", countryIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };
            }
            else if (tur_ == "Amerika")
            {
                int _color = Random.Range(0, 5);
                Color _colorC = Color.cyan;

                if (_color == 0)
                {
                    _colorC = Color.blue;
                }
                else if (_color == 1)
                {
                    _colorC = Color.red;
                }
                else if (_color == 2)
                {
                    _colorC = Color.cyan;
                }
                else if (_color == 3)
                {
                    _colorC = Color.green;
                }
                else if (_color == 4)
                {
                    _colorC = Color.magenta;
                }

                for (int i = 0; i < map.countries.Length; i++)
                {
                    // Amerika spans two continent strings, South America and North America, in
                    // both the coloring and the click check.
                    if (map.countries[i].continent == "South America" || map.countries[i].continent == "North America")
                    {
                        map.ToggleCountrySurface(map.countries[i].name, true, _colorC);
                    }
                }

                map.OnCountryClick += (countryIndex, regionIndex, buttonIndex) =>
                {
                    // Same conditions as the other handlers, split into nested ifs; the order of
                    // the tests does not change the result.
                    if (uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false)
                    {
                        if (map.GetCountry(countryIndex).continent == "South America" || map.GetCountry(countryIndex).continent == "North America")
                        {
                            if (tur_ == "Amerika" && sorular.instance.soruSecildimi == true)
                            {
                                PlayerPrefs.SetInt("SonSecilenUlke", countryIndex);
                                uiManager.instance.Panel_Eminmisin_Ac();
                            }
                        }
                    }
                };
            }
            else if (tur_ == "Asya")
            {
                int _color = Random.Range(0, 5);
                Color _colorC = Color.cyan;

                if (_color == 0)
                {
                    _colorC = Color.blue;
                }
                else if (_color == 1)
                {
                    _colorC = Color.red;
                }
                else if (_color == 2)
                {
                    _colorC = Color.cyan;
                }
                else if (_color == 3)
                {
                    _colorC = Color.green;
                }
                else if (_color == 4)
                {
                    _colorC = Color.magenta;
                }

                for (int i = 0; i < map.countries.Length; i++)
                {
                    if (map.countries[i].continent == "Asia")
                    {
                        map.ToggleCountrySurface(map.countries[i].name, true, _colorC);
                    }
                }

                map.OnCountryClick += (countryIndex, regionIndex, buttonIndex) =>
                {
                    // Same pattern as Avrupa, keyed to the Asia continent string and tur_ Asya.
                    if (map.GetCountry(countryIndex).continent == "Asia" && uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && tur_ == "Asya" && sorular.instance.soruSecildimi == true)
                    {
                        PlayerPrefs.SetInt("SonSecilenUlke", countryIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }

                };
            }
            else if (tur_ == "Afrika")
            {
                int _color = Random.Range(0, 5);
                Color _colorC = Color.cyan;

                if (_color == 0)
                {
                    _colorC = Color.blue;
                }
                else if (_color == 1)
                {
                    _colorC = Color.red;
                }
                else if (_color == 2)
                {
                    _colorC = Color.cyan;
                }
                else if (_color == 3)
                {
                    _colorC = Color.green;
                }
                else if (_color == 4)
                {
                    _colorC = Color.magenta;
                }

                for (int i = 0; i < map.countries.Length; i++)
                {
                    if (map.countries[i].continent == "Africa")
                    {
                        map.ToggleCountrySurface(map.countries[i].name, true, _colorC);
                    }
                }

                map.OnCountryClick += (countryIndex, regionIndex, buttonIndex) =>
                {
                    // Same pattern, keyed to the Africa continent string and tur_ Afrika.
                    if (map.GetCountry(countryIndex).continent == "Africa" && uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && tur_ == "Afrika" && sorular.instance.soruSecildimi == true)
                    {
                        PlayerPrefs.SetInt("SonSecilenUlke", countryIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };
            }
            else if (tur_ == "Random")
            {
                // Random, PopulerUlke, DunyaLideri, Ozel and ArabaMarkasi color nothing and accept
                // a click on any country once the flags allow; they differ only in the tur_ value
                // checked.
                map.OnCountryClick += (countryIndex, regionIndex, buttonIndex) =>
                {
                    if (uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "Random")
                    {
                        PlayerPrefs.SetInt("SonSecilenUlke", countryIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };
            }
            else if(tur_ == "PopulerUlke")
            {

                map.OnCountryClick += (countryIndex, regionIndex, buttonIndex) =>
                {
                    if (uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "PopulerUlke")
                    {
                        PlayerPrefs.SetInt("SonSecilenUlke", countryIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };
            }
            else if (tur_ == "DunyaLideri")
            {

                map.OnCountryClick += (countryIndex, regionIndex, buttonIndex) =>
                {
                    if (uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "DunyaLideri")
                    {
                        PlayerPrefs.SetInt("SonSecilenUlke", countryIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };
            }
            else if (tur_ == "Ozel")
            {

                // Ozel is also the subtype that makes Soru_Paneli_Kontrol open Panel_Ozel instead
                // of Panel_Iki.
                map.OnCountryClick += (countryIndex, regionIndex, buttonIndex) =>
                {
                    if (uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "Ozel")
                    {
                        PlayerPrefs.SetInt("SonSecilenUlke", countryIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };
            }
            else if (tur_ == "ArabaMarkasi")
            {

                map.OnCountryClick += (countryIndex, regionIndex, buttonIndex) =>
                {
                    if (uiManager.instance.eminmisin == false && uiManager.instance.cevap_verildi == false && sorular.instance.soruSecildimi == true && tur_ == "ArabaMarkasi")
                    {
                        // As in every country handler, the saved value is the map-wide country
                        // index that SonSecilenRenkleriKapat hides at the start of the next
                        // question.
                        PlayerPrefs.SetInt("SonSecilenUlke", countryIndex);
                        uiManager.instance.Panel_Eminmisin_Ac();
                    }
                };
            }
        }
    }
}
