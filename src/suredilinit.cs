/*
 * Labels the reset confirmation prompt and its reset and back buttons in Turkish or English from
 * dil; other values change nothing.
 */
using UnityEngine;

public class suredilinit : MonoBehaviour {

	public TextMesh a,b,c;
	
	void Start()
    {
        if(PlayerPrefs.GetString("dil") == "tr")
		{
        	a.text = "EMIN MISINIZ ?";
        	b.text = "SIFIRLA";
        	c.text = "GERI";
		}
		else if(PlayerPrefs.GetString("dil") == "en")
		{
			a.text = "ARE YOU SURE ?";
        	b.text = "RESET";
        	c.text = "BACK";
		}
	}
	
	void Update()
    {
	}
}
