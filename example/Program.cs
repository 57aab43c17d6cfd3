// Plays the engine's part: wakes AndroidAds, then each line of input is a restart, or closes a showing ad.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;

AndroidAds ads = new AndroidAds();
typeof(AndroidAds).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ads, null);
string line;
while ((line = Console.ReadLine()) != null)
{
    if (!Advertisement.isShowing)
    {
        ads.ShowAd(line);
    }
    else if (Enum.IsDefined(typeof(ShowResult), line))
    {
        Advertisement.Close(Enum.Parse<ShowResult>(line));
    }
    MonoBehaviour.RunFrame();
}
