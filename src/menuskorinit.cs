/*
 * Shows the saved high score on the menu, or 0 if none.
 */
using UnityEngine;

public class menüskorinit : puanmantigi
{
    public TextMesh skor;

    void Start()
    {
        skor.text = PlayerPrefs.GetInt("highscore", 0).ToString();
    }
}
