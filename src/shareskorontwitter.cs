/*
 * On release, opens a tweet intent whose text carries the shown score. Turkish or English wording
 * is chosen by dil, and other values open nothing. The dil values exclude each other, so at most
 * one URL opens.
 */
using UnityEngine;

public class shareskorontwitter : MonoBehaviour
{
    private const string TWITTER_ADDRESS = "http://twitter.com/intent/tweet";
    private const string TWEET_LANGUAGE = "en";


    public TextMesh skor;

    void OnMouseUp()
    {
        if (PlayerPrefs.GetString("dil") == "tr")
        {
            // The lang parameter uses TWEET_LANGUAGE, which is en in both branches.
            Application.OpenURL(TWITTER_ADDRESS +
                     "?text=" + WWW.EscapeURL("#Gravito 'da skorum ") + skor.text + " - Gravito'yu Google Play Store'da deneyin! http://goo.gl/iQLkCE " +
                     "&lang=" + WWW.EscapeURL(TWEET_LANGUAGE));
        }
        if (PlayerPrefs.GetString("dil") == "en")
        {
            Application.OpenURL(TWITTER_ADDRESS +
                     "?text=" + WWW.EscapeURL("My score in #Gravito is ") + skor.text + " - Try Gravito on Google Play Store! http://goo.gl/iQLkCE " +
                     "&lang=" + WWW.EscapeURL(TWEET_LANGUAGE));
        }
    }
}
