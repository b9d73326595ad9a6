using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
public partial class GameManager : MonoBehaviour
{
    void tapautoclickerauto()
    {
        // Each call is one tick; the clock hand turns 12 degrees per tick, so the 30 ticks before
        // expiry make exactly one full 360-degree turn.
        tapautoclickertimerAuto = tapautoclickertimerAuto + 1;
        clockmovement.transform.localEulerAngles = new UnityEngine.Vector3(0, 0, tapautoclickertimerAuto * -12f);
        if (tapautoclickertimerAuto >= 30)
        {
            // On expiry the saved flag is cleared, the repeating invoke of this method and the
            // clicker effect are cancelled, and the counter is reset so the next activation starts
            // from zero.
            PlayerPrefs.SetInt("autoclickerauto", 0);
            CancelInvoke("tapautoclickerauto");
            tapautoclickertimerAuto = 0;
            autoClickerBool = false;
            // A new TweenAlpha is added and set to fade the timer from 0.99 to 0 over 2 seconds;
            // autoclickertimefunction destroys it afterwards so the next expiry can add a fresh
            // one.
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0.0f;
            StartCoroutine(autoclickertimefunction());
            ontimeonce = false;
            CancelInvoke("commonclickereffect");
            ontime = false;
        }

    }
    IEnumerator autoclickertimefunction()
    {
        // Waiting 3 seconds lets the 2-second fade finish before the timer and its label are
        // hidden.
        yield return new WaitForSeconds(3);
        autoclickertime.SetActive(false);
        Label2xTimerImage.SetActive(false);

        Destroy(autoclickertime.GetComponent<TweenAlpha>());
        

    }
    /// <summary>
    /// Hides the popup and the other panels, shows the timer at full alpha, and doubles the saved
    /// "tatalreput"; tapautoclickerthree halves it again when this boost ends.
    /// </summary>
    public void autoclickerthreeOkayClick()
    {
        autoclickerPopUpthree.SetActive(false);
        PlayerPrefs.SetInt("autoclickerthree", 1);
        autoclickertime.SetActive(true);
        Label2xTimerImage.SetActive(true);
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha=0.99f;
        Reputation.SetActive(false);

        Territory.SetActive(false);

        Operations.SetActive(false);

        store.SetActive(false);

        customization.SetActive(false);
        farm.SetActive(false);
        // The value is stored as a decimal string and parsed as BigInteger, so it can grow past
        // long without overflow; Parse throws if the stored string is not an integer.
        BigInteger totalscorePower = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("2"));
        PlayerPrefs.SetString("tatalreput", totalscorePower.ToString());
        commonlabelterrotriesvalues();
    }
    void tapautoclickerthree()
    {
        tapautoclickertimerthree = tapautoclickertimerthree + 1;
        // 36 degrees per tick over 10 ticks again gives one full turn of the clock hand.
        clockmovement.transform.localEulerAngles = new UnityEngine.Vector3(0, 0, tapautoclickertimerthree * -36f);
        if (tapautoclickertimerthree >= 10)
        {
            PlayerPrefs.SetInt("autoclickerthree", 0);
            CancelInvoke("tapautoclickerthree");
            tapautoclickertimerthree = 0;
            autoClickerBoolthree = false;
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0.0f;
            StartCoroutine(autoclickertimefunction());
            ontimeoncethree = false;
            CancelInvoke("commonclickereffectthree");
            // BigInteger.Divide truncates, so if the value became odd while the boost ran, for
            // example 15, halving gives 7 and loses a unit.
            BigInteger totalscorePower = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("2"));
            PlayerPrefs.SetString("tatalreput", totalscorePower.ToString());

            commonlabelterrotriesvalues();
        }

    }
    public void commonclickereffectthree()
    {

        // "tatalreput" is added twice, so each call raises the score by double that value: with 5
        // and a score of 100 the new score is 110.
        BigInteger totalscorePower = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"))+BigInteger.Parse(PlayerPrefs.GetString("gamescore"))+BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
        PlayerPrefs.SetString("gamescore", totalscorePower.ToString());

        // Scores of up to six digits (999999 at most) go through CalculationBelow, and longer ones
        // go through Calculations.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

        // "levelindicate" also gains double "tatalreput" on each tick, in step with the score.
        BigInteger totalscorePower2 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput"))+BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));
        PlayerPrefs.SetString("levelindicate", totalscorePower2.ToString());

    }
    /// <summary>
    /// Sets the saved "autoclicker" flag and shows the timer; unlike the three variant it keeps
    /// Label2xTimerImage hidden and leaves "tatalreput" unchanged.
    /// </summary>
    public void autoclickerOkayClick()
    {
        autoclickerPopUp.SetActive(false);
        PlayerPrefs.SetInt("autoclicker", 1);
        autoclickertime.SetActive(true);
        Label2xTimerImage.SetActive(false);
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
    }
    /// <summary>
    /// Same steps as autoclickerOkayClick, but it sets the "autoclickerauto" flag, which
    /// tapautoclickerauto clears on expiry.
    /// </summary>
    public void autoclickerOkayAutoClick()
    {
        autoclickerPopUpAuto.SetActive(false);
        PlayerPrefs.SetInt("autoclickerauto", 1);
        autoclickertime.SetActive(true);
        Label2xTimerImage.SetActive(false);
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
    }
}
