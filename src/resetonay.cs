using UnityEngine;

public class resetonay : MonoBehaviour {
	public AudioClip Pickup_Coin;

	public void OnMouseDown()
	{
		if(PlayerPrefs.GetString("sfx","ON")=="ON"){
		audio.PlayOneShot (Pickup_Coin);
		}
	}

	/// <summary>
	/// Deletes the saved high score on release and goes back to the settings scene; music, sfx and
	/// language stay as they are.
	/// </summary>
	public void OnMouseUp()
	{
	PlayerPrefs.DeleteKey("highscore");
	PlayerPrefs.Save();
	Application.LoadLevel("ayarlar");
	}
}
