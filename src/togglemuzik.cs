/*
 * On release, plays the click and flips the saved müzik setting between ON and OFF, then saves it.
 * It then reruns sesinit.Start on kamera so the shown status updates.
 */
using UnityEngine;

public class togglemuzik : MonoBehaviour {
	public GameObject kamera;
	public AudioClip Pickup_Coin;
	// Use this for initialization
	void Start () {
	
	}
	
	public void OnMouseUp()
	{
		audio.PlayOneShot (Pickup_Coin);
		if(PlayerPrefs.GetString("müzik","OFF")!="OFF")
		{
			PlayerPrefs.SetString("müzik","OFF");
			PlayerPrefs.Save();
		}
		else
		{
			PlayerPrefs.SetString("müzik","ON");
			PlayerPrefs.Save();
		}
		
		kamera.GetComponent<sesinit>().Start();
	}
}
