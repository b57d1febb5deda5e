/*
 * Holds the state of one play session as a static instance. Start reads the diamond count and the
 * chosen country from PlayerPrefs. It then takes that country's continent and neighbours from the
 * map. It resets the step and score counters and sets the lives. It reads and then clears the
 * "Odul" reward flag, and opens the uiManager start panel.
 */
using System.Collections.Generic;
using UnityEngine;
using WorldMapStrategyKit;
using UnityEngine.UI;


public class player : MonoBehaviour
{

	public static player instance;
	WMSK map;

	public int elmas;
	public int adim = 1;
	public int puan = 0;
	public int can_sayisi;
	public int wave = 1;


	public string hangi_ulke;
	public WorldMapStrategyKit.Country hangi_ulkeden;
	public List<WorldMapStrategyKit.Country> komsuCountries;
	public string hangi_kitadan;
	
	void Awake()
	{
		// The first instance to wake is kept; any later one leaves the static reference unchanged.
		if (instance == null) {
			instance = this;
		}
	}
    
 
	void Start()
	{
		map = WMSK.instance;
        // Keeps the device screen from dimming or sleeping during play.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		elmas = PlayerPrefs.GetInt ("Elmas");
		hangi_ulke = PlayerPrefs.GetString("HangiUlkeden");
		hangi_ulkeden = map.GetCountry(hangi_ulke);
        hangi_kitadan = map.GetCountry(hangi_ulke).continent;
        komsuCountries = new List<Country>();

       
        Komsularini_Cek();
		
		adim = 1;
		puan = 0;

		// A rewarded video finished earlier gives six lives instead of five.
		if (PlayerPrefs.GetInt ("Odul") == 1)
		{
			can_sayisi = 6;
		}
		else
		{
			can_sayisi = 5;
		}

		// Resetting the flag means each reward is used for only one session.
		PlayerPrefs.SetInt ("Odul", 0);

		wave = 1;
		uiManager.instance.Panel_Time_Baslangic();


	}

	void Komsularini_Cek()
    {  
		int ulkeIndex = map.GetCountryIndex(hangi_ulke);
        komsuCountries = map.CountryNeighbours(ulkeIndex);
    }

	/// <summary>
	/// Maps adim to a wave in bands of ten. For example, 25 gives wave 3 and 99 gives wave 10.
	/// Anything below 10 gives wave 1, and 140 or more is capped at 15.
	/// </summary>
	public void Wave_Control()
	{
       if (adim < 10)
        {
            wave = 1;
        }
		else if (adim >= 10 && adim < 20)
		{
			wave = 2;
		}
		else if (adim >= 20 && adim < 30)
		{
			wave = 3;
		}
		else if (adim >= 30 && adim < 40)
		{
			wave = 4;
		}
		else if (adim >= 40 && adim < 50)
		{
			wave = 5;
		}
		else if (adim >= 50 && adim < 60)
		{
			wave = 6;
		}
		else if (adim >= 60 && adim < 70)
		{
			wave = 7;
		}
		else if (adim >= 70 && adim < 80)
		{
			wave = 8;
		}
		else if (adim >= 80 && adim < 90)
		{
			wave = 9;
		}
		else if (adim >= 90 && adim < 100)
		{
			wave = 10;
		}
		else if (adim >= 100 && adim < 110)
		{
			wave = 11;
		}
		else if (adim >= 110 && adim < 120)
		{
			wave = 12;
		}
		else if (adim >= 120 && adim < 130)
		{
			wave = 13;
		}
		else if (adim >= 130 && adim < 140)
		{
			wave = 14;
		}
		else if (adim >= 140)
		{
			wave = 15;
		}
	}
	
}
