/*
 * Sets the six main menu labels in Turkish or English from the saved dil preference. It stores en
 * first when nothing is saved, so a first launch shows English.
 */
using UnityEngine;

public class menüdilinit : MonoBehaviour
{
	
    public TextMesh a,b,c,ç,d,e;

    void Start()
    {
		if(PlayerPrefs.GetString("dil")==string.Empty){
			PlayerPrefs.SetString("dil","en");
		}
		
        // Any other stored value leaves every label unchanged.
        if(PlayerPrefs.GetString("dil") == "tr")
		{
        	a.text = "BAŞLA";
        	b.text = "AYARLAR";
        	c.text = "JENERIK";
        	ç.text = "YARDIM";
        	d.text = "PAYLAŞ";
        	e.text = "SKOR";
		}
		else if(PlayerPrefs.GetString("dil") == "en")
		{
			a.text = "START";
        	b.text = "SETTINGS";
        	c.text = "CREDITS";
        	ç.text = "HELP";
        	d.text = "SHARE";
        	e.text = "HI-SCORE";
		}
    }

    void Update()
    {

    }
}
