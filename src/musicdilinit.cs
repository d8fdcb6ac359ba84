/*
 * Labels the music setting in Turkish or English by dil; other values change nothing.
 */
using UnityEngine;

public class musicdilinit : MonoBehaviour {

	public TextMesh a;
	
	void Start()
    {
        if(PlayerPrefs.GetString("dil") == "tr")
		{
        	a.text = "MUZIK";
		}
		else if(PlayerPrefs.GetString("dil") == "en")
		{
			
			a.text = "MUSIC";
		}
    }
	
	void Update()
    {
	}
}
