/*
 * Handles the upgrade buttons for territory slots 7 through 13, one public handler per slot, each
 * following the same sequence. The balance and each slot's price, level and benefit are stored in
 * PlayerPrefs as decimal strings, and the handlers parse them with BigInteger so the values can
 * grow past the range of long. A purchase deducts the price, raises the level, checks whether
 * mission tasks are now met, sends a once-per-level analytics event, adds the slot's current
 * benefit to "territorytotal", then raises the benefit by a fixed step and doubles the price. The
 * fields mynumber, trmplevel, temptotal, tempbenifit and tempprice are shared scratch values,
 * written and saved within a single call. If the player cannot afford the upgrade, only the store
 * popup opens.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;





public partial class GameManager : MonoBehaviour
{



	/// <summary>
	/// Upgrades slot 7. This requires "gamescore" and "territoriesPrice7" to hold decimal integer
	/// strings, because BigInteger.Parse throws on an empty or non-numeric string. An exactly equal
	/// balance passes the check and leaves zero.
	/// </summary>
	public void VancouverCanadaClick()
    {
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")))
		{
			// Called before any PlayerPrefs value in this handler changes, so it runs against the
			// state as it was before the purchase.
			commonCashMission();

			// The comparison above guarantees this difference is zero or more, so the saved
			// balance never has a minus sign.
			mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			// Chooses a formatter by digit count. For example, "999999" has length 6 and goes to
			// CalculationBelow, while "1000000" has length 7 and goes to Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The level is kept as a string and grows by exactly one per purchase. For example,
			// "4" becomes "5".
			trmplevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) + System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel7", trmplevel.ToString());
			territoriesLevel[7].text = PlayerPrefs.GetString("territoriesLevel7");
			// Marks a mission task done only if four conditions all hold: the earlier mission flag
			// is 1, the new level reaches the threshold, the "completed18" guard is still 0, and
			// the mission timer buffer is not positive. PlayerPrefs.GetInt returns 0 for a missing
			// key, so an unset threshold is met at any level.
			if (PlayerPrefs.GetInt("completedmission6") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= PlayerPrefs.GetInt("missiontocomplete71") && PlayerPrefs.GetInt("completed18") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission7task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade Gaborone, Botswana \nTerritory by 1 more level";
				StartCoroutine(missionPopupClose(3.0f));
				// Setting the guard to 1 keeps the popup and task flag from firing again on later
				// upgrades.
				PlayerPrefs.SetInt("completed18", 1);
			}

			// A second, independent task check on the same level. It uses a different
			// prior-mission flag, threshold key and guard, so one click can show both popups. The
			// later label text overwrites the earlier one.
			if (PlayerPrefs.GetInt("completedmission7") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= PlayerPrefs.GetInt("missiontocomplete82") && PlayerPrefs.GetInt("completed22") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission8task2", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade Gaborone, Botswana by \n3 more levels";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt("completed22", 1);
			}

			// Uses the new level in the key, and the slot-7 handler uses the "T8" prefix. The flag
			// set below means each level sends its event at most once, even across sessions.
			if (PlayerPrefs.GetInt("T8.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel7")) == 0)
			{
				Analytics.CustomEvent("T8.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel7"));
				PlayerPrefs.SetInt("T8.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel7"), 1);
			}

			// Adds the benefit as it was before this upgrade. For example, if the benefit is 3050
			// and the total is 10000, the total becomes 13050, and only afterwards does the
			// benefit rise to 6100.
			temptotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
			PlayerPrefs.SetString("territorytotal", temptotal.ToString());
			// Runs after the new total is saved and before the benefit and price change.
			commonlabelterritoryvalues();
			// The benefit grows linearly, by a fixed 3050 per level for this slot.
			tempbenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + System.Numerics.BigInteger.Parse("3050");
			PlayerPrefs.SetString("territoriesBenifit7", tempbenifit.ToString());
			territoriesBenifit[7].text = Calculations(PlayerPrefs.GetString("territoriesBenifit7"));
			// The price doubles geometrically, so 1000 becomes 2000 and then 4000. BigInteger
			// keeps repeated doubling from overflowing.
			tempprice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")) * System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice7", tempprice.ToString());
			territoriesPrice[7].text = Calculations(PlayerPrefs.GetString("territoriesPrice7"));
			// Runs only after level, total, benefit and price have all been saved.
			commonTerritories();
			// Hides transparent boxes 0 to 28, so the array needs at least 29 entries. Then only
			// this slot's box is shown again.
			for (var t = 0; t < 29; t++)
			{
				territoriesTransperntBox[t].gameObject.SetActive(false);
			}
			territoriesTransperntBox[7].gameObject.SetActive(true);
		}
		else
		{
			// Nothing is saved or deducted on this path.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Upgrades slot 8, following the same steps as slot 7 with its own keys. It has only one
	/// mission check, and its benefit step is 10550.
	/// </summary>
	public void KingstonJamaicaClick()
    {
		// Both stored strings must parse as integers. Having a balance equal to the price is
		// enough to buy.
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")))
		{
			commonCashMission();

			// Cannot go negative because of the check above.
			mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			// Balances of up to six characters use CalculationBelow. Anything longer uses
			// Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The level goes up by one, for example "0" to "1", and is saved before the mission
			// and analytics checks read it.
			trmplevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) + System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel8", trmplevel.ToString());
			territoriesLevel[8].text = PlayerPrefs.GetString("territoriesLevel8");

			// Needs mission 6 done, the level at or above "missiontocomplete73", guard
			// "completed20" unset, and no positive timer buffer. A missing threshold key reads as
			// 0.
			if (PlayerPrefs.GetInt("completedmission6") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= PlayerPrefs.GetInt("missiontocomplete73") && PlayerPrefs.GetInt("completed20") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission7task3", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade Amsterdam, Netherlands \nTerritory by 1 more level";
				StartCoroutine(missionPopupClose(3.0f));
				// Makes this task popup a one-time event.
				PlayerPrefs.SetInt("completed20", 1);
			}

			// Slot 8 uses the "T9" prefix combined with the new level. The flag below stops repeat
			// sends for the same level.
			if (PlayerPrefs.GetInt("T9.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel8")) == 0)
			{
				Analytics.CustomEvent("T9.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel8"));
				PlayerPrefs.SetInt("T9.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel8"), 1);
			}

			// Adds the old benefit, so the new step only counts toward the total on the next
			// purchase.
			temptotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
			PlayerPrefs.SetString("territorytotal", temptotal.ToString());
			commonlabelterritoryvalues();
			// Adds 10550 per level. For example, 10550 becomes 21100.
			tempbenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + System.Numerics.BigInteger.Parse("10550");
			PlayerPrefs.SetString("territoriesBenifit8", tempbenifit.ToString());
			territoriesBenifit[8].text = Calculations(PlayerPrefs.GetString("territoriesBenifit8"));
			// Doubles the price for the next upgrade of this slot.
			tempprice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")) * System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice8", tempprice.ToString());
			territoriesPrice[8].text = Calculations(PlayerPrefs.GetString("territoriesPrice8"));
			commonTerritories();
			// Leaves only box 8 visible out of indices 0 to 28.
			for (var t = 0; t < 29; t++)
			{
				territoriesTransperntBox[t].gameObject.SetActive(false);
			}
			territoriesTransperntBox[8].gameObject.SetActive(true);
		}
		else
		{
			// Shows the store when funds are short. No state changes.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Upgrades slot 9, with a benefit step of 27770. Its mission check depends on mission 7 rather
	/// than mission 6.
	/// </summary>
	public void DublinIrelandClick()
    {
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")))
		{
			commonCashMission();

			// Safe from going negative because the branch required the balance to be at least the
			// price.
			mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			// Formatter choice depends on the string length of the balance after the purchase.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The new level is saved first so that the checks below compare against it.
			trmplevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) + System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel9", trmplevel.ToString());
			territoriesLevel[9].text = PlayerPrefs.GetString("territoriesLevel9");

			// The task flag is set only once, guarded by "completed21", and only while
			// "missionNexttimerbuffer" is zero or less.
			if (PlayerPrefs.GetInt("completedmission7") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= PlayerPrefs.GetInt("missiontocomplete81") && PlayerPrefs.GetInt("completed21") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission8task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade Johannesburg, South Africa \nTerritory by 1 more level";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt("completed21", 1);
			}

			// The "T10" prefix plus the level names a one-shot event, recorded by the flag written
			// next.
			if (PlayerPrefs.GetInt("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9")) == 0)
			{
				Analytics.CustomEvent("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9"));
				PlayerPrefs.SetInt("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9"), 1);
			}

			// Uses the benefit from before this upgrade. For example, with a benefit of 27770 the
			// total grows by 27770 on this click.
			temptotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
			PlayerPrefs.SetString("territorytotal", temptotal.ToString());
			commonlabelterritoryvalues();
			// The benefit then steps up by 27770, for example to 55540.
			tempbenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + System.Numerics.BigInteger.Parse("27770");
			PlayerPrefs.SetString("territoriesBenifit9", tempbenifit.ToString());
			territoriesBenifit[9].text = Calculations(PlayerPrefs.GetString("territoriesBenifit9"));
			// The price is doubled, so the cost of each upgrade is twice the last.
			tempprice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")) * System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice9", tempprice.ToString());
			territoriesPrice[9].text = Calculations(PlayerPrefs.GetString("territoriesPrice9"));
			commonTerritories();
			// Hides all 29 boxes, then reveals box 9.
			for (var t = 0; t < 29; t++)
			{
				territoriesTransperntBox[t].gameObject.SetActive(false);
			}
			territoriesTransperntBox[9].gameObject.SetActive(true);
		}
		else
		{
			// Reached when the balance is below the price.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Upgrades slot 10, with a benefit step of 72220. It holds two mission checks, tied to
	/// missions 8 and 10.
	/// </summary>
	public void BronxNewYorkClick()
    {
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")))
		{
			commonCashMission();

			// Deducts the full stored price, and the result is zero or more.
			mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			// For example, a remaining balance of "120000" has length 6 and uses CalculationBelow.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Parses, adds one and writes back. The label shows the raw level string without
			// formatting.
			trmplevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) + System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel10", trmplevel.ToString());
			territoriesLevel[10].text = PlayerPrefs.GetString("territoriesLevel10");

			// First task check: mission 8 is done, the level meets "missiontocomplete91", and
			// guard "completed24" is still 0.
			if (PlayerPrefs.GetInt("completedmission8") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= PlayerPrefs.GetInt("missiontocomplete91") && PlayerPrefs.GetInt("completed24") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission9task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade Nicosia, Cyprus \nTerritory by 1 more level";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt("completed24", 1);
			}
			// Second task check, tied to mission 10 and guard "completed30". It is evaluated
			// independently, so both can fire on one click, and the last label text written wins.
			if (PlayerPrefs.GetInt("completedmission10") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= PlayerPrefs.GetInt("missiontocomplete111") && PlayerPrefs.GetInt("completed30") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission11task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade Nicosia, Cyprus \nTerritory by 3 more levels";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt("completed30", 1);
			}

			// Slot 10 maps to the "T11" prefix. Each level's event is sent at most once.
			if (PlayerPrefs.GetInt("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10")) == 0)
			{
				Analytics.CustomEvent("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10"));
				PlayerPrefs.SetInt("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10"), 1);
			}

			// The old benefit goes into the total before the step below is applied.
			temptotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
			PlayerPrefs.SetString("territorytotal", temptotal.ToString());
			commonlabelterritoryvalues();
			// Fixed increment of 72220 per level. For example, 72220 becomes 144440.
			tempbenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + System.Numerics.BigInteger.Parse("72220");
			PlayerPrefs.SetString("territoriesBenifit10", tempbenifit.ToString());
			territoriesBenifit[10].text = Calculations(PlayerPrefs.GetString("territoriesBenifit10"));
			// Each purchase doubles this slot's price.
			tempprice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")) * System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice10", tempprice.ToString());
			territoriesPrice[10].text = Calculations(PlayerPrefs.GetString("territoriesPrice10"));
			commonTerritories();
			// Only box 10 stays active afterwards.
			for (var t = 0; t < 29; t++)
			{
				territoriesTransperntBox[t].gameObject.SetActive(false);
			}
			territoriesTransperntBox[10].gameObject.SetActive(true);
		}
		else
		{
			// Insufficient balance only opens the store.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Upgrades slot 11, with a benefit step of 2250000.
	/// </summary>
	public void NewDelhiIndiaClick()
    {
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")))
		{
			commonCashMission();

			// The affordability check makes this subtraction non-negative.
			mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			// Lengths of 7 or more, meaning balances of 1000000 or more, go to Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Level +1, saved before any check reads "territoriesLevel11".
			trmplevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) + System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel11", trmplevel.ToString());
			territoriesLevel[11].text = PlayerPrefs.GetString("territoriesLevel11");

			// Requires mission 8 done, the level at or above "missiontocomplete93", guard
			// "completed26" unset, and a non-positive timer buffer.
			if (PlayerPrefs.GetInt("completedmission8") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= PlayerPrefs.GetInt("missiontocomplete93") && PlayerPrefs.GetInt("completed26") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission9task3", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade Dubai, UAE \nTerritory by 1 more level";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt("completed26", 1);
			}

			// The "T12" prefix with the current level. The PlayerPrefs flag makes the event fire
			// once per level.
			if (PlayerPrefs.GetInt("T12.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel11")) == 0)
			{
				Analytics.CustomEvent("T12.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel11"));
				PlayerPrefs.SetInt("T12.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel11"), 1);
			}

			// Adds the pre-upgrade benefit. For example, a benefit of 2250000 adds 2250000 to the
			// total.
			temptotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
			PlayerPrefs.SetString("territorytotal", temptotal.ToString());
			commonlabelterritoryvalues();
			// The step of 2250000 is added afterwards, giving 4500000 in that example.
			tempbenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + System.Numerics.BigInteger.Parse("2250000");
			PlayerPrefs.SetString("territoriesBenifit11", tempbenifit.ToString());
			territoriesBenifit[11].text = Calculations(PlayerPrefs.GetString("territoriesBenifit11"));
			// Doubles the price, for example from 5000000 to 10000000.
			tempprice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")) * System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice11", tempprice.ToString());
			territoriesPrice[11].text = Calculations(PlayerPrefs.GetString("territoriesPrice11"));
			commonTerritories();
			// Box 11 becomes the only highlighted one among indices 0 to 28.
			for (var t = 0; t < 29; t++)
			{
				territoriesTransperntBox[t].gameObject.SetActive(false);
			}
			territoriesTransperntBox[11].gameObject.SetActive(true);
		}
		else
		{
			// No purchase is made. The store opens instead.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Upgrades slot 12, with a benefit step of 9720000.
	/// </summary>
	public void BerlinGermanyClick()
    {
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12")))
		{
			commonCashMission();

			// Non-negative by the check above.
			mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			// Formatter chosen by the digit count of the new balance.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Level increases by one and is stored as a string.
			trmplevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) + System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel12", trmplevel.ToString());
			territoriesLevel[12].text = PlayerPrefs.GetString("territoriesLevel12");

			// One-time task flag, requiring mission 9 done, the level meeting
			// "missiontocomplete103", and guard "completed29" at 0.
			if (PlayerPrefs.GetInt("completedmission9") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= PlayerPrefs.GetInt("missiontocomplete103") && PlayerPrefs.GetInt("completed29") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission10task3", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade London, UK to level 3";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt("completed29", 1);
			}

			// Slot 12 uses the "T13" prefix. The following flag blocks duplicate events for the
			// same level.
			if (PlayerPrefs.GetInt("T13.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel12")) == 0)
			{
				Analytics.CustomEvent("T13.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel12"));
				PlayerPrefs.SetInt("T13.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel12"), 1);
			}

			// Adds the current, not yet raised, benefit to the total.
			temptotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
			PlayerPrefs.SetString("territorytotal", temptotal.ToString());
			commonlabelterritoryvalues();
			// The benefit then rises by 9720000. For example, 9720000 becomes 19440000.
			tempbenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + System.Numerics.BigInteger.Parse("9720000");
			PlayerPrefs.SetString("territoriesBenifit12", tempbenifit.ToString());
			territoriesBenifit[12].text = Calculations(PlayerPrefs.GetString("territoriesBenifit12"));
			// The next price is twice the current one.
			tempprice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12")) * System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice12", tempprice.ToString());
			territoriesPrice[12].text = Calculations(PlayerPrefs.GetString("territoriesPrice12"));
			commonTerritories();
			// Resets all 29 boxes, then shows box 12.
			for (var t = 0; t < 29; t++)
			{
				territoriesTransperntBox[t].gameObject.SetActive(false);
			}
			territoriesTransperntBox[12].gameObject.SetActive(true);

		}
		else
		{
			// Opens the store and changes nothing else.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Upgrades slot 13, the largest benefit step here at 277770000. It holds two mission checks,
	/// tied to missions 10 and 12.
	/// </summary>
	public void BaliIndonesiaClick()
    {
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13")))
		{
			commonCashMission();

			// The subtraction stays zero or positive because of the check.
			mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			// The six-character cutoff picks the formatter, just as in the other handlers.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The new level is written before the mission thresholds are compared.
			trmplevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) + System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel13", trmplevel.ToString());
			territoriesLevel[13].text = PlayerPrefs.GetString("territoriesLevel13");

			// Task check on mission 10, threshold "missiontocomplete112" and guard "completed31".
			if (PlayerPrefs.GetInt("completedmission10") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) >= PlayerPrefs.GetInt("missiontocomplete112") && PlayerPrefs.GetInt("completed31") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission11task2", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade New York, USA \nTerritory by 1 more level";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt("completed31", 1);
			}
			// Separate task check on mission 12, threshold "missiontocomplete133" and guard
			// "completed38". Both checks can pass on the same click.
			if (PlayerPrefs.GetInt("completedmission12") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) >= PlayerPrefs.GetInt("missiontocomplete133") && PlayerPrefs.GetInt("completed38") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission13task3", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade New York, USA by 3 \nmore levels";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt("completed38", 1);
			}

			// The "T14" prefix plus the level. The flag below keeps each level's event to a single
			// send.
			if (PlayerPrefs.GetInt("T14.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel13")) == 0)
			{
				Analytics.CustomEvent("T14.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel13"));
				PlayerPrefs.SetInt("T14.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel13"), 1);
			}

			// The total grows by the benefit held before this upgrade.
			temptotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
			PlayerPrefs.SetString("territorytotal", temptotal.ToString());
			commonlabelterritoryvalues();
			// Adds 277770000. For example, 277770000 becomes 555540000.
			tempbenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + System.Numerics.BigInteger.Parse("277770000");
			PlayerPrefs.SetString("territoriesBenifit13", tempbenifit.ToString());
			territoriesBenifit[13].text = Calculations(PlayerPrefs.GetString("territoriesBenifit13"));
			// Doubles the price once more. BigInteger keeps large values exact.
			tempprice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13")) * System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice13", tempprice.ToString());
			territoriesPrice[13].text = Calculations(PlayerPrefs.GetString("territoriesPrice13"));
			commonTerritories();
			// Hides boxes 0 to 28, then shows box 13 alone.
			for (var t = 0; t < 29; t++)
			{
				territoriesTransperntBox[t].gameObject.SetActive(false);
			}
			territoriesTransperntBox[13].gameObject.SetActive(true);

		}
		else
		{
			// Reached when the balance is below the price, and it only opens the store.
			storePopUp.SetActive(true);
		}
	}
}
