/*
 * Ends a run when this object hits the object tagged küp. It destroys that object and plays the
 * hit sound if effects are on. It then saves the score through puanmantigi and reloads Gravito2D
 * six seconds later.
 */
using UnityEngine;

public class logüç : MonoBehaviour 
{
    public GameObject düsman, küp, gravito, kamera, remeyn;

    public int skord;

	public AudioClip bum;

    void Start()
    {
		
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject == GameObject.FindWithTag("küp"))
        {
            Destroy(GameObject.FindWithTag("küp"));
			
			if(PlayerPrefs.GetString("sfx","ON")=="ON"){
            	audio.PlayOneShot(bum);
			}
		
            // Clearing oyunbaşladı on the kamera's oyunmantık halts its puan tick, so skord stops
            // changing before it is read below.
            kamera.GetComponent<oyunmantık>().oyunbaşladı = false;
            gravito.GetComponent<yercekimidegistir>().yerçekimiters = false;
			CancelInvoke("mef");
            kamera.GetComponent<oyunmantık>().oyunbaşladı = false;
			// The run's score becomes the high score when it beats the saved one.
			skord = kamera.GetComponent<oyunmantık>().skord;
			kamera.GetComponent<puanmantigi>().SkorKaydet(skord);
			InvokeRepeating("res",6.0f,6.0f);
        }
    }
	public void res(){
		Application.LoadLevel("Gravito2D");
	}
	public void mef (){
		Destroy(düsman);
	}
}
