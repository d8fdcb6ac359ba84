/*
 * Labels the score in Turkish or English by dil; other values change nothing.
 */
using UnityEngine;

public class oyundilinit : MonoBehaviour {

	public TextMesh a;
	
	void Start()
    {
        if(PlayerPrefs.GetString("dil") == "tr")
		{
        	a.text = "SKOR";
		}
		else if(PlayerPrefs.GetString("dil") == "en")
		{
			
			a.text = "SCORE";
		}
    }
	
	void Update()
    {
	}
}
