/*
 * Keeps the high score in PlayerPrefs under highscore and replaces it only with a strictly higher
 * value; a missing score reads as 0.
 */
using UnityEngine;

public class puanmantigi : MonoBehaviour {

    public void SkorKaydet(int yeniHighscore)
    {
        int mevcutHighscore = PlayerPrefs.GetInt("highscore", 0);
        if (yeniHighscore > mevcutHighscore) PlayerPrefs.SetInt("highscore", yeniHighscore);
        PlayerPrefs.Save();
    }

    public int SkorVer()
    {
        return PlayerPrefs.GetInt("highscore", 0);
    }
}
