using System;
using System.Numerics;
using UnityEngine;

/// <summary>
/// The countdowns that the game starts with counterValue (seconds) and activatetimer. Beside each
/// start the callers save the seconds under a duration key and the start time under a sysString
/// key (DateTime.ToBinary text). While active, the timer takes a second off counterValue once a
/// second and saves it with the time it was saved at, so the pair always says how much was left
/// and when. At scene start (Awake, after GameManager.Awake has seeded the keys and before
/// GameManager.Start may start CountDownTimer4) the pair rebuilds the remaining time: what is left
/// runs on, and a timer that ran out while the game was closed ends at once.
/// </summary>
public class CountDownTimerBase : MonoBehaviour
{
    public int counterValue;
    public bool activatetimer;

    string durationKey;
    string startKey;
    float elapsed;

    /// <summary>Reads the saved pair back: what was left when it was saved, less the time since.</summary>
    protected void Restore(string durationKey, string startKey)
    {
        this.durationKey = durationKey;
        this.startKey = startKey;
        // A saved duration of 0 or less means the timer was not running: nothing to end.
        if (PlayerPrefs.GetInt(durationKey) > 0)
        {
            counterValue = PlayerPrefs.GetInt(durationKey) - SecondsSince(startKey);
            activatetimer = true;
            Save();
        }
    }

    /// <summary>Whole seconds from the time saved under the key to now (none if the clock went back).</summary>
    protected static int SecondsSince(string key)
    {
        return Math.Max((int)(DateTime.Now - DateTime.FromBinary(long.Parse(PlayerPrefs.GetString(key)))).TotalSeconds, 0);
    }

    protected void Stamp(string key)
    {
        PlayerPrefs.SetString(key, DateTime.Now.ToBinary().ToString());
    }

    /// <summary>Adds up the frames' time and ticks once for every whole second.</summary>
    protected void Update()
    {
        elapsed += Time.deltaTime;
        while (elapsed >= 1f)
        {
            elapsed -= 1f;
            Tick();
        }
    }

    protected virtual void Tick()
    {
        if (activatetimer)
        {
            counterValue--;
            Save();
        }
    }

    /// <summary>Saves what is left with the time now; at zero the timer ends.</summary>
    void Save()
    {
        if (counterValue <= 0)
        {
            counterValue = 0;
            activatetimer = false;
            Ended();
        }
        PlayerPrefs.SetInt(durationKey, counterValue);
        Stamp(startKey);
    }

    /// <summary>Puts back what the callers set when they started the timer.</summary>
    protected virtual void Ended()
    {
    }
}

/// <summary>
/// The farm's clock. collectFarmClick sets counterValue to 0 and restamps "sysString" and
/// "farmtime"; from then on the farm earns "totalhrs" an hour, raised by the percents that the
/// hourly label shows (the 2-hour video boost's 25, the level tier's "operationperhourvalue" and
/// perk 2's "bongPercentageValue2"), into "earnedvalue", up to "totalcapacity". Time away from the
/// game is counted at scene start, at the same rate.
/// </summary>
public class CountDownTimer : CountDownTimerBase
{
    public static CountDownTimer instance;

    void Awake()
    {
        instance = this;
        counterValue = PlayerPrefs.GetInt("farmtime");
        Earn(SecondsSince("sysString"));
    }

    protected override void Tick()
    {
        Earn(1);
    }

    /// <summary>Counts the seconds on, and adds what the hourly rate gives over them.</summary>
    void Earn(int seconds)
    {
        BigInteger rate = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
        int boost = PlayerPrefs.GetInt("magicmoneyoperationhourtwohours") == 1 ? 25 : 0;
        // Each percent is taken of the bare rate and rounded down, as timerFun raises territorytotal.
        rate += rate * boost / 100 + rate * PlayerPrefs.GetInt("operationperhourvalue") / 100 + rate * PlayerPrefs.GetInt("bongPercentageValue2") / 100;
        BigInteger earned = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
        BigInteger capacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
        // Whole amounts of what the rate gives up to each second, so a rate under 3600 an hour
        // still earns, a unit every few seconds.
        BigInteger gain = rate * (counterValue + seconds) / 3600 - rate * counterValue / 3600;
        counterValue += seconds;
        if (earned < capacity)
        {
            PlayerPrefs.SetString("earnedvalue", BigInteger.Min(earned + gain, capacity).ToString());
        }
        PlayerPrefs.SetInt("farmtime", counterValue);
        Stamp("sysString");
    }
}

public class CountDownTimer1 : CountDownTimerBase
{
    public static CountDownTimer1 instance;
    void Awake() { instance = this; Restore("watchadtimerbuffer", "sysStringwatchadbuffer"); }
    protected override void Ended() { PlayerPrefs.SetInt("magicballshowadbuffer", 0); }
}

public class CountDownTimer3 : CountDownTimerBase
{
    public static CountDownTimer3 instance;
    void Awake() { instance = this; Restore("watchadtimer", "sysStringwatchad"); }
    protected override void Ended() { PlayerPrefs.SetInt("magicballshow", 0); }
}

public class CountDownTimer4 : CountDownTimerBase
{
    public static CountDownTimer4 instance;
    void Awake() { instance = this; Restore("customizewatchadtimer", "sysStringcustomizewatchad"); }
    protected override void Ended() { PlayerPrefs.SetInt("customizeShowAdBtn", 1); }
}

public class CountDownTimer5 : CountDownTimerBase
{
    public static CountDownTimer5 instance;
    void Awake() { instance = this; Restore("autoactivateclicker", "sysStringautoclickeractivate"); }
    protected override void Ended() { PlayerPrefs.SetInt("magicautoclickActive", 0); }
}

public class CountDownTimer6 : CountDownTimerBase
{
    public static CountDownTimer6 instance;
    void Awake() { instance = this; Restore("magicterrotriesmoney", "sysStringmagicmoneyterrotries"); }
    protected override void Ended() { PlayerPrefs.SetInt("magicmoneyterrotries", 0); GameManager.instance.commonlabelterritoryvalues(); }
}

public class CountDownTimer7 : CountDownTimerBase
{
    public static CountDownTimer7 instance;
    void Awake() { instance = this; Restore("magicperclickmoney", "sysStringmagicmoneyperclick"); }
    protected override void Ended() { PlayerPrefs.SetInt("magicmoneyperclick", 0); GameManager.instance.commonlabelterrotriesvalues(); }
}

public class CountDownTimer8 : CountDownTimerBase
{
    public static CountDownTimer8 instance;
    void Awake() { instance = this; Restore("magicterrotriestwohoursmoney", "sysStringmagicmoneyterrotriestwohours"); }
    protected override void Ended() { PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 0); GameManager.instance.commonlabelterritoryvalues(); }
}

public class CountDownTimer9 : CountDownTimerBase
{
    public static CountDownTimer9 instance;
    void Awake() { instance = this; Restore("magicperclicktwohoursmoney", "sysStringmagicmoneyperclicktwohours"); }
    protected override void Ended() { PlayerPrefs.SetInt("magicmoneyperclicktwohours", 0); GameManager.instance.commonlabelterrotriesvalues(); }
}

public class CountDownTimer10 : CountDownTimerBase
{
    public static CountDownTimer10 instance;
    void Awake() { instance = this; Restore("magicdoublebalance", "sysStringmagicdoublebalance"); }
    protected override void Ended() { PlayerPrefs.SetInt("magicdoublebalanceAD", 0); }
}

public class CountDownTimer13 : CountDownTimerBase
{
    public static CountDownTimer13 instance;
    void Awake() { instance = this; Restore("magicoperationcapacitymoney", "sysStringmagicmoneyoperationcapacity"); }
    protected override void Ended() { PlayerPrefs.SetInt("magicmoneyoperationcapacity", 0); GameManager.instance.commonlabeloperationvalues(); }
}

public class CountDownTimer14 : CountDownTimerBase
{
    public static CountDownTimer14 instance;
    void Awake() { instance = this; Restore("magicoperationhourmoney", "sysStringmagicmoneyoperationhour"); }
    protected override void Ended() { PlayerPrefs.SetInt("magicmoneyoperationhour", 0); GameManager.instance.commonlabeloperationvalues(); }
}

public class CountDownTimer15 : CountDownTimerBase
{
    public static CountDownTimer15 instance;
    void Awake() { instance = this; Restore("magicoperationcapacitytwohoursmoney", "sysStringmagicmoneyoperationcapacitytwohours"); }
    protected override void Ended() { PlayerPrefs.SetInt("magicmoneyoperationcapacitytwohours", 0); GameManager.instance.commonlabeloperationvalues(); }
}

public class CountDownTimer16 : CountDownTimerBase
{
    public static CountDownTimer16 instance;
    void Awake() { instance = this; Restore("magicoperationhourtwohoursmoney", "sysStringmagicmoneyoperationhourtwohours"); }
    protected override void Ended() { PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 0); GameManager.instance.commonlabeloperationvalues(); }
}

/// <summary>The special deal's one-day timer: "specialfoodtimer" is the time left, read by specialDealPopupClose and Start.</summary>
public class CountDownTimerRoom2 : CountDownTimerBase
{
    public static CountDownTimerRoom2 instance;
    void Awake() { instance = this; Restore("specialfoodtimer", "sysStringSpecialfood"); }
}

/// <summary>The special deal's two-day timer, kept in "specialtwofoodtimer"; when it ends the deal is offered again.</summary>
public class CountDownTimerRoom3 : CountDownTimerBase
{
    public static CountDownTimerRoom3 instance;
    void Awake() { instance = this; Restore("specialtwofoodtimer", "sysStringspecialtwofood"); }
    // The deal comes back: the next launch shows its next stage.
    protected override void Ended() { PlayerPrefs.SetInt("specialdealofferonetime", 0); }
}
