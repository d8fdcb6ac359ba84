/*
 * Switches 2D gravity to 15 up or 15 down on each tap, but only while the kamera's oyunbaşladı is
 * set. yerçekimiters picks the direction and flips on every call, whether a game is running or
 * not.
 */
using UnityEngine;

public class yercekimidegistir : MonoBehaviour 
{
    public GameObject kamera;
    public bool yerçekimiters = false;
    public Vector2 gravity;

    void Start()
    {
        gravity = Physics2D.gravity;
        OnMouseUp();
    }

    public void OnMouseUp()
    {
        if (yerçekimiters == true && kamera.GetComponent<oyunmantık>().oyunbaşladı == true)
        {
            Physics2D.gravity = new Vector2(0, 15f);
        }
        else if (yerçekimiters == false && kamera.GetComponent<oyunmantık>().oyunbaşladı == true)
        {
            Physics2D.gravity = new Vector2(0, -15f);
        }
        yerçekimiters = !yerçekimiters;
    }
}
