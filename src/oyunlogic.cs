/*
 * On start, calls RequestBanner on the kamera's ad script and on itself, and shows the saved high
 * score. It then checks every 0.01 seconds for Escape to quit the application.
 */
using UnityEngine;

public class oyunlogic : GoogleMobileAdsScript {
	public GameObject kamera;
	public TextMesh skor;
	
	 void Start()
    {
		kamera.GetComponent<GoogleMobileAdsScript>().RequestBanner();
		skor.text = PlayerPrefs.GetInt("highscore").ToString();
		RequestBanner();
		InvokeRepeating("butt",0.01f,0.01f);
    }
	
	void butt(){
		if(Input.GetKeyUp(KeyCode.Escape))
		{
		Application.Quit();
		}	
	}
}
