/*
 * Buys the next level of the reputation card at slot 2 when that card is unlocked, keeping all
 * progress in PlayerPrefs. The counter key "LocalHippyClick" selects one of three purchase
 * branches (0, 1, 2). Each branch checks the cash string "gamescore" against "reputationPrice2",
 * deducts the price, refreshes the card's labels, raises or retires the price, and advances the
 * counter. The last branch also unlocks and fills in card 3. If the player lacks cash, the store
 * popup opens and nothing is saved. Once the counter reaches 3, further calls do nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using System;

public partial class GameManager : MonoBehaviour
{

	

	/// <summary>
	/// Does nothing unless "reputationlock2" is 1, so card 2 must be unlocked first.
	/// </summary>
	public void LocalHippyClick()
	{
		if (PlayerPrefs.GetInt("reputationlock2") == 1)
        {
			// Level 0 to 1. The counter moves forward only after a successful purchase, so a click
			// without enough cash retries the same level next time.
			if (PlayerPrefs.GetInt("LocalHippyClick") == 0)         
			{
				// Cash and price are stored as decimal strings and compared as BigInteger, so
				// totals past the long range still work. Both keys must parse, or Parse throws
				// before anything changes.
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
				{
					commonCashMission();
					// The difference can't go negative because of the check above. For example,
					// 1500 cash minus a 1000 price saves "500".
					mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					// The formatter is chosen by digit count. "500" (3 characters) goes to
					// CalculationBelow, and "1234567" (7 characters) goes to Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel2", "1");
					reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");    
					// The flag key matches the event name, so each level's analytics event is sent
					// at most once per saved game, even after a reset of the card.
					if (PlayerPrefs.GetInt("R3.earth.lvl_1")== 0)
                    {
						UnityEngine.Analytics.Analytics.CustomEvent("R3.earth.lvl_1");
						PlayerPrefs.SetInt("R3.earth.lvl_1", 1);
					}
					// The first level doubles the next price. For example, 1000 becomes 2000.
					var value = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * 2;
					PlayerPrefs.SetString("reputationPrice2", "" + value);
					reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
					// The benefit is stored as display text, not a number. The bongBarValue0 chain
					// below only adds a suffix for the label.
					PlayerPrefs.SetString("reputationBenifit2", "200");
					// The suffix is picked from bongBarValue0: 4 adds " + 20 %", 3 adds 15, 2 adds
					// 10, 1 adds 5, and any other value adds none. "200" never contains
					// "Completed" here, so the else arm always runs in this branch.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}

						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 % \n /click";
						}
					}

					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}

						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 % \n /click";
						}
					}

					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}

						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 % \n /click";
						}
					}

					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}

						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 % \n /click";
						}
					}

					else
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "\n /click";
						}
					}

					// "completed14" makes this mission step run once. The task flag is set even
					// when the popup conditions fail.
					if (PlayerPrefs.GetInt("completed14") == 0)
					{
						PlayerPrefs.SetInt("completedmission5task3", 1);
						// The popup appears only when missions 1 to 4 are done, mission 5 is not,
						// and "missionNexttimerbuffer" is zero or below.
						if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
						{
							missionPopup.SetActive(true);
							missionPopupLabel.text = "Get Mine Freshman Reputation";
							StartCoroutine(missionPopupClose(3));
						}

						PlayerPrefs.SetInt("completed14", 1);
					}

					// Clears the highlight from all 29 boxes (indices 0 to 28), then highlights
					// card 2. reputationTransperntBox must hold at least 29 entries.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}

					reputationTransperntBox[2].gameObject.SetActive(true);
						// "tatalreput" is overwritten with a fixed value per level (100, 200, then
						// 500), not added to.
						PlayerPrefs.SetString("tatalreput", "100");
					// The counter is saved after all other updates, so the next click reaches the
					// following branch.
					PlayerPrefs.SetInt("LocalHippyClick", 1);
					// In the first two branches commonReputation runs before
					// commonlabelterrotriesvalues. The final branch calls them in the reverse
					// order.
					commonReputation();
					commonlabelterrotriesvalues ();
				}										

				else
				{
					// Not enough cash: only the store popup opens, and price, level and counter
					// stay as they were.
					storePopUp.SetActive(true);
				}
			}

			else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)        
			{
				// Level 1 to 2. The same cash check and deduction as level 1.
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
				{

					commonCashMission();
					mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// The level text is written directly as "2", not incremented from the stored
					// value.
					PlayerPrefs.SetString("reputationLevel2", "2");
					reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
					if (PlayerPrefs.GetInt("R3.earth.lvl_2")== 0)
                    {
						UnityEngine.Analytics.Analytics.CustomEvent("R3.earth.lvl_2");
						PlayerPrefs.SetInt("R3.earth.lvl_2", 1);
					}
					// Multiplies by 2.5 with integer math, truncating. For example, 2000 becomes
					// 5000, and 333 becomes 8325 / 10 = 832.
					var value = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * BigInteger.Parse("25")) / BigInteger.Parse("10");
					PlayerPrefs.SetString("reputationPrice2", "" + value);
					reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("reputationBenifit2", "500");
					// The same suffix selection as level 1. "500" never contains "Completed", so
					// the suffixed text is shown.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}

						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 % \n /click";
						}
					}

					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}

						else
						{reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 % \n /click";
						}
					}

					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}

						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 % \n /click";
						}
					}

					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}

						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 % \n /click";
						}
					}

					else
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}

						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "\n /click";
						}
					}

					// Card 2 stays highlighted, because it still has a level left to buy.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}

					reputationTransperntBox[2].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "200");
					// After this, only the level 3 branch can run.
					PlayerPrefs.SetInt("LocalHippyClick", 2);
					commonReputation();
					commonlabelterrotriesvalues ();
				}

				else
				{
					storePopUp.SetActive(true);
				}
			}

			else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)       
			{
				// Level 2 to 3, the final purchase for this card. It also unlocks card 3.
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
				{
					commonCashMission();
					mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel2", "3");
					reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
					if (PlayerPrefs.GetInt("R3.earth.lvl_3")== 0)
                    {
						UnityEngine.Analytics.Analytics.CustomEvent("R3.earth.lvl_3");
						PlayerPrefs.SetInt("R3.earth.lvl_3", 1);
					}
					// The price becomes "-", which is not numeric. No branch parses it again,
					// because the counter moves to 3 below.
					PlayerPrefs.SetString("reputationPrice2", "-");
					reputationPrice[2].text = PlayerPrefs.GetString("reputationPrice2");
					// Because the benefit is now "Completed", every arm of the following chain
					// shows plain "Completed", whatever bongBarValue0 holds.
					PlayerPrefs.SetString("reputationBenifit2", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}

						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 % \n /click";
						}
					}

					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}

						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 % \n /click";
						}
					}

					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}

						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 % \n /click";
						}
					}

					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}

						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 % \n /click";
						}
					}

					else
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].text = "Completed";
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "\n /click";
						}
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}

					// The highlight moves to card 3, the next card to buy.
					reputationTransperntBox[3].gameObject.SetActive(true);
						PlayerPrefs.SetString("tatalreput", "500");
					PlayerPrefs.SetInt("LocalHippyClick", 3);
					// Unlocks card 3 for its own purchase method, which checks "reputationlock3"
					// in the same way this method checks "reputationlock2".
					PlayerPrefs.SetInt("reputationlock3", 1);
					commonlabelterrotriesvalues ();
					// Card 3 starts at level "0". Its price key must already hold a number.
					PlayerPrefs.SetString("reputationLevel3", "0");
					reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
					// The stored price is parsed and written back unchanged in value. A
					// non-numeric value makes Parse throw here, after card 2 is already paid for
					// and saved.
					var value2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
					PlayerPrefs.SetString("reputationPrice3", "" + value2);
					reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));
					// Sets card 3's starting benefit text. "1K" never contains "Completed", so
					// card 3 gets the suffixed label.
					PlayerPrefs.SetString("reputationBenifit3", "1K");
					// The same bongBarValue0 suffix rule, applied to card 3's labels.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
						{
							reputationBenifit[3].text = "Completed";
						}

						else
						{
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 % \n /click";
						}
					}

					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
						{
							reputationBenifit[3].text = "Completed";
						
						}

						else
						{
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 % \n /click";
						
						}
					}

					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
						{
							reputationBenifit[3].text = "Completed";
						}

						else
						{
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 % \n /click";
						}
					}

					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
						{
							reputationBenifit[3].text = "Completed";
						}

						else
						{
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 % \n /click";
						}
					}

					else
					{
						if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
						{
							reputationBenifit[3].text = "Completed";
						}

						else
						{
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "\n /click";
						}
					}

					// Hides card 3's lock overlay and shows its benefit label. From here card 3
					// looks purchasable.
					reputationLock[3].gameObject.SetActive(false);
					reputationBenifit[3].gameObject.SetActive(true);
					// In this branch commonReputation runs last, after card 3's state and labels
					// are set.
					commonReputation();
				}

				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
	}
}
