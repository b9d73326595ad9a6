/*
 * Buys upgrades for reputation slot 5 in three steps, driven by the saved counter ThrusterClick
 * (0, then 1, then 2), and reads and writes all of its state through PlayerPrefs. Each step
 * compares the saved cash in gamescore with reputationPrice5 and subtracts the price through the
 * shared mynumber field. It then refreshes the cash, level, price and benefit labels, sends a
 * one-time analytics event and advances the counter. The last step closes slot 5 and unlocks slot
 * 6. If the cash falls short, the store popup opens instead and nothing is saved.
 */
using System;
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	//**********************Reputation Bank Purchasing Ability**********************//

	public void ThrusterClick()
	{
		// Nothing happens unless slot 5 has been unlocked. A counter value of 3 or any other value
		// matches no branch below, so clicks after the final step do nothing.
		if (PlayerPrefs.GetInt("reputationlock5") == 1)
		{
			// Step 0 buys level 1. Both gamescore and reputationPrice5 must hold integer strings,
			// because BigInteger.Parse throws on anything else.
			if (PlayerPrefs.GetInt("ThrusterClick") == 0)
			{
				// The comparison uses BigInteger, so cash beyond the range of long still compares
				// correctly. An equal amount is enough to buy, which leaves a balance of 0.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
				{
					// This runs before the cash is deducted, on the same paths as the purchase.
					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					// The label format is chosen by the length of the digits. "999999" (6
					// characters) goes to CalculationBelow, and "1000000" (7 characters) goes to
					// Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel5", "1");
					reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");
					// The saved flag makes sure this analytics event is sent at most once, even if
					// the level is bought again after the prefs are reset.
					if (PlayerPrefs.GetInt("R6.earth.lvl_1") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R6.earth.lvl_1");
						PlayerPrefs.SetInt("R6.earth.lvl_1", 1);
					}
					// The price doubles for the next step. For example, 1000 becomes 2000.
					var intermediate = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * 2);
					PlayerPrefs.SetString("reputationPrice5", intermediate.ToString());

					reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));
					PlayerPrefs.SetString("reputationBenifit5", "200K");
					// The benefit text gains a bonus suffix based on bongBarValue0: 4 adds +20 %,
					// 3 adds +15 %, 2 adds +10 %, 1 adds +5 %, and any other value adds no bonus.
					// A saved benefit containing "Completed" is shown as just "Completed".
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + "\n /click";
						}
					}

					// The completed25 flag lets this block run once. It marks task 2 of mission 9
					// as done on the first purchase.
					if (PlayerPrefs.GetInt("completed25") == 0)
					{
						PlayerPrefs.SetInt("completedmission9task2", 1);
						// The popup appears only when missions 1 through 8 are complete, mission 9
						// is not yet complete, and missionNexttimerbuffer has reached 0 or below.
						if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
						{
							missionPopup.SetActive(true);
							missionPopupLabel.text = "Get an Assistant Truck \nDriver Reputation";
							// The popup closes itself through the coroutine, using the argument 3.
							StartCoroutine(missionPopupClose(3));
						}
						PlayerPrefs.SetInt("completed25", 1);
					}



					// The highlight is cleared on the first 29 boxes and then shown only on slot
					// 5. The array must hold at least 29 entries, or the loop throws.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[5].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput","100000");
					// The counter is advanced only after every other value is saved, so the next
					// click enters the level 2 branch.
					PlayerPrefs.SetInt("ThrusterClick",1);
					commonReputation();
					commonlabelterrotriesvalues();



				}
				else
				{
					// Nothing is deducted or saved when the player can't afford the purchase.
					storePopUp.SetActive(true);
				}

			}
			else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
			{
				// Step 1 buys level 2 and follows the same flow as step 0, with its own price rule
				// and benefit.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
				{
					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel5", "2");
					reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");
					if (PlayerPrefs.GetInt("R6.earth.lvl_2") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R6.earth.lvl_2");
						PlayerPrefs.SetInt("R6.earth.lvl_2", 1);
					}

					// The next price is 2.5 times this one, computed as times 25 and then divided
					// by 10 with BigInteger integer division, which truncates. For example, 2000
					// becomes 5000, and 1003 becomes 25075 / 10 = 2507.
					BigInteger dt = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")), BigInteger.Parse("25"));
					BigInteger mk = BigInteger.Divide(dt, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice5", mk.ToString());
					reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));
					PlayerPrefs.SetString("reputationBenifit5", "500K");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + "\n /click";
						}
					}

					// The highlight stays on slot 5 because slot 5 still has one level left to
					// buy.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[5].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput","200000");
					// Unlike step 0, this step has no mission-task block. It only advances the
					// counter.
					PlayerPrefs.SetInt("ThrusterClick",2);
					commonReputation();
					commonlabelterrotriesvalues();

				}
				else
				{
					storePopUp.SetActive(true);
				}

			}
			else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
			{
				// Step 2 buys the final level of slot 5 and then unlocks slot 6 in the same click.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
				{
					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel5", "3");
					reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");
					if (PlayerPrefs.GetInt("R6.earth.lvl_3") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R6.earth.lvl_3");
						PlayerPrefs.SetInt("R6.earth.lvl_3", 1);
					}

					// The price is stored as "-" instead of a number. No branch parses it again,
					// because the counter moves to 3, which no branch handles.
					PlayerPrefs.SetString("reputationPrice5", "-");
					reputationPrice[5].text = PlayerPrefs.GetString("reputationPrice5");
					// Because the benefit is saved as "Completed", the display cascade below shows
					// "Completed" whatever the bongBarValue0 value is.
					PlayerPrefs.SetString("reputationBenifit5", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit[5].text = "Completed";
						}
						else
						{
							reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + "\n /click";
						}
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to slot 6, the slot this step unlocks.
					reputationTransperntBox[6].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput","500000");
					PlayerPrefs.SetInt("ThrusterClick",3);
					// Slot 6 is unlocked and set to level 0 here. commonlabelterrotriesvalues runs
					// before slot 6 is set up, while commonReputation runs only at the end, after
					// all of slot 6's values are written.
					PlayerPrefs.SetInt("reputationlock6", 1);
					commonlabelterrotriesvalues();
					PlayerPrefs.SetString("reputationLevel6", "0");
					reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
					// The stored price for slot 6 is parsed and written back unchanged in numeric
					// form. It must already hold an integer string, or Parse throws before any of
					// slot 6's labels are set.
					BigInteger rm = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
					PlayerPrefs.SetString("reputationPrice6", rm.ToString());
					reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));
					PlayerPrefs.SetString("reputationBenifit6", "1M");
					// This uses the same bonus rule as slot 5, applied to slot 6's new benefit of
					// 1M.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";
						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";
						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";
						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";
						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
						{
							reputationBenifit[6].text = "Completed";
						}
						else
						{
							reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + "\n /click";
						}
					}
					// The lock graphic for slot 6 is hidden and its benefit label is shown, making
					// the newly unlocked slot visible.
					reputationLock[6].gameObject.SetActive(false);
					reputationBenifit[6].gameObject.SetActive(true);
					commonReputation();
				}
				else
				{
					// As in the earlier steps, a shortfall only opens the store popup, and the
					// counter stays at 2.
					storePopUp.SetActive(true);
				}



			}
		}
	}

}
