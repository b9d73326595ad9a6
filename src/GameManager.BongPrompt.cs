/*
 * Opens the prestige popup only when no other panel, popup or tutorial step is showing, and fills
 * it for one of ten prestige tiers. The tier is chosen from the saved score and ten restart flags,
 * all read from PlayerPrefs. The score is kept as a decimal string and compared as a BigInteger
 * against powers of ten, with targets running from 10^12 upward. The chosen tier clears the saved
 * reward data of every other reward slot and rolls its own slot's reward once, keeping it for
 * later openings. The tier's target then decides which restart object and which cheat button are
 * visible, and once all ten flags equal 1 a completion popup opens instead.
 */
using System.Numerics;
using I2.Loc;
using P31RestKit;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Runs one guard and then a single if/else-if chain, so at most one tier branch or the
	/// completion popup runs per call. The restart flags are only read here and never written.
	/// bongTempvalue and prestigeTempvalue are scratch fields that hold the roll and the scaled
	/// reward just long enough to save them.
	/// </summary>
	public void promtAtBongPopup()
	{
		// The prompt appears only when every listed overlay is off, so it never stacks on top of
		// one of them. Any new overlay that should block it needs its own activeSelf check added
		// here. activeSelf reads each object's own flag, so an object switched on under an
		// inactive parent still blocks.
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !luckySpinPopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !tutorial4.activeSelf && !tutorial5.activeSelf && !tutorial6.activeSelf && !tutorial7.activeSelf && !tutorial8.activeSelf && !tutorial9.activeSelf && !tutorial10.activeSelf && !EditMenu.activeSelf && !ExitLayout.activeSelf && !missionsPopup.activeSelf)
		{
			// The popup is made visible before a tier is chosen. If no branch below matches, for
			// example because a restart flag holds a value other than 0 or 1, it stays open with
			// only the next two labels filled.
			presstigePopUP.SetActive(true);
			// gamescore is kept as a string and parsed as a BigInteger throughout, because the
			// thresholds go far past long's limit of about 9.2×10^18. A stored value that is not
			// an integer string makes BigInteger.Parse throw partway through this method.
			currentpresstigeLabel.text = "YOU HAVE CURRENTLY EARNED $ " + Calculations(PlayerPrefs.GetString("gamescore"));
			// The level is appended with no separator, so a level of 3 reads "YOUR PRESTiGE
			// LEVEL3".
			prestigelevelLabel.text = "YOUR PRESTiGE LEVEL" + PlayerPrefs.GetInt("prestigelevel");
			// The first nine branches run in ascending order. Each is taken only when its flag is
			// 0 and the score is below ten times that tier's target, here below 10^13 for a 10^12
			// target. So a score of 2×10^13 with restart35Click at 0 skips this tier and goes to
			// the next one if restart20Click is 0. Every branch also needs the score to be at
			// least 0, so a negative score falls through to the flag-only branches further down.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000") && PlayerPrefs.GetInt("restart35Click") == 0)
			{
				// This tier's target is 10^12 and its reward is 10 bongs. Each later ascending
				// tier raises the target by a factor of 10^3.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000");
				bongsYouget.text = "10";
				// Slot 9 is this tier's reward slot. The two loops reset the count, value and
				// final value of slots 0–8 and 10–35 and leave slot 9 alone, so a reward rolled
				// earlier for this tier survives reopening the popup.
				for (int i = 0; i < 9; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 10; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				// prestigebongs9 works as a rolled-once flag. The reward is drawn only while it is
				// 0, and the flag is set to 1 afterwards, so every later opening shows the same
				// amount until another tier's branch clears slot 9.
				if (PlayerPrefs.GetInt("prestigebongs9") == 0)
				{
					// Random.Range with int arguments excludes its upper bound, so the roll is 3,
					// 4, 5 or 6.
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue9", bongTempvalue.ToString());
					// The roll is saved as a string, read back and multiplied by one tenth of the
					// target. A roll of 4 gives 4 × 10^11 = 400000000000, so the reward always
					// falls between 0.3 and 0.6 of the 10^12 target.
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue9")) * BigInteger.Parse("100000000000");
					PlayerPrefs.SetString("finalprestigebongvalue9", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs9", 1);
				}
				// This reads the saved final value rather than the fresh roll, so the label is
				// right both on the call that rolls and on every later call that skips the roll.
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));

				// Compared against the tier's target, not against the 10^13 bound used to pick the
				// tier. A score between 10^12 and 10^13 therefore lands in the reached case.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000"))
				{
					// Every restart object is switched off first, so one left on by an earlier
					// call for a different tier can't stay visible beside this tier's object.
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Each tier owns one fixed index into restartGameActive: 34 here, then 19, 4,
					// 25, 10, 31, 16, 1, 22 and 0 for the later tiers. The array therefore needs
					// at least 35 entries.
					restartGameActive[34].SetActive(true);
					// Once the target is reached, the locked restart object is hidden and the
					// active cheat button replaces the inactive one.
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					// Below the target no restart object stays on. Instead, the locked restart
					// object and the inactive cheat button are shown.
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000") && PlayerPrefs.GetInt("restart20Click") == 0)
			{
				// Second tier, taken for non-negative scores below 10^16 when restart20Click is 0.
				// Its target is 10^15, its reward is 15 bongs and its reward slot is 12.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000");
				bongsYouget.text = "15";
				// Together with the next loop, this clears slots 0–11 and 13–35, so only slot 12
				// keeps its rolled reward.
				for (int i = 0; i < 12; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 13; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				// The reward is rolled once per clearing. The flag stays 1 until some other tier's
				// branch resets slot 12.
				if (PlayerPrefs.GetInt("prestigebongs12") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue12", bongTempvalue.ToString());
					// The multiplier is 10^14, a tenth of the target, so a roll of 5 saves
					// 500000000000000.
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue12")) * BigInteger.Parse("100000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue12", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs12", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));

				// A score of 2×10^15 passes this check, while a score of 5×10^13 shows the locked
				// state.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 19 belongs to this tier.
					restartGameActive[19].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000") && PlayerPrefs.GetInt("restart5Click") == 0)
			{
				// Third tier, taken for non-negative scores below 10^19 when restart5Click is 0.
				// Its target is 10^18, its reward is 20 bongs and its reward slot is 15.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000");
				bongsYouget.text = "20";
				// Clears slots 0–14 here and 16–35 in the next loop, leaving slot 15.
				for (int i = 0; i < 15; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 16; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs15") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue15", bongTempvalue.ToString());
					// A roll of 6 gives 6 × 10^17, which is 0.6 of the target.
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue15")) * BigInteger.Parse("100000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue15", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs15", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 4 belongs to this tier.
					restartGameActive[4].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000") && PlayerPrefs.GetInt("restart26Click") == 0)
			{
				// Fourth tier, taken for non-negative scores below 10^22 when restart26Click is 0.
				// Its target is 10^21, its reward is 25 bongs and its reward slot is 18.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000");
				bongsYouget.text = "25";
				// Clears slots 0–17 and 19–35, keeping slot 18.
				for (int i = 0; i < 18; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 19; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs18") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue18", bongTempvalue.ToString());
					// A roll of 3 gives 3 × 10^20, the smallest reward this tier can hold.
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue18")) * BigInteger.Parse("100000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue18", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs18", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 25 belongs to this tier.
					restartGameActive[25].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000") && PlayerPrefs.GetInt("restart11Click") == 0)
			{
				// Fifth tier, taken for non-negative scores below 10^25 when restart11Click is 0.
				// Its target is 10^24, its reward is 30 bongs and its reward slot is 21.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000");
				bongsYouget.text = "30";
				// Clears slots 0–20 and 22–35, keeping slot 21.
				for (int i = 0; i < 21; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 22; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs21") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue21", bongTempvalue.ToString());
					// The multiplier is 10^23, so the saved reward runs from 3×10^23 to 6×10^23.
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue21")) * BigInteger.Parse("100000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue21", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs21", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 10 belongs to this tier.
					restartGameActive[10].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000") && PlayerPrefs.GetInt("restart32Click") == 0)
			{
				// Sixth tier, taken for non-negative scores below 10^28 when restart32Click is 0.
				// Its target is 10^27 and its reward slot is 24. The reward is 40 bongs, a step of
				// ten where earlier tiers step by five.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000");
				bongsYouget.text = "40";
				// Clears slots 0–23 and 25–35, keeping slot 24.
				for (int i = 0; i < 24; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 25; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs24") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue24", bongTempvalue.ToString());
					// The multiplier is 10^26, so a roll of 4 saves 4×10^26.
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue24")) * BigInteger.Parse("100000000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue24", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs24", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 31 belongs to this tier.
					restartGameActive[31].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000") && PlayerPrefs.GetInt("restart17Click") == 0)
			{
				// Seventh tier, taken for non-negative scores below 10^31 when restart17Click is
				// 0. Its target is 10^30, its reward is 45 bongs and its reward slot is 27.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000");
				bongsYouget.text = "45";
				// Clears slots 0–26 and 28–35, keeping slot 27.
				for (int i = 0; i < 27; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 28; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs27") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue27", bongTempvalue.ToString());
					// The multiplier is 10^29, a tenth of the 10^30 target.
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue27")) * BigInteger.Parse("100000000000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue27", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs27", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 16 belongs to this tier.
					restartGameActive[16].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000000") && PlayerPrefs.GetInt("restart2Click") == 0)
			{
				// Eighth tier, taken for non-negative scores below 10^34 when restart2Click is 0.
				// Its target is 10^33, its reward is 50 bongs and its reward slot is 30.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000");
				bongsYouget.text = "50";
				// Clears slots 0–29 and 31–35, keeping slot 30.
				for (int i = 0; i < 30; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 31; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs30") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue30", bongTempvalue.ToString());
					// The multiplier is 10^32, so a roll of 5 saves 5×10^32.
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue30")) * BigInteger.Parse("100000000000000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue30", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs30", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 1 belongs to this tier.
					restartGameActive[1].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000000000") && PlayerPrefs.GetInt("restart23Click") == 0)
			{
				// Ninth tier, taken for non-negative scores below 10^37 when restart23Click is 0.
				// Its target is 10^36, its reward is 55 bongs and its reward slot is 33.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000000");
				bongsYouget.text = "55";
				for (int i = 0; i < 33; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				// Only slots 34 and 35 lie above slot 33, so this loop runs twice.
				for (int i = 34; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs33") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue33", bongTempvalue.ToString());
					// The multiplier is 10^35, a tenth of the target.
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue33")) * BigInteger.Parse("100000000000000000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue33", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs33", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 22 belongs to this tier.
					restartGameActive[22].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && PlayerPrefs.GetInt("restart1Click") == 0)
			{
				// The last ascending tier has no upper bound. With restart1Click at 0, every
				// non-negative score that skipped the earlier tiers lands here, with 60 bongs as
				// the reward.
				targetpresstigeLabel.text = "$ " + Calculations("100000000000000000000000000000000000000");
				bongsYouget.text = "60";
				// Slot 35 is the highest slot, so one loop over slots 0–34 clears every other
				// slot.
				for (int i = 0; i < 35; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs35") == 0)
				{
					// The roll is made once and then scaled by this tier's own multiplier below.
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue35", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue35")) * BigInteger.Parse("10000000000000000000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue35", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs35", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 0 belongs to this tier.
					restartGameActive[0].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (PlayerPrefs.GetInt("restart1Click") == 0)
			{
				// From here the branches test flags only, from the top tier down, so the highest
				// tier still at 0 is shown. They are reached when the score is negative, or when
				// the tier whose bound the score lies under is already done. For example, with a
				// score of 10^20, restart35Click at 0 and every other flag at 1, control passes
				// every branch until the final restart35Click one. This first branch is reached
				// with restart1Click at 0 only when the score is negative, so it always ends in
				// the locked state.
				targetpresstigeLabel.text = "$ " + Calculations("100000000000000000000000000000000000000");
				bongsYouget.text = "60";
				for (int i = 0; i < 35; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs35") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue35", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue35")) * BigInteger.Parse("10000000000000000000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue35", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs35", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));

				// Within this branch the score is negative, so this comparison is false and the
				// else part runs.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[0].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);

				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (PlayerPrefs.GetInt("restart23Click") == 0)
			{
				// Reached with restart23Click at 0 only when restart1Click is not 0 and the score
				// is either negative or at least 10^37. A score at or above 10^37 also clears this
				// tier's 10^36 target, so the active restart object shows.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000000");
				bongsYouget.text = "55";
				// The slot handling matches the ascending tier-nine branch: slot 33 is kept and
				// all others are cleared.
				for (int i = 0; i < 33; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 34; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs33") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue33", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue33")) * BigInteger.Parse("100000000000000000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue33", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs33", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// This is the same index 22 the ascending tier-nine branch uses, so both paths
					// leave the same visible state.
					restartGameActive[22].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}

			}
			else if (PlayerPrefs.GetInt("restart2Click") == 0)
			{
				// Same values as the ascending 10^33 tier. By this point restart1Click and
				// restart23Click are both nonzero.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000");
				bongsYouget.text = "50";
				for (int i = 0; i < 30; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 31; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				// If slot 30 was rolled by the ascending branch and not cleared since, that reward
				// is reused rather than rolled again.
				if (PlayerPrefs.GetInt("prestigebongs30") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue30", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue30")) * BigInteger.Parse("100000000000000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue30", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs30", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[1].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}

			}
			else if (PlayerPrefs.GetInt("restart17Click") == 0)
			{
				// Same values as the ascending 10^30 tier, reached when all higher flags are
				// nonzero and restart17Click is 0.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000");
				bongsYouget.text = "45";
				for (int i = 0; i < 27; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 28; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				// The reward is kept if slot 27 was already rolled.
				if (PlayerPrefs.GetInt("prestigebongs27") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue27", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue27")) * BigInteger.Parse("100000000000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue27", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs27", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameActive[16].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}

			}
			else if (PlayerPrefs.GetInt("restart32Click") == 0)
			{
				// Same values as the ascending 10^27 tier, with 40 bongs and slot 24.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000");
				bongsYouget.text = "40";
				for (int i = 0; i < 24; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 25; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs24") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue24", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue24")) * BigInteger.Parse("100000000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue24", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs24", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 31, matching the ascending branch for this tier.
					restartGameActive[31].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (PlayerPrefs.GetInt("restart11Click") == 0)
			{
				// Same values as the ascending 10^24 tier, with 30 bongs and slot 21.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000");
				bongsYouget.text = "30";
				for (int i = 0; i < 21; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 22; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs21") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue21", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue21")) * BigInteger.Parse("100000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue21", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs21", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 10, matching the ascending branch for this tier.
					restartGameActive[10].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (PlayerPrefs.GetInt("restart26Click") == 0)
			{
				// Same values as the ascending 10^21 tier, with 25 bongs and slot 18.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000");
				bongsYouget.text = "25";
				for (int i = 0; i < 18; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 19; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs18") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue18", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue18")) * BigInteger.Parse("100000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue18", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs18", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 25, matching the ascending branch for this tier.
					restartGameActive[25].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (PlayerPrefs.GetInt("restart5Click") == 0)
			{
				// Same values as the ascending 10^18 tier, with 20 bongs and slot 15.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000");
				bongsYouget.text = "20";
				for (int i = 0; i < 15; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 16; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs15") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue15", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue15")) * BigInteger.Parse("100000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue15", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs15", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 4, matching the ascending branch for this tier.
					restartGameActive[4].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (PlayerPrefs.GetInt("restart20Click") == 0)
			{
				// Same values as the ascending 10^15 tier, with 15 bongs and slot 12.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000");
				bongsYouget.text = "15";
				for (int i = 0; i < 12; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 13; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs12") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue12", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue12")) * BigInteger.Parse("100000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue12", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs12", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 19, matching the ascending branch for this tier.
					restartGameActive[19].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (PlayerPrefs.GetInt("restart35Click") == 0)
			{
				// The lowest tier again, reached only when every higher flag is nonzero. Its
				// target is 10^12, with 10 bongs and slot 9.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000");
				bongsYouget.text = "10";
				for (int i = 0; i < 9; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				for (int i = 10; i < 36; i++)
				{
					PlayerPrefs.SetInt("prestigebongs" + i, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
				}
				// A reward already rolled for slot 9 is reused.
				if (PlayerPrefs.GetInt("prestigebongs9") == 0)
				{
					bongTempvalue = Random.Range(3, 7);
					PlayerPrefs.SetString("prestigebongvalue9", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue9")) * BigInteger.Parse("100000000000");
					PlayerPrefs.SetString("finalprestigebongvalue9", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs9", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));

				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000"))
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					// Index 34, matching the ascending branch for this tier.
					restartGameActive[34].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive(false);
					CheatBtnActive.SetActive(true);
				}
				else
				{
					for (int i = 0; i < restartGameActive.Length; i++)
					{
						restartGameActive[i].SetActive(false);
					}
					restartGameDactive.SetActive(true);

					CheatBtnDeactive.SetActive(true);
					CheatBtnActive.SetActive(false);
				}
			}
			else if (PlayerPrefs.GetInt("restart35Click") == 1 && PlayerPrefs.GetInt("restart20Click") == 1 && PlayerPrefs.GetInt("restart5Click") == 1 && PlayerPrefs.GetInt("restart26Click") == 1 && PlayerPrefs.GetInt("restart11Click") == 1 && PlayerPrefs.GetInt("restart32Click") == 1 && PlayerPrefs.GetInt("restart17Click") == 1 && PlayerPrefs.GetInt("restart2Click") == 1 && PlayerPrefs.GetInt("restart23Click") == 1 && PlayerPrefs.GetInt("restart1Click") == 1)
			{
				// Reached only when no flag is 0. All ten must equal exactly 1, so any other
				// nonzero value leaves the prestige popup open with no tier content. No slot data
				// is cleared or rolled on this path.
				prestigeCompletePopup.SetActive(true);
			}
		}
	}
}
