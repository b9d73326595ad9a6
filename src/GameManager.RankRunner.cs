/*
 * Buys the next level of reputation slot 4 in three stages, all kept in PlayerPrefs. The key
 * "RunnerClick" holds the stage (0, 1 or 2), and each call handles only the stage it finds there.
 * A purchase checks "gamescore" against "reputationPrice4", both decimal BigInteger strings, then
 * deducts the price and refreshes the labels. It then raises the price, sets the benefit text,
 * sends a one-time analytics event and advances the stage. The last stage marks slot 4
 * "Completed", unlocks slot 5 and fills in its labels. The UI arrays reputationLevel,
 * reputationPrice, reputationBenifit and reputationTransperntBox are indexed by slot number.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Does nothing unless "reputationlock4" is 1. Once the stage reaches 3, or holds any value
    /// other than 0, 1 or 2, a call also has no effect.
    /// </summary>
    public void RunnerClick()
    {
		// PlayerPrefs.GetInt returns 0 for a missing key, so the slot counts as locked until the
		// flag is stored.
		if(PlayerPrefs.GetInt("reputationlock4")==1) 
		{
			if(PlayerPrefs.GetInt("RunnerClick")==0)
			{	
				// Both keys must hold decimal integer strings, because BigInteger.Parse throws on
				// anything else. Using >= means an exact match is enough to buy.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
				{
					commonCashMission();
					 
					// The result cannot be negative because of the check above. It is kept in the
					// mynumber field and written back as a string.
					mynumber= BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					// For a non-negative score, six digits or fewer means below 1,000,000. So
					// "999999" goes through CalculationBelow, and "1000000" (seven characters)
					// goes through Calculations.
					if(PlayerPrefs.GetString("gamescore").Length<=6)
					{
						gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
					}
					
					PlayerPrefs.SetString("reputationLevel4","1");
					reputationLevel[4].text=PlayerPrefs.GetString("reputationLevel4");
					// The event is sent at most once, because the flag is stored right after
					// sending and checked first.
					if(PlayerPrefs.GetInt("R5.earth.lvl_1")==0)
					{
						Analytics.CustomEvent("R5.earth.lvl_1");
						PlayerPrefs.SetInt("R5.earth.lvl_1",1);
					}
					
					 
					 
					// Stage 0 doubles the price; for example, 5000 becomes 10000.
					BigInteger totalreput = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"))) * 2;
					PlayerPrefs.SetString("reputationPrice4",totalreput.ToString());
					reputationPrice[4].text=Calculations(PlayerPrefs.GetString("reputationPrice4"));
					
					// bongBarValue0 picks the suffix on the benefit label: 4 adds "+ 20 %", 3 adds
					// "+ 15 %", 2 adds "+ 10 %", 1 adds "+ 5 %", and any other value adds only
					// "/click". The same chain appears for every benefit label below.
					PlayerPrefs.SetString("reputationBenifit4","20K");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
							if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
							{
								reputationBenifit[4].text="Completed";
							}
							else
							{
								reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4")+" + 20 % \n /click";
							}
					}
					else
					if(PlayerPrefs.GetInt("bongBarValue0")==3) 
					{
							if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
							{
								reputationBenifit[4].text="Completed";
							}
							else
							{
								reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4")+" + 15 % \n /click";
							}
					}
					else
					if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
							if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
							{
								reputationBenifit[4].text="Completed";
							}
							else
							{
								reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4")+" + 10 % \n /click";
							}
					}
					else
					if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
							if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
							{
								reputationBenifit[4].text="Completed";
							}
							else
							{
								reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4")+" + 5 % \n /click";
							}
					}
					else					
					{
						if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
							{
								reputationBenifit[4].text="Completed";
							}
							else
							{
								reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4")+"\n /click";
							}
					}

					// Hides overlays 0 to 28 so that only slot 4's overlay stays visible. The
					// array needs at least 29 entries, or indexing throws.
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[4].gameObject.SetActive(true);
					// Each stage stores a fixed string here: "10000", then "20000", then "50000"
					// on completion.
					PlayerPrefs.SetString("tatalreput","10000");
					// The stage is advanced only after a successful purchase, so the next call
					// takes the stage-1 branch.
					PlayerPrefs.SetInt("RunnerClick",1);
					
					commonReputation();
					commonlabelterrotriesvalues();
			
				}
				else
				{
					// When the score is too low, nothing stored changes. The store popup opens and
					// the stage stays the same, so the player can try again.
					storePopUp.SetActive(true);
				}
				
			}
			
			
			else if(PlayerPrefs.GetInt("RunnerClick")==1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
				{
					// Runs the same sequence as stage 0, with level 2, its own analytics key, a
					// different price rule and a "50K" benefit.
					commonCashMission();
					
					mynumber= BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					if(PlayerPrefs.GetString("gamescore").Length<=6)
					{
						gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
					}
					
					PlayerPrefs.SetString("reputationLevel4","2");
					reputationLevel[4].text=PlayerPrefs.GetString("reputationLevel4");
					if(PlayerPrefs.GetInt("R5.earth.lvl_2")==0)
					{
						Analytics.CustomEvent("R5.earth.lvl_2");
						PlayerPrefs.SetInt("R5.earth.lvl_2",1);
					}
					
					 
					 
					// Multiplies the price by 2.5 using integer steps: first times 25, then
					// divided by 10, which truncates. For example, 10000 becomes 25000, and 10001
					// becomes 250025 / 10 = 25002.
					BigInteger totalreput = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")),BigInteger.Parse("25"));
					BigInteger newPrice = BigInteger.Divide(totalreput,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice4",newPrice.ToString());
					reputationPrice[4].text=Calculations(PlayerPrefs.GetString("reputationPrice4"));
					
					PlayerPrefs.SetString("reputationBenifit4","50K");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
							if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
							{
								reputationBenifit[4].text="Completed";
							}
							else
							{
								reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4")+" + 20 % \n /click";
							}
					}
					else
					if(PlayerPrefs.GetInt("bongBarValue0")==3) 
					{
							if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
							{
								reputationBenifit[4].text="Completed";
							}
							else
							{
								reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4")+" + 15 % \n /click";
							}
					}
					else
					if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
							if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
							{
								reputationBenifit[4].text="Completed";
							}
							else
							{
								reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4")+" + 10 % \n /click";
							}
					}
					else
					if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
							if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
							{
								reputationBenifit[4].text="Completed";
							}
							else
							{
								reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4")+" + 5 % \n /click";
							}
					}
					else					
					{
						if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
							{
								reputationBenifit[4].text="Completed";
							}
							else
							{
								reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4")+"\n /click";
							}
					}
					
					// Keeps the overlay on slot 4, as in stage 0.
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[4].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput","20000");
					// The next call takes the final branch.
					PlayerPrefs.SetInt("RunnerClick",2);
					commonReputation();
					commonlabelterrotriesvalues();
				}
				
				else
				{
					storePopUp.SetActive(true);
				}
			}
			
			else if(PlayerPrefs.GetInt("RunnerClick")==2)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
				{
					// The final purchase finishes slot 4 and then sets up slot 5.
					commonCashMission();
					
					mynumber= BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					if(PlayerPrefs.GetString("gamescore").Length<=6)
					{
						gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
					}
					
					PlayerPrefs.SetString("reputationLevel4","3");
					reputationLevel[4].text=PlayerPrefs.GetString("reputationLevel4");
					if(PlayerPrefs.GetInt("R5.earth.lvl_3")==0)
					{
						Analytics.CustomEvent("R5.earth.lvl_3");
						PlayerPrefs.SetInt("R5.earth.lvl_3",1);
					}
					
					 
					// "-" is not a number, so the label shows it as it is rather than through
					// Calculations. Parsing it would throw. The stage check keeps the purchase
					// branches, which parse this key, from running again.
					PlayerPrefs.SetString("reputationPrice4","-");
					reputationPrice[4].text=PlayerPrefs.GetString("reputationPrice4");
						// With the benefit stored as "Completed", every bongBarValue0 branch below
						// shows "Completed".
						PlayerPrefs.SetString("reputationBenifit4","Completed");
							if(PlayerPrefs.GetInt("bongBarValue0")==4)
							{
									if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
									{
										reputationBenifit[4].text="Completed";
									}
									else
									{
										reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4")+" + 20 % \n /click";
									}
							}
							else
							if(PlayerPrefs.GetInt("bongBarValue0")==3) 
							{
									if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
									{
										reputationBenifit[4].text="Completed";
									}
									else
									{
										reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4")+" + 15 % \n /click";
									}
							}
							else
							if(PlayerPrefs.GetInt("bongBarValue0")==2)
							{
									if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
									{
										reputationBenifit[4].text="Completed";
									}
									else
									{
										reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4")+" + 10 % \n /click";
									}
							}
							else
							if(PlayerPrefs.GetInt("bongBarValue0")==1)
							{
									if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
									{
										reputationBenifit[4].text="Completed";
									}
									else
									{
										reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4")+" + 5 % \n /click";
									}
							}
							else					
							{
								if(PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
									{
										reputationBenifit[4].text="Completed";
									}
									else
									{
										reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4")+"\n /click";
									}
							}
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to slot 5, the next slot to buy.
					reputationTransperntBox[5].gameObject.SetActive(true);
					PlayerPrefs.SetInt("RunnerClick",3);
					
					// Unlocks slot 5 and closes this method for good: the stage becomes 3, which
					// no branch handles.
					PlayerPrefs.SetInt("reputationlock5",1);
					PlayerPrefs.SetString("tatalreput","50000");
					// In this stage, commonlabelterrotriesvalues runs before slot 5's keys are
					// written, and commonReputation runs last. Stages 0 and 1 call
					// commonReputation first.
					commonlabelterrotriesvalues();
					
					// Slot 5 starts at level "0".
					PlayerPrefs.SetString("reputationLevel5","0");
					reputationLevel[5].text=PlayerPrefs.GetString("reputationLevel5");
					// The stored slot-5 price is parsed and written back without change, so it
					// must already hold a decimal integer string or Parse throws here.
					BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
					PlayerPrefs.SetString("reputationPrice5",nextPrice.ToString());
					reputationPrice[5].text=Calculations(PlayerPrefs.GetString("reputationPrice5"));
					// Slot 5's starting benefit is "100K", with the same bongBarValue0 suffix
					// rules as slot 4.
					PlayerPrefs.SetString("reputationBenifit5","100K");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
							if(PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
							{
								reputationBenifit[5].text="Completed";
							}
							else
							{
								reputationBenifit[5].text=PlayerPrefs.GetString("reputationBenifit5")+" + 20 % \n /click";
							}
					}
					else
					if(PlayerPrefs.GetInt("bongBarValue0")==3) 
					{
							if(PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
							{
								reputationBenifit[5].text="Completed";
							}
							else
							{
								reputationBenifit[5].text=PlayerPrefs.GetString("reputationBenifit5")+" + 15 % \n /click";
							}
					}
					else
					if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
							if(PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
							{
								reputationBenifit[5].text="Completed";
							}
							else
							{
								reputationBenifit[5].text=PlayerPrefs.GetString("reputationBenifit5")+" + 10 % \n /click";
							}
					}
					else
					if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
							if(PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
							{
								reputationBenifit[5].text="Completed";
							}
							else
							{
								reputationBenifit[5].text=PlayerPrefs.GetString("reputationBenifit5")+" + 5 % \n /click";
							}
					}
					else					
					{
						if(PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
							{
								reputationBenifit[5].text="Completed";
							}
							else
							{
								reputationBenifit[5].text=PlayerPrefs.GetString("reputationBenifit5")+"\n /click";
							}
					}
					// Removes slot 5's lock overlay and shows its benefit label now that the slot
					// is unlocked.
					reputationLock[5].gameObject.SetActive(false);
					reputationBenifit[5].gameObject.SetActive(true);
					commonReputation();
				}
				else
				{
					// As in the other stages, a short score only opens the store popup. Slot 4
					// stays at level 2, and slot 5 stays locked.
					storePopUp.SetActive(true);
				}
			}
		}
    }
}
