/*
 * Plays the intro movie at startup, then after two seconds fades to LoadingScreen, or to
 * LoadingScreenWithoutAds when the AdsDisable preference is 1.
 */
using System.Collections;
using System;
[Serializable]
public class Playmovie : UnityEngine.MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        UnityEngine.Handheld.PlayFullScreenMovie("mitarengames.3gp", UnityEngine.Color.black, UnityEngine.FullScreenMovieControlMode.Hidden);
        yield return new UnityEngine.WaitForSeconds(2);
        // GetInt returns 0 for a missing key, so ads stay on until the preference is set; any
        // value other than 0 or 1 loads neither scene.
        if (UnityEngine.PlayerPrefs.GetInt("AdsDisable") == 0)
            AutoFade.LoadLevel("LoadingScreen", 1, 1, UnityEngine.Color.black);
        if (UnityEngine.PlayerPrefs.GetInt("AdsDisable") == 1)
            AutoFade.LoadLevel("LoadingScreenWithoutAds", 1, 1, UnityEngine.Color.black);
    }

}
