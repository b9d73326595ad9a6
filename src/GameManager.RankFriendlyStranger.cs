/*
 * Handles a click on reputation slot 13, stepping it through three paid levels whose state lives
 * entirely in PlayerPrefs. The counter "FriendlyStrangerClick" (0, 1, 2) picks which level is
 * bought. Each level compares the cash in "gamescore" with "reputationPrice13", both stored as
 * decimal strings and parsed to BigInteger, and shows the store popup if cash is short. On success
 * it deducts the price, refreshes the score label, writes the new level, price and benefit text,
 * records a once-only analytics event, and calls the shared helpers commonCashMission,
 * commonReputation and commonlabelterrotriesvalues. The third level also unlocks and initialises
 * slot 14.
 */
using System;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
  /// <summary>
  /// Does nothing unless "reputationlock13" is 1; with the counter at 3 or any value outside 0 to
  /// 2, no branch matches, so further clicks are ignored.
  /// </summary>
  public void FriendlyStrangerClick()
  {
    // PlayerPrefs.GetInt returns 0 for a missing key, so a slot that was never unlocked stays
    // inert.
    if (PlayerPrefs.GetInt("reputationlock13") == 1)
    {
      // Counter 0 buys level 1; the three branches share one shape and differ only in the new
      // level, price rule, benefit text and the counter value written at the end.
      if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
      {
        // Both keys must hold plain integer text, because BigInteger.Parse throws on anything else
        // and the click would then abort before any change is saved.
        if (global::System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= global::System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
        {
          // Runs before the deduction is written, so "gamescore" still holds the pre-purchase
          // amount while this helper runs.
          commonCashMission();
          // mynumber is a shared field reused by the other branches; the check above keeps the
          // result at zero or more.
          mynumber = global::System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - global::System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
          PlayerPrefs.SetString("gamescore", mynumber.ToString());
          // A non-negative score of up to 6 digits (at most 999999) goes through CalculationBelow;
          // 1234567 has 7 digits and goes through Calculations instead.
          if (PlayerPrefs.GetString("gamescore").Length <= 6)
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
          else
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
          // Levels are stored as strings so the label can show the stored value directly.
          PlayerPrefs.SetString("reputationLevel13", "1");
          reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
          // The flag key doubles as the event name, so each level's event fires at most once per
          // saved game, even if the level were somehow bought again.
          if (PlayerPrefs.GetInt("R14.earth.lvl_1") == 0)
          {
            Analytics.CustomEvent("R14.earth.lvl_1");
            PlayerPrefs.SetInt("R14.earth.lvl_1", 1);
          }
          // Level 2 costs twice level 1, e.g. a stored price of 500 becomes 1000.
          global::System.Numerics.BigInteger bigInteger = global::System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) * (global::System.Numerics.BigInteger) 2;
          PlayerPrefs.SetString("reputationPrice13", bigInteger.ToString());
          reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
          PlayerPrefs.SetString("reputationBenifit13", "20T");
          // "completed54" makes this mission step run only once; task 1 of mission 19 is marked
          // done whether or not the popup below appears.
          if (PlayerPrefs.GetInt("completed54") == 0)
          {
            PlayerPrefs.SetInt("completedmission19task1", 1);
            // The popup appears only when mission 19 is still open, missions 1 to 18 are all
            // complete and "missionNexttimerbuffer" is zero or below.
            if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
              missionPopup.SetActive(true);
              missionPopupLabel.text = "Get a Supervisor Reputation";
              // The coroutine receives a 3 second delay; the popup was activated just before so
              // that it is visible while the coroutine runs.
              StartCoroutine(missionPopupClose(3f));
            }
            PlayerPrefs.SetInt("completed54", 1);
          }
          // The label suffix follows "bongBarValue0": 4 adds "+ 20 %", 3 adds "+ 15 %", 2 adds "+
          // 10 %", 1 adds "+ 5 %", and any other value adds no percentage. A benefit containing
          // "Completed" is shown as just "Completed".
          if (PlayerPrefs.GetInt("bongBarValue0") == 4)
          {
            if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
              reputationBenifit[13].text = "Completed";
            else
              reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % \n /click";
          }
          else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
          {
            if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
              reputationBenifit[13].text = "Completed";
            else
              reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % \n /click";
          }
          else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
          {
            if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
              reputationBenifit[13].text = "Completed";
            else
              reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % \n /click";
          }
          else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
          {
            if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
              reputationBenifit[13].text = "Completed";
            else
              reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % \n /click";
          }
          else if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
            reputationBenifit[13].text = "Completed";
          else
            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + "\n /click";
          // Clears the highlight on all 29 boxes before showing slot 13's, so exactly one box
          // stays active; the array must have at least 29 entries.
          for (int index = 0; index < 29; ++index)
            reputationTransperntBox[index].gameObject.SetActive(false);
          reputationTransperntBox[13].gameObject.SetActive(true);
          // "tatalreput" is overwritten with a fixed value per level (10000000000000 here,
          // 20000000000000 and 50000000000000 in the later branches) rather than added to.
          PlayerPrefs.SetString("tatalreput", "10000000000000");
          // The counter advances only after every other write, so the helpers that follow already
          // see the new level.
          PlayerPrefs.SetInt("FriendlyStrangerClick", 1);
          commonReputation();
          commonlabelterrotriesvalues();
        }
        else
          storePopUp.SetActive(true);
      }
      else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
      {
        // Counter 1 buys level 2 on the same pattern.
        if (global::System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= global::System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
        {
          commonCashMission();
          mynumber = global::System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - global::System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
          PlayerPrefs.SetString("gamescore", mynumber.ToString());
          if (PlayerPrefs.GetString("gamescore").Length <= 6)
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
          else
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("reputationLevel13", "2");
          reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
          if (PlayerPrefs.GetInt("R14.earth.lvl_2") == 0)
          {
            Analytics.CustomEvent("R14.earth.lvl_2");
            PlayerPrefs.SetInt("R14.earth.lvl_2", 1);
          }
          // The next price is the current one times 25, divided by 10 with integer truncation:
          // 1000 becomes 2500, and 333 becomes 8325 / 10 = 832.
          global::System.Numerics.BigInteger numerator = global::System.Numerics.BigInteger.Multiply(global::System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), global::System.Numerics.BigInteger.Parse("25"));
          global::System.Numerics.BigInteger bigInteger = global::System.Numerics.BigInteger.Divide(numerator, global::System.Numerics.BigInteger.Parse("10"));
          PlayerPrefs.SetString("reputationPrice13", bigInteger.ToString());
          reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
          // The benefit string is replaced outright, not accumulated from the previous level's
          // value.
          PlayerPrefs.SetString("reputationBenifit13", "50T");
          if (PlayerPrefs.GetInt("bongBarValue0") == 4)
          {
            if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
              reputationBenifit[13].text = "Completed";
            else
              reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % \n /click";
          }
          else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
          {
            if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
              reputationBenifit[13].text = "Completed";
            else
              reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % \n /click";
          }
          else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
          {
            if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
              reputationBenifit[13].text = "Completed";
            else
              reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % \n /click";
          }
          else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
          {
            if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
              reputationBenifit[13].text = "Completed";
            else
              reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % \n /click";
          }
          else if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
            reputationBenifit[13].text = "Completed";
          else
            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + "\n /click";
          // Same single-highlight reset as level 1, again leaving slot 13 selected.
          for (int index = 0; index < 29; ++index)
            reputationTransperntBox[index].gameObject.SetActive(false);
          reputationTransperntBox[13].gameObject.SetActive(true);
          PlayerPrefs.SetString("tatalreput", "20000000000000");
          // Moves the counter to 2 so the next successful click takes the final branch.
          PlayerPrefs.SetInt("FriendlyStrangerClick", 2);
          commonReputation();
          commonlabelterrotriesvalues();
        }
        else
          storePopUp.SetActive(true);
      }
      else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
      {
        // Counter 2 buys the final level; after it the counter is 3 and no branch here runs again.
        if (global::System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= global::System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
        {
          commonCashMission();
          mynumber = global::System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - global::System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
          PlayerPrefs.SetString("gamescore", mynumber.ToString());
          if (PlayerPrefs.GetString("gamescore").Length <= 6)
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
          else
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("reputationLevel13", "3");
          reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
          if (PlayerPrefs.GetInt("R14.earth.lvl_3") == 0)
          {
            Analytics.CustomEvent("R14.earth.lvl_3");
            PlayerPrefs.SetInt("R14.earth.lvl_3", 1);
          }
          // "-" is not numeric, so BigInteger.Parse would reject it; since no branch here handles
          // counter 3, this method never parses it again.
          PlayerPrefs.SetString("reputationPrice13", "-");
          reputationPrice[13].text = PlayerPrefs.GetString("reputationPrice13");
          // With "Completed" stored, every suffix branch below shows only "Completed".
          PlayerPrefs.SetString("reputationBenifit13", "Completed");
          if (PlayerPrefs.GetInt("bongBarValue0") == 4)
          {
            if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
              reputationBenifit[13].text = "Completed";
            else
              reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % \n /click";
          }
          else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
          {
            if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
              reputationBenifit[13].text = "Completed";
            else
              reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % \n /click";
          }
          else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
          {
            if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
              reputationBenifit[13].text = "Completed";
            else
              reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % \n /click";
          }
          else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
          {
            if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
              reputationBenifit[13].text = "Completed";
            else
              reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % \n /click";
          }
          else if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
            reputationBenifit[13].text = "Completed";
          else
            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + "\n /click";
          for (int index = 0; index < 29; ++index)
            reputationTransperntBox[index].gameObject.SetActive(false);
          // The highlight moves on to slot 14, the next slot in the sequence.
          reputationTransperntBox[14].gameObject.SetActive(true);
          PlayerPrefs.SetString("tatalreput", "50000000000000");
          PlayerPrefs.SetInt("FriendlyStrangerClick", 3);
          // Unlocking slot 14 lets its own click handler start; commonlabelterrotriesvalues is
          // called before slot 14's fields are written below.
          PlayerPrefs.SetInt("reputationlock14", 1);
          commonlabelterrotriesvalues();
          // Slot 14 starts at level 0 until its first purchase.
          PlayerPrefs.SetString("reputationLevel14", "0");
          reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");
          // Parses and stores back the same value, so "reputationPrice14" must already hold
          // integer text or Parse throws here, after slot 13's purchase has already been saved.
          global::System.Numerics.BigInteger bigInteger = global::System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
          PlayerPrefs.SetString("reputationPrice14", bigInteger.ToString());
          reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));
          // Slot 14's label gets the same "bongBarValue0" suffix rules as slot 13.
          PlayerPrefs.SetString("reputationBenifit14", "100T");
          if (PlayerPrefs.GetInt("bongBarValue0") == 4)
          {
            if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
              reputationBenifit[14].text = "Completed";
            else
              reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 % \n /click";
          }
          else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
          {
            if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
              reputationBenifit[14].text = "Completed";
            else
              reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 % \n /click";
          }
          else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
          {
            if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
              reputationBenifit[14].text = "Completed";
            else
              reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 % \n /click";
          }
          else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
          {
            if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
              reputationBenifit[14].text = "Completed";
            else
              reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 % \n /click";
          }
          else if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
            reputationBenifit[14].text = "Completed";
          else
            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + "\n /click";
          // Hides slot 14's lock overlay and shows its benefit label, making the unlock visible.
          reputationLock[14].gameObject.SetActive(false);
          reputationBenifit[14].gameObject.SetActive(true);
          // Here commonReputation runs last, after slot 14 is fully set up, whereas levels 1 and 2
          // call it before commonlabelterrotriesvalues.
          commonReputation();
        }
        else
          storePopUp.SetActive(true);
      }
    }
  }
}
