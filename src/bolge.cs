/*
 * Holds the values for one region: its country, population and area. Egitim finds it by the name
 * of its GameObject.
 */
using UnityEngine;
using WorldMapStrategyKit;
using UnityEngine.SceneManagement;
using KetosGames.SceneTransition;

public class bolge : MonoBehaviour
{
	WMSK map;
	public Country ulkeAdi;
	public int bolge_nufusu;
	public long bolge_yuzolcumu;
    
	void Start()
	{
		map = WMSK.instance;
    }
    
    void Update()
    {
	}
}
