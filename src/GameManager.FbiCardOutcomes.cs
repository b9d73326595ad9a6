/*
 * Applies and closes out the outcome of a drawn FBI card, and switches between the card panels.
 * fbicardRedBtnclick reads the persisted "gamescore" string as a BigInteger and deducts a
 * percentage chosen by fbiCardvalue and fbiearthReducedbool. It writes the score back, refreshes
 * gameScoreLabel, shows the red result panel and clears the trackfbi counters. The score persists
 * through PlayerPrefs, so other code reading "gamescore" sees the deducted value at once. The
 * remaining handlers only toggle panel visibility: the okay buttons hide the fbi root with one
 * child panel, and the wild-card pair swaps fbiScene2 and fbiScene3.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Sets "FBIscore" to "0" and sends the analytics event on every call. The score deduction, red
    /// panel and counter reset happen only when fbiCardvalue is 1, 4 or 5; any other value changes
    /// neither the score nor the panels.
    /// </summary>
    public void fbicardRedBtnclick()
    {
        // When fbiearthReducedbool is set, each card's penalty is half of the matching rate in the
        // else branch: 35/10/20 percent here against 70/20/40 percent there.
        if (fbiearthReducedbool == true)
        {
            if (fbiCardvalue == 1)
            {
                // Multiplying before dividing keeps integer precision, and BigInteger division
                // truncates toward zero. For example, score 999 at 35 percent gives 34965 / 100 =
                // 349 and leaves 650.
                BigInteger multi1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("35"));
                BigInteger div2 = BigInteger.Divide(multi1, BigInteger.Parse("100"));
                BigInteger sub3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - div2;
                PlayerPrefs.SetString("gamescore", sub3.ToString());
                // A string of at most six characters, up to 999999 for a non-negative score, is
                // formatted by CalculationBelow; longer values go through Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                // The red panel shows the penalty result and stays visible until RedOkayClick
                // hides it.
                fbiRed.SetActive(true);
                // Resets the keys "trackfbi1" through "trackfbi5"; the loop bound of 6 is
                // exclusive.
                for (int i = 1; i< 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }

            // Card 4 costs 10 percent in this branch. For example, 1000 → 1000*10/100 = 100
            // deducted → 900.
            if (fbiCardvalue == 4)
            {
                BigInteger multi1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                BigInteger div2 = BigInteger.Divide(multi1, BigInteger.Parse("100"));
                BigInteger sub3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - div2;
                PlayerPrefs.SetString("gamescore", sub3.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }

            if (fbiCardvalue == 5)
            {
                BigInteger multi1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                BigInteger div2 = BigInteger.Divide(multi1, BigInteger.Parse("100"));
                BigInteger sub3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - div2;
                PlayerPrefs.SetString("gamescore", sub3.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }

        }
        else
        {
            // Full-rate branch: card 1 removes 70 percent, so 1000 → 700 deducted → 300 remains.
            if (fbiCardvalue == 1)
            {
                BigInteger multi1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("70"));
                BigInteger div2 = BigInteger.Divide(multi1, BigInteger.Parse("100"));
                BigInteger sub3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - div2;
                PlayerPrefs.SetString("gamescore", sub3.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }

            if (fbiCardvalue == 4)
            {
                BigInteger multi1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                BigInteger div2 = BigInteger.Divide(multi1, BigInteger.Parse("100"));
                BigInteger sub3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - div2;
                PlayerPrefs.SetString("gamescore", sub3.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }

            if (fbiCardvalue == 5)
            {
                BigInteger multi1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                BigInteger div2 = BigInteger.Divide(multi1, BigInteger.Parse("100"));
                BigInteger sub3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - div2;
                PlayerPrefs.SetString("gamescore", sub3.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }

        }
        // Runs after either branch, so "FBIscore" is zeroed even when no card value matched.
        PlayerPrefs.SetString("FBIscore", "0");
        Analytics.CustomEvent("penalty.button.earth");
    }


    /// <summary>
    /// Hides the fbi root together with the red result panel so that neither stays open for the
    /// next card.
    /// </summary>
    public void RedOkayClick()
    {
        fbi.SetActive(false);
        fbiRed.SetActive(false);
    }

    /// <summary>
    /// Closes the green result panel along with the fbi root.
    /// </summary>
    public void greenOkayClick()
    {
        fbi.SetActive(false);
        fbiGreen.SetActive(false);
    }

    /// <summary>
    /// Closes the claim-reward panel along with the fbi root.
    /// </summary>
    public void greenOkayClaimClick()
    {
        fbi.SetActive(false);
        fbiclaimReward.SetActive(false);
    }

    /// <summary>
    /// Swaps the second card scene for the third; fbicardgobackclick reverses this swap exactly.
    /// </summary>
    public void fbicardwildCardclick()
    {
        fbiScene2.SetActive(false);
        fbiScene3.SetActive(true);
    }

    /// <summary>
    /// Restores fbiScene2 and hides fbiScene3, undoing fbicardwildCardclick.
    /// </summary>
    public void fbicardgobackclick()
    {
        fbiScene3.SetActive(false);
        fbiScene2.SetActive(true);
    }
}
