/*
 * Handles the rewarded ad. Start makes sure the "Odul" key exists, with 0 as its default. A button
 * click shows a Unity Ads rewarded video through EasyAds, but only when one is available.
 * Completing the video sets "Odul" to 1, which player.Start turns into an extra life.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class rewarded : MonoBehaviour
{

	public GameObject artiBirText;
    public GameObject heart;
 
	void Start ()
    {
		if (PlayerPrefs.HasKey("Odul"))
        {
            PlayerPrefs.GetInt("Odul");
        }
        else
        {
            PlayerPrefs.SetInt("Odul", 0);
        }
      
	}

  
    public void rewardedVideoCompleted(string UnityAds)
    {
        PlayerPrefs.SetInt("Odul", 1);
		StartCoroutine(Basarili_Reklam());
	}

    public void Odullu_Videoya_Tiklandi()
    {
        if (EasyAds.Instance._isUnityAdsAvailable())
        {
            Reklam_Goster();
        }
    }

    
    private void Reklam_Goster()
	{
		
		EasyAds.Instance._showUnityAdsRewardedVideo();
		
	}

	IEnumerator Basarili_Reklam()
    {
        artiBirText.SetActive(true);
        heart.SetActive(true);
        // The +1 text and heart stay visible for three seconds of scaled game time.
        yield return new WaitForSeconds(3);
        artiBirText.SetActive(false);
        heart.SetActive(false);
    }
   
}
