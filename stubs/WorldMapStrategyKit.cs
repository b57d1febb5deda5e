// Stand-in for World Map Strategy Kit (WorldMapStrategyKit), the map renderer with its world data.
// The world is read from world.txt beside it, the map asset's data cut down to the countries the game
// needs. Nothing is drawn: coloured surfaces, highlights and the last flight are kept as state that
// the host prints, and the host's clicks raise the kit's click events.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace WorldMapStrategyKit
{
    public static class CITY_CLASS_FILTER
    {
        public const int CountryCapital = 4;
    }

    public class Country
    {
        public string name;
        public string continent;
        public Province[] provinces;
        public bool hidden;
        internal readonly List<Country> neighbours = new List<Country>();
    }

    public class Province
    {
        public string name;
        public int countryIndex;
        internal readonly List<Province> neighbours = new List<Province>();
    }

    public class City
    {
        public string name;
        public int countryIndex;
        public int cityClass;
    }

    public delegate void OnCountryClickEvent(int countryIndex, int regionIndex, int buttonIndex);
    public delegate void OnProvinceClickEvent(int provinceIndex, int regionIndex, int buttonIndex);
    public delegate void OnCityClickEvent(int cityIndex, int buttonIndex);

    public class WMSK : MonoBehaviour
    {
        /// <summary>The map of the current scene.</summary>
        public static WMSK instance { get; private set; }

        public Country[] countries;
        public Province[] provinces;
        public City[] cities;

        /// <summary>
        /// These settings are only stored here, and the host reads three of them for its printout.
        /// In the kit they change highlighting, city markers and mouse dragging.
        /// </summary>
        public bool enableCountryHighlight = true, enableProvinceHighlight = true, showCities = true, respectOtherUI, allowUserDrag = true;
        public float mouseDragSensitivity = 0.5f, mouseWheelSensitivity = 0.5f;

        public event OnCountryClickEvent OnCountryClick;
        public event OnProvinceClickEvent OnProvinceClick;
        public event OnCityClickEvent OnCityClick;

        /// <summary>What is drawn: a Color or a Texture2D by country or province index.</summary>
        public readonly Dictionary<int, object> countrySurfaces = new Dictionary<int, object>(), provinceSurfaces = new Dictionary<int, object>();
        /// <summary>The place last flown to, and the zoom.</summary>
        public string flownTo;
        public float flownZoom;

        void Awake()
        {
            instance = this;
            Load(Path.Combine(AppContext.BaseDirectory, "world.txt"));
        }

        /// <summary>
        /// A country line is "name;continent;capital;neighbours", each of its provinces follows on an
        /// indented line "name;neighbouring provinces". A neighbour is listed on one side only.
        /// </summary>
        void Load(string file)
        {
            var countryList = new List<Country>();
            var provinceList = new List<Province>();
            var cityList = new List<City>();
            var links = new List<(Country, string)>();
            var provinceLinks = new List<(Province, string)>();
            var own = new List<List<Province>>();
            foreach (string line in File.ReadAllLines(file).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")))
            {
                string[] f = line.Trim().Split(';');
                if (!char.IsWhiteSpace(line[0]))
                {
                    cityList.Add(new City { name = f[2], countryIndex = countryList.Count, cityClass = CITY_CLASS_FILTER.CountryCapital });
                    links.Add((new Country { name = f[0], continent = f[1] }, f[3]));
                    countryList.Add(links[links.Count - 1].Item1);
                    own.Add(new List<Province>());
                }
                else
                {
                    var p = new Province { name = f[0], countryIndex = countryList.Count - 1 };
                    own[p.countryIndex].Add(p);
                    provinceList.Add(p);
                    provinceLinks.Add((p, f[1]));
                }
            }
            countries = countryList.ToArray();
            provinces = provinceList.ToArray();
            cities = cityList.ToArray();
            for (int i = 0; i < countries.Length; i++)
            {
                countries[i].provinces = own[i].ToArray();
            }
            foreach (var (c, names) in links)
            {
                foreach (string n in Names(names))
                {
                    Country o = countryList.Single(x => x.name == n);
                    Link(c.neighbours, c, o.neighbours, o);
                }
            }
            foreach (var (p, names) in provinceLinks)
            {
                foreach (string n in Names(names))
                {
                    Province o = own[p.countryIndex].Single(x => x.name == n);
                    Link(p.neighbours, p, o.neighbours, o);
                }
            }
        }

        static IEnumerable<string> Names(string list) => list.Split(',').Select(n => n.Trim()).Where(n => n.Length > 0);

        static void Link<T>(List<T> mine, T me, List<T> theirs, T them)
        {
            if (!mine.Contains(them))
            {
                mine.Add(them);
                theirs.Add(me);
            }
        }

        public Country GetCountry(string name) => countries.FirstOrDefault(c => c.name == name);
        public Country GetCountry(int countryIndex) => countryIndex >= 0 && countryIndex < countries.Length ? countries[countryIndex] : null;
        public int GetCountryIndex(string name) => Array.FindIndex(countries, c => c.name == name);
        public int GetCountryIndex(Country country) => Array.IndexOf(countries, country);

        public Province GetProvince(int provinceIndex) => provinceIndex >= 0 && provinceIndex < provinces.Length ? provinces[provinceIndex] : null;
        public Province GetProvince(string provinceName, string countryName) => GetProvince(GetProvinceIndex(countryName, provinceName));
        public int GetProvinceIndex(Province province) => Array.IndexOf(provinces, province);
        public int GetProvinceIndex(string countryName, string provinceName) =>
            Array.FindIndex(provinces, p => p.name == provinceName && countries[p.countryIndex].name == countryName);

        public List<Country> CountryNeighbours(int countryIndex) => new List<Country>(GetCountry(countryIndex)?.neighbours ?? new List<Country>());
        public List<Province> ProvinceNeighbours(int provinceIndex) => new List<Province>(GetProvince(provinceIndex)?.neighbours ?? new List<Province>());

        public List<City> GetCities(bool onlyVisible, int classFilter) => cities.Where(c => (c.cityClass & classFilter) != 0).ToList();
        public List<City> GetCities(Country country, bool onlyVisible, int classFilter) => GetCities(onlyVisible, classFilter).Where(c => countries[c.countryIndex] == country).ToList();
        public City GetCity(int cityIndex) => cityIndex >= 0 && cityIndex < cities.Length ? cities[cityIndex] : null;
        public int GetCityIndex(City city) => Array.IndexOf(cities, city);
        public string GetCityCountryName(City city) => countries[city.countryIndex].name;

        public void ToggleCountrySurface(int countryIndex, bool visible, Color color) => Paint(countrySurfaces, countryIndex, countries.Length, visible, color);
        public void ToggleCountrySurface(string name, bool visible, Color color) => ToggleCountrySurface(GetCountryIndex(name), visible, color);
        public void ToggleCountryMainRegionSurface(int countryIndex, bool visible, Texture2D texture) => Paint(countrySurfaces, countryIndex, countries.Length, visible, texture);
        public void HideCountrySurface(int countryIndex) => countrySurfaces.Remove(countryIndex);
        public void ToggleProvinceSurface(int provinceIndex, bool visible, Color color) => Paint(provinceSurfaces, provinceIndex, provinces.Length, visible, color);
        public void HideProvinceSurfaces() => provinceSurfaces.Clear();

        /// <summary>Nothing is hovered in this stand-in, so there is no highlight to hide.</summary>
        public void HideCountryRegionHighlights(bool destroyCachedSurfaces)
        {
        }

        static void Paint(Dictionary<int, object> surfaces, int index, int count, bool visible, object look)
        {
            if (index < 0 || index >= count)
            {
                return;
            }
            if (visible)
            {
                surfaces[index] = look;
            }
            else
            {
                surfaces.Remove(index);
            }
        }

        /// <summary>
        /// A flight here ends at once, setting flownTo and flownZoom with duration ignored, whereas
        /// the kit moves the view over that many seconds. An index out of range leaves the last
        /// flight as it was.
        /// </summary>
        public void FlyToCountry(int countryIndex, float duration, float zoomLevel) => Fly(GetCountry(countryIndex)?.name, zoomLevel);
        public void FlyToCountry(string name, float duration, float zoomLevel) => FlyToCountry(GetCountryIndex(name), duration, zoomLevel);
        public void FlyToProvince(int provinceIndex, float duration, float zoomLevel) => Fly(GetProvince(provinceIndex)?.name, zoomLevel);
        public void FlyToCity(int cityIndex, float duration, float zoomLevel) => Fly(GetCity(cityIndex)?.name, zoomLevel);

        void Fly(string place, float zoomLevel)
        {
            if (place != null)
            {
                flownTo = place;
                flownZoom = zoomLevel;
            }
        }

        /// <summary>The host's clicks on the map.</summary>
        public void ClickCountry(int countryIndex) => OnCountryClick?.Invoke(countryIndex, 0, 0);
        public void ClickProvince(int provinceIndex) => OnProvinceClick?.Invoke(provinceIndex, 0, 0);
        public void ClickCity(int cityIndex) => OnCityClick?.Invoke(cityIndex, 0);
    }
}
