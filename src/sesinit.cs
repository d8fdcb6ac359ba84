/*
 * Fills missing müzik and sfx preferences with ON and shows both as status text. Start is public
 * so the toggle scripts can rerun it to refresh.
 */
using UnityEngine;

public class sesinit : MonoBehaviour {

    public TextMesh mstatus,sstatus;
    public void Start()
    {
		if(PlayerPrefs.GetString("müzik")==string.Empty){
			PlayerPrefs.SetString("müzik","ON");
		}
		if(PlayerPrefs.GetString("sfx")==string.Empty){
			PlayerPrefs.SetString("sfx","ON");
		}
		
       
		
	   mstatus.text = PlayerPrefs.GetString("müzik");
       sstatus.text = PlayerPrefs.GetString("sfx");
		
		
	}
	
	void Update () {
	
	}
}
