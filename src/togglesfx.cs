/*
 * On release, plays the click and flips the saved sfx setting between ON and OFF, then saves it.
 * It then reruns sesinit.Start on kamera so the shown status updates.
 */
using UnityEngine;

public class togglesfx : MonoBehaviour {
	public GameObject kamera;
	public AudioClip Pickup_Coin;
	// Use this for initialization
	void Start () {
	
	}
	
	public void OnMouseUp()
	{
		audio.PlayOneShot (Pickup_Coin);
		if(PlayerPrefs.GetString("sfx","OFF")!="OFF")
		{
			PlayerPrefs.SetString("sfx","OFF");
			PlayerPrefs.Save();
		}
		else
		{
			PlayerPrefs.SetString("sfx","ON");
			PlayerPrefs.Save();
		}
		
		kamera.GetComponent<sesinit>().Start();
	}
}
