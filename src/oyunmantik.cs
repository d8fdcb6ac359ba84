/*
 * Runs a play session by playing one of three tracks once if music is enabled and marking the game
 * as started. It then adds a point on each puan tick while oyunbaşladı holds. logüç clears that
 * flag on a hit and saves skord. Escape reloads Gravito2D.
 */
using UnityEngine;

public class oyunmantık : MonoBehaviour 
{
    public GameObject kamera, gravito;
    public bool müzikçalıyor;
    public AudioClip Pickup_Coin, müzik, müzik2, müzik3;
    public int playlist;
    public TextMesh skor;
    public int skord;
    public bool oyunbaşladı;
	private oyunlogic mantık;
	public GameObject glitchspawner;

    void Start()
    {
		mantık = Camera.main.GetComponent<oyunlogic>();
		glitchspawner = new GameObject("boss");
        // Integer Range excludes the upper bound, so playlist is 0, 1 or 2.
        playlist = UnityEngine.Random.Range(0,3);
		if(PlayerPrefs.GetString("müzik","ON") == "ON")
		{
        switch (playlist)
        {
            case (0):
                if (müzikçalıyor == false)
                {
                    audio.PlayOneShot(müzik);
                    müzikçalıyor = true;
                }
                break;
            case (1):
                if (müzikçalıyor == false)
                {
                    audio.PlayOneShot(müzik2);
                    müzikçalıyor = true;
                }
                break;
            case (2):
                if (müzikçalıyor == false)
                {
                    audio.PlayOneShot(müzik3);
                    müzikçalıyor = true;
                }
                break;
            default:
                if (müzikçalıyor == false)
                {
                    audio.PlayOneShot(müzik3);
                    müzikçalıyor = true;
                }
                break;
        }
		}

        kamera.GetComponent<oyunmantık>().oyunbaşladı = true;
        // This runs after oyunbaşladı is set, because OnMouseUp only changes gravity while a game
        // is started; one call applies it and flips the flag to false.
        if(gravito.GetComponent<yercekimidegistir>().yerçekimiters == true)
        {
            gravito.GetComponent<yercekimidegistir>().OnMouseUp();
        }
        // First point after 0.05 seconds, then one every 0.1 seconds: about ten points per second.
        InvokeRepeating("puan", 0.05f, 0.1f);
    }

    void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            Application.LoadLevel("Gravito2D");
        }
    }

    void puan()
    {
        if (oyunbaşladı)
        {
            // The label shows the count after the increment, so it equals skord.
            skord = skord + 1; 
            skor.text = skord.ToString(); 
        }
    }
}
