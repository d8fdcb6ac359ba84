/*
 * Checks every 0.01 seconds for a released Escape key and then returns to Gravito2D.
 */
using UnityEngine;

public class submenu : MonoBehaviour {
	public AudioClip Pickup_Coin;
	// Use this for initialization
	void Start () {
		InvokeRepeating("butt",0.01f,0.01f);

	}
	void butt(){
		if(Input.GetKeyUp(KeyCode.Escape))
		{
		Application.LoadLevel("Gravito2D");
		}
	}
}
