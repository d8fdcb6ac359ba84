/*
 * Clicking this object plays a coin sound, then releasing loads the "ayarlar" scene.
 */
using UnityEngine;

public class Ayarbutonscript : MonoBehaviour
{
		public GameObject kamera;
		public AudioClip Pickup_Coin;
		
		void Start ()
		{

		}


		public void OnMouseDown() {
		// An unset "sfx" preference counts as "ON", so sound plays by default.
		if(PlayerPrefs.GetString("sfx" , "ON") == "ON") {
		audio.PlayOneShot(Pickup_Coin);}	
}
		
		public void OnMouseUp()
		{
				Application.LoadLevel ("ayarlar");
		}
}
