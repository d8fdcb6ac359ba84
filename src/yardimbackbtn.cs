/*
 * Plays the click sound on press when effects are on, then loads Gravito2D on release.
 */
using UnityEngine;

public class yardimbackbtn : MonoBehaviour {
	public AudioClip Pickup_Coin;
	// Use this for initialization
	void Start () {
	
	}
	
	public void OnMouseDown()
	{
		if(PlayerPrefs.GetString("sfx","ON")=="ON"){
		audio.PlayOneShot (Pickup_Coin);
		}
	}
	
	public void OnMouseUp()
	{
	Application.LoadLevel("Gravito2D");
	}
}
