/*
 * Counts calls in PlayerPrefs and shows a Unity ad on the fourth call of each eight-call cycle,
 * otherwise loading scene 0 at once. When the ad closes, AdCallbackhandler resets the count on
 * skip or failure and loads scene 0, while WaitForAd pauses game time until the ad stops showing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class AndroidAds : MonoBehaviour
{
    private int AdCounter;
    [SerializeField]
    private string gameID = "YOUR_GAME_ID";

    private void Awake()

    {
        Advertisement.Initialize(gameID, true);
  
    }

    public void ShowAd(string zone = "")

    {
        AdCounter = PlayerPrefs.GetInt("AdCounter");

        // A stored 8 wraps to 0 before the increment, so the count runs 1 to 8.
        if (AdCounter >= 8)
        {
            AdCounter = 0;
        }

        AdCounter++;
        PlayerPrefs.SetInt("AdCounter", AdCounter);

        if (AdCounter == 4)
        {
            // An empty zone is passed to isReady and Show as null.
            if (string.Equals(zone, string.Empty))
            {
                zone = null;
            }
            ShowOptions options = new ShowOptions();
            options.resultCallback = AdCallbackhandler;
            if (Advertisement.isReady(zone))
            {
                Advertisement.Show(zone, options);
                StartCoroutine(WaitForAd());
            }
            else
            {
                // The stored count stays at 4 here, so the next call gives 5.
                Application.LoadLevel(0);
            }
        }

        else
        {
            Application.LoadLevel(0);
        }

    }

    void AdCallbackhandler(ShowResult result)

    {
        switch (result)
        {

            case ShowResult.Finished:

                Debug.Log("FINISHED !!!!!");

                break;

            case ShowResult.Skipped:


                // After a skip the next ad comes four calls later, not eight as after a finished
                // ad.
                PlayerPrefs.SetInt("AdCounter", 0);




                break;

            case ShowResult.Failed:

                PlayerPrefs.SetInt("AdCounter", 0);



                break;

        }

        Application.LoadLevel(0);


    }

    IEnumerator WaitForAd()

    {

        // One frame is yielded before polling isShowing, and the saved time scale is restored
        // afterwards.
        float currentTimeScale = Time.timeScale;

        Time.timeScale = 0f;

        yield return null;

        while (Advertisement.isShowing)
        {

            yield return null;
        }

        Time.timeScale = currentTimeScale;

    }

}
