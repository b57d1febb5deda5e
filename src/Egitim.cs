/*
 * Fills an info panel for whatever the player clicks on the map. Start hides the flag, clears the
 * name texts and subscribes handlers to the map's city, country and province click events. A
 * country click loads a flag sprite from Resources under "SpriteFlags/" plus the country name, and
 * looks up the capital. It then reads population and area from the bolge component on a scene
 * object named exactly like the country.
 */
using WorldMapStrategyKit;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using KetosGames.SceneTransition;

public class Egitim : MonoBehaviour {
	WMSK map;

	public Image bayrak;
	public Text ulkeAdi;
	public Text baskentAdi;
	public Text provinceAdi;
	public Text cityAdi;
	public Text nufus;
	public Text yuzolcum;
	
	void Start () {
		map = WMSK.instance;

		// The flag image stays hidden until the first country click turns it on.
		bayrak.gameObject.SetActive (false);
		ulkeAdi.text = string.Empty;
		baskentAdi.text = string.Empty;
		provinceAdi.text = string.Empty;
		cityAdi.text = string.Empty;
		
		
		map.OnCityClick += delegate(int cityIndex, int buttonIndex) {
			cityAdi.text = map.GetCity(cityIndex).name;
		};
		
		map.OnCountryClick += delegate(int countryIndex, int regionIndex, int buttonIndex) {
		    Sprite gelenResim = Resources.Load<Sprite> ("SpriteFlags/" + map.countries [countryIndex].name);
			bayrak.gameObject.SetActive (true);
		    bayrak.sprite = gelenResim;
			ulkeAdi.text = map.countries[countryIndex].name;
			// Only the first capital returned is shown; an empty result clears the text so a
			// previous country's capital does not linger.
			if (map.GetCities (map.GetCountry (countryIndex), false, CITY_CLASS_FILTER.CountryCapital).Count > 0)
			{
				baskentAdi.text = map.GetCities (map.GetCountry (countryIndex), false, CITY_CLASS_FILTER.CountryCapital) [0].name;
			}
			else
			{
				baskentAdi.text = string.Empty;
			}

			// The number goes through formatStringWithDot, so 1234567 becomes "1.234.567".
			nufus.text = GameObject.Find (map.countries [countryIndex].name).GetComponent<bolge>().bolge_nufusu.ToString().formatStringWithDot();
			// The long area is turned into a string and parsed back as an int, so a value above
			// the int range gives an empty text.
			yuzolcum.text = GameObject.Find (map.countries [countryIndex].name).GetComponent<bolge>().bolge_yuzolcumu.ToString().formatStringWithDot() + " km2";
		};
		
		map.OnProvinceClick += delegate(int provinceIndex, int regionIndex, int buttonIndex) {
			provinceAdi.text = map.GetProvince(provinceIndex).name;
		
		};
	}

	public void MenuyeDon()
	{
		// Loads the scene named "Main" through the scene-transition loader.
		SceneLoader.LoadScene ("Main");
	}



}
