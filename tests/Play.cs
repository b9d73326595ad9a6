using System;
using System.IO;
using UnityEngine;
using Xunit;

// PlayerPrefs, GameManager.instance and the timers' instances are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the example's scene on a fresh save, as the program does.</summary>
static class Play
{
    public static readonly string Save = Path.Combine(Path.GetTempPath(), "game-tests.save.json");

    public static Host Fresh()
    {
        File.Delete(Save);
        Prime31.IAP.owned.Clear();
        UnityEngine.Advertisements.Advertisement.nextResult = UnityEngine.Advertisements.ShowResult.Finished;
        return Host.Start(Save);
    }

    /// <summary>Quits (saving) and starts the game again on the same save.</summary>
    public static Host Restart(Host host)
    {
        host.Quit();
        return Host.Start(host.saveFile);
    }

    public static string Pref(string key) => Host.Pref(key);

    /// <summary>Moves a saved start time back, as if that long had passed with the game closed.</summary>
    public static void MoveBack(string key, int seconds) =>
        PlayerPrefs.SetString(key, DateTime.FromBinary(long.Parse(PlayerPrefs.GetString(key))).AddSeconds(-seconds).ToBinary().ToString());
}
