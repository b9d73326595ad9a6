/*
 * Buys the next of three levels for reputation slot 23, keeping every piece of state in
 * PlayerPrefs. The stored counter "DrugTraffickerClick" picks the level: 0, 1 and 2 each buy one
 * level. Every purchase compares and subtracts cash as BigInteger values parsed from strings. It
 * then refreshes the cash, level, price and benefit labels, moves the highlight box, writes a
 * fixed "tatalreput" value, and calls the shared commonReputation and commonlabelterrotriesvalues
 * helpers. The third level closes the slot and opens slot 24, and any purchase the player can't
 * afford opens storePopUp.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System.Numerics;
using System.Text;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Click handler for slot 23; nothing happens unless the slot's lock flag is 1, and once the
	/// counter reaches 3 no branch matches, so later clicks do nothing.
	/// </summary>
	public void DrugTraffickerClick()
	{
		// Slot 23 is usable only after this flag has been set to 1; the same kind of flag is set
		// for slot 24 when this slot finishes.
		if (PlayerPrefs.GetInt("reputationlock23") == 1)
		{
			//level1
			if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
			{
				// Cash and price are stored as decimal strings and compared as BigInteger, so
				// values far beyond long range still compare exactly; equal amounts are enough to
				// buy.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
				{
					// Runs while gamescore still holds the amount from before this purchase.
					commonCashMission();
					// The result is written back to PlayerPrefs right away, because the label
					// refresh below reads the score from PlayerPrefs again, not from mynumber.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					// The formatter depends on digit count: "123456" (6 characters) goes to
					// CalculationBelow, while "1234567" goes to Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

					}
					PlayerPrefs.SetString("reputationLevel23", "1");
					reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
					// The analytics event is sent at most once per level; the stored flag keeps
					// later runs from sending it again.
					if(PlayerPrefs.GetInt("R24.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R24.earth.lvl_1");
						PlayerPrefs.SetInt("R24.earth.lvl_1", 1);
					}					
					// After level 1 the price doubles, so 1000 becomes 2000.
					BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * 2;
					PlayerPrefs.SetString("reputationPrice23", doubledPrice.ToString());
					reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));
					// The benefit is stored as display text; the label code below only appends a
					// bonus suffix to it.
					PlayerPrefs.SetString("reputationBenifit23", "200AC");
					// This block runs only once, because completed95 is set at its end whether or
					// not the popup is shown.
					if (PlayerPrefs.GetInt("completed95") == 0)
					{
						PlayerPrefs.SetInt("completedmission32task3", 1);
						// The popup appears only when mission 32 is still open, missions 1 to 31
						// are all complete and missionNexttimerbuffer is at most 0.
						if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
						{
							missionPopup.SetActive(true);
							missionPopupLabel.text = "Get Senior VP Reputation";
							// The coroutine is given 3.0 seconds as the delay before the popup
							// closes.
							StartCoroutine(missionPopupClose(3.0f));
						}
						PlayerPrefs.SetInt("completed95", 1);
					}
					// The suffix follows bongBarValue0: 4 adds "+ 20 %", 3 adds "+ 15 %", 2 adds
					// "+ 10 %", 1 adds "+ 5 %", and any other value adds no percentage. At level 1
					// the benefit was just set to "200AC", so the "Completed" branch can't be
					// taken here.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
						{
							reputationBenifit[23].text = "Completed";
						}
						else
						{
							reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
						{
							reputationBenifit[23].text = "Completed";
						}
						else
						{
							reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
						{
							reputationBenifit[23].text = "Completed";
						}
						else
						{
							reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
						{
							reputationBenifit[23].text = "Completed";
						}
						else
						{
							reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
						{
							reputationBenifit[23].text = "Completed";
						}
						else
						{
							reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + "\n /click";
						}
					}
					// Hides transparent boxes 0 to 28, so the array must hold at least 29 entries;
					// only the box for this slot is then shown again.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[23].gameObject.SetActive(true);
					// Each level writes a fixed value here: 1, 2 and then 5 followed by 23 zeros
					// for levels 1, 2 and 3.
					PlayerPrefs.SetString("tatalreput", "100000000000000000000000");
					// Advancing the counter is what moves the next click on to the level-2 branch.
					PlayerPrefs.SetInt("DrugTraffickerClick", 1);
					commonReputation();
					commonlabelterrotriesvalues();
				}
				else
				{
					// Not enough cash: nothing is deducted or advanced, and only the store popup
					// opens.
					storePopUp.SetActive(true);
				}
			}
			//level2
			else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
			{
				// Same affordability test as level 1, now against the doubled price.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
				{
					// Called before the deduction, as in level 1.
					commonCashMission();
					// Write-back comes before the label refresh, for the same reason as in level
					// 1.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

					}
					// The level is stored as a string and copied straight into the label.
					PlayerPrefs.SetString("reputationLevel23", "2");
					reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
					if (PlayerPrefs.GetInt("R24.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R24.earth.lvl_2");
						PlayerPrefs.SetInt("R24.earth.lvl_2", 1);
					}
					// Multiplying by 25 and then integer-dividing by 10 raises the price by a
					// factor of 2.5 and drops any remainder: 1001 gives 25025, then 2502.
					BigInteger scaledPrice = BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"))), BigInteger.Parse("25"));
					BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice23", newPrice.ToString());
					reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));
					// Level 2 replaces the level-1 benefit text; it doesn't add to it.
					PlayerPrefs.SetString("reputationBenifit23", "500AC");
					// Same suffix table as level 1; "500AC" holds no "Completed", so the suffix is
					// always added here.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
						{
							reputationBenifit[23].text = "Completed";
						}
						else
						{
							reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
						{
							reputationBenifit[23].text = "Completed";
						}
						else
						{
							reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
						{
							reputationBenifit[23].text = "Completed";
						}
						else
						{
							reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
						{
							reputationBenifit[23].text = "Completed";
						}
						else
						{
							reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
						{
							reputationBenifit[23].text = "Completed";
						}
						else
						{
							reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + "\n /click";
						}
					}
					// Same reset of all 29 boxes before showing box 23 again.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[23].gameObject.SetActive(true);
					// Overwrites the level-1 value rather than adding to it.
					PlayerPrefs.SetString("tatalreput", "200000000000000000000000");
					// Counter 2 sends the next click to the final branch.
					PlayerPrefs.SetInt("DrugTraffickerClick", 2);
					commonReputation();
					commonlabelterrotriesvalues();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			//level3
			else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
			{

				// Final purchase, priced at the 2.5× value set by level 2.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
				{
					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel23", "3");
					reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
					if (PlayerPrefs.GetInt("R24.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R24.earth.lvl_3");
						PlayerPrefs.SetInt("R24.earth.lvl_3", 1);
					}
					// The price becomes "-", which can't be parsed as a number; this is only
					// harmless because the counter is set to 3 below and no branch parses this
					// price again.
					PlayerPrefs.SetString("reputationPrice23", "-");
					reputationPrice[23].text = PlayerPrefs.GetString("reputationPrice23");
					// With "Completed" stored, every bongBarValue0 case below shows plain
					// "Completed", whatever the bonus.
					PlayerPrefs.SetString("reputationBenifit23", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
						{
							reputationBenifit[23].text = "Completed";
						}
						else
						{
							reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
						{
							reputationBenifit[23].text = "Completed";
						}
						else
						{
							reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
						{
							reputationBenifit[23].text = "Completed";
						}
						else
						{
							reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
						{
							reputationBenifit[23].text = "Completed";
						}
						else
						{
							reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
						{
							reputationBenifit[23].text = "Completed";
						}
						else
						{
							reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + "\n /click";
						}
					}
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves on to box 24 instead of staying on 23, pointing the
					// player to the newly opened slot.
					reputationTransperntBox[24].gameObject.SetActive(true);
					PlayerPrefs.SetInt("DrugTraffickerClick", 3);
					// Opens slot 24, which from here on shows level 0 with its price and benefit
					// filled in below.
					PlayerPrefs.SetInt("reputationlock24", 1);
					PlayerPrefs.SetString("tatalreput", "500000000000000000000000");
					// At this level the territory values are refreshed before slot 24 is set up,
					// and commonReputation runs last, the opposite order from levels 1 and 2.
					commonlabelterrotriesvalues();

					PlayerPrefs.SetString("reputationLevel24", "0");
					reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
					// Reads the stored slot-24 price and writes it back unchanged apart from
					// BigInteger's standard decimal form, e.g. "007" becomes "7"; the price is not
					// scaled here.
					BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
					PlayerPrefs.SetString("reputationPrice24", nextPrice.ToString());
					reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));
					// Slot 24 starts with this benefit text, which goes through the same
					// bonus-suffix table as slot 23.
					PlayerPrefs.SetString("reputationBenifit24", "1AD");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
						{
							reputationBenifit[24].text = "Completed";
						}
						else
						{
							reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + "\n /click";
						}
					}
					// Hides slot 24's lock overlay and shows its benefit label, so the slot
					// appears open right away in the same frame.
					reputationLock[24].gameObject.SetActive(false);
					reputationBenifit[24].gameObject.SetActive(true);


					// Called only after slot 24's stored values and labels are in place.
					commonReputation();
				}
				else
				{
					// Not enough cash for the final level: slot 24 stays locked and the counter
					// stays at 2.
					storePopUp.SetActive(true);
				}
			}
		}
	}
}
