/*
 * Builds two farm status labels from values saved in PlayerPrefs and adds a bonus percentage to
 * each. The first label shows earned amount against total capacity; the second shows an hourly
 * rate. Each percentage comes from a fixed lookup: a boost flag adds 25, the highest upgrade tier
 * that is set adds a base step, and a bar level from 1 to 4 adds 5 per level. The two labels use
 * the same pattern with separate keys and are computed independently. The method only writes text,
 * stores nothing, and does not scale the printed amounts by the percentage. Because it reads
 * everything fresh from PlayerPrefs, it shows current values only if it runs after those keys are
 * saved.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public partial class GameManager:MonoBehaviour {
    /// <summary>
    /// Sets farmTotalCapacity.text first and then farmTotalHours.text; neither block reads anything
    /// the other writes. The capacity percent is 25 when the capacity boost flag is 1, plus 20, 15,
    /// 10, 5 or 0 for the highest capacity tier found, plus 5 times bongBarValue1 when that value
    /// is from 1 to 4. The numbers are hard-coded in every branch rather than computed, so a change
    /// to one step has to be copied into each branch that uses it to keep the grid consistent.
    /// </summary>
    public void commonlabeloperationvalues () {
  // PlayerPrefs.GetInt returns 0 for a key that was never saved, so a missing flag acts as off.
  // Only a stored value of exactly 1 turns a boost or tier flag on; 2 or -1 count as off too.
  if (PlayerPrefs.GetInt ("magicmoneyoperationcapacitytwohours") == 1) {
   // Tiers are tested from highest to lowest, so if several tier flags are 1 at once, only the
   // highest counts. For capacity the order is operationCapacitythree (base 20),
   // operationCapacitytwo (15), operationCapacity (10), operationCapacityzero (5), then none (0).
   if (PlayerPrefs.GetInt ("operationCapacitythree") == 1) {
    // bongBarValue1 adds 5 per level from 1 to 4. A value of 0, a missing key, a negative value or
    // anything above 4 reaches the final else and adds nothing. Example with the boost and tier
    // three: level 4 gives 25 + 20 + 20 = 65, and level 0 gives 25 + 20 = 45.
    if (PlayerPrefs.GetInt ("bongBarValue1") == 4) {
     // Both amounts are read as strings and passed through Calculations, whose result is
     // concatenated as-is. The percent is only literal text appended after them and is not applied
     // to either amount.
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 65 % ";
    } else if (PlayerPrefs.GetInt ("bongBarValue1") == 3) {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 60 % ";
    } else if (PlayerPrefs.GetInt ("bongBarValue1") == 2) {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 55 % ";
    } else if (PlayerPrefs.GetInt ("bongBarValue1") == 1) {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 50 % ";
    } else {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 45 % ";
    }
   } else if (PlayerPrefs.GetInt ("operationCapacitytwo") == 1) {
    if (PlayerPrefs.GetInt ("bongBarValue1") == 4) {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 60 % ";
    } else if (PlayerPrefs.GetInt ("bongBarValue1") == 3) {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 55 % ";
    } else if (PlayerPrefs.GetInt ("bongBarValue1") == 2) {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 50 % ";
    } else if (PlayerPrefs.GetInt ("bongBarValue1") == 1) {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 45 % ";
    } else {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 40 % ";
    }
   } else if (PlayerPrefs.GetInt ("operationCapacity") == 1) {
    if (PlayerPrefs.GetInt ("bongBarValue1") == 4) {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 55 % ";
    } else if (PlayerPrefs.GetInt ("bongBarValue1") == 3) {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 50 % ";
    } else if (PlayerPrefs.GetInt ("bongBarValue1") == 2) {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 45 % ";
    } else if (PlayerPrefs.GetInt ("bongBarValue1") == 1) {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 40 % ";
    } else {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 35 % ";
    }
   } else if (PlayerPrefs.GetInt ("operationCapacityzero") == 1) {
    if (PlayerPrefs.GetInt ("bongBarValue1") == 4) {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 50 % ";
    } else if (PlayerPrefs.GetInt ("bongBarValue1") == 3) {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 45 % ";
    } else if (PlayerPrefs.GetInt ("bongBarValue1") == 2) {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 40 % ";
    } else if (PlayerPrefs.GetInt ("bongBarValue1") == 1) {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 35 % ";
    } else {
     farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 30 % ";
    }
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 4) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 45 % ";
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 3) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 40 % ";
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 2) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 35 % ";
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 1) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 30 % ";
   } else {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 25 % ";
   }
  } else if (PlayerPrefs.GetInt ("operationCapacitythree") == 1) {
   if (PlayerPrefs.GetInt ("bongBarValue1") == 4) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 40 % ";
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 3) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 35 % ";
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 2) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 30 % ";
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 1) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 25 % ";
   } else {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 20 % ";
   }
  } else if (PlayerPrefs.GetInt ("operationCapacitytwo") == 1) {
   if (PlayerPrefs.GetInt ("bongBarValue1") == 4) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 35 % ";
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 3) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 30 % ";
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 2) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 25 % ";
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 1) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 20 % ";
   } else {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 15 % ";
   }
  } else if (PlayerPrefs.GetInt ("operationCapacity") == 1) {
   if (PlayerPrefs.GetInt ("bongBarValue1") == 4) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 30 % ";
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 3) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 25 % ";
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 2) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 20 % ";
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 1) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 15 % ";
   } else {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 10 % ";
   }
  } else if (PlayerPrefs.GetInt ("operationCapacityzero") == 1) {
   if (PlayerPrefs.GetInt ("bongBarValue1") == 4) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 25 % ";
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 3) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 20 % ";
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 2) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 15 % ";
   } else if (PlayerPrefs.GetInt ("bongBarValue1") == 1) {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 10 % ";
   } else {
    farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 5 % ";
   }
  } else if (PlayerPrefs.GetInt ("bongBarValue1") == 4) {
   farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 20 % ";
  } else if (PlayerPrefs.GetInt ("bongBarValue1") == 3) {
   farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 15 % ";
  } else if (PlayerPrefs.GetInt ("bongBarValue1") == 2) {
   farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 10 % ";
  } else if (PlayerPrefs.GetInt ("bongBarValue1") == 1) {
   farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 5 % ";
  } else {
   // This is the one capacity case with a zero bonus, and it prints no percentage suffix at all
   // rather than + 0 %. Anything that parses this label must accept both shapes. Every other
   // capacity string ends with a space after the percent sign, unlike the hourly strings.
   farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity"));
  }
  // The hourly label uses the same scheme with its own keys: 25 for the hourly boost flag, plus
  // the highest hourly tier, plus 5 × bongBarValue2 for levels 1 to 4. Its tier ladder has five
  // steps instead of four, so the largest boosted value is 70 rather than 65.
  if (PlayerPrefs.GetInt ("magicmoneyoperationhourtwohours") == 1) {
   // Hourly tiers in test order are operationperhourthree (base 25), operationperhourtwo (20),
   // operationperhourone (15), operationperhour (10), operationperhourzero (5), then none (0). The
   // unsuffixed operationperhour key sits between one and zero. Example with the boost, tier three
   // and level 4: 25 + 25 + 20 = 70.
   if (PlayerPrefs.GetInt ("operationperhourthree") == 1) {
    if (PlayerPrefs.GetInt ("bongBarValue2") == 4) {
     // The rate is followed by /Hr, and \n puts the percentage on a second line of the label.
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 70 %";
    } else if (PlayerPrefs.GetInt ("bongBarValue2") == 3) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 65 %";
    } else if (PlayerPrefs.GetInt ("bongBarValue2") == 2) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 60 %";
    } else if (PlayerPrefs.GetInt ("bongBarValue2") == 1) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 55 %";
    } else {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 50 %";
    }
   } else if (PlayerPrefs.GetInt ("operationperhourtwo") == 1) {
    if (PlayerPrefs.GetInt ("bongBarValue2") == 4) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 65 %";
    } else if (PlayerPrefs.GetInt ("bongBarValue2") == 3) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 60 %";
    } else if (PlayerPrefs.GetInt ("bongBarValue2") == 2) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 55 %";
    } else if (PlayerPrefs.GetInt ("bongBarValue2") == 1) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 50 %";
    } else {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 45 %";
    }
   } else if (PlayerPrefs.GetInt ("operationperhourone") == 1) {
    if (PlayerPrefs.GetInt ("bongBarValue2") == 4) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 60 %";
    } else if (PlayerPrefs.GetInt ("bongBarValue2") == 3) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 55 %";
    } else if (PlayerPrefs.GetInt ("bongBarValue2") == 2) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 50 %";
    } else if (PlayerPrefs.GetInt ("bongBarValue2") == 1) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 45 %";
    } else {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 40 %";
    }
   } else if (PlayerPrefs.GetInt ("operationperhour") == 1) {
    if (PlayerPrefs.GetInt ("bongBarValue2") == 4) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 55 %";
    } else if (PlayerPrefs.GetInt ("bongBarValue2") == 3) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 50 %";
    } else if (PlayerPrefs.GetInt ("bongBarValue2") == 2) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 45 %";
    } else if (PlayerPrefs.GetInt ("bongBarValue2") == 1) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 40 %";
    } else {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 35 %";
    }
   } else if (PlayerPrefs.GetInt ("operationperhourzero") == 1) {
    if (PlayerPrefs.GetInt ("bongBarValue2") == 4) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 50 %";
    } else if (PlayerPrefs.GetInt ("bongBarValue2") == 3) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 45 %";
    } else if (PlayerPrefs.GetInt ("bongBarValue2") == 2) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 40 %";
    } else if (PlayerPrefs.GetInt ("bongBarValue2") == 1) {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 35 %";
    } else {
     farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 30 %";
    }
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 4) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 45 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 3) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 40 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 2) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 35 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 1) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 30 %";
   } else {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 25 %";
   }
  } else if (PlayerPrefs.GetInt ("operationperhourthree") == 1) {
   if (PlayerPrefs.GetInt ("bongBarValue2") == 4) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 45 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 3) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 40 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 2) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 35 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 1) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 30 %";
   } else {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 25 %";
   }
  } else if (PlayerPrefs.GetInt ("operationperhourtwo") == 1) {
   if (PlayerPrefs.GetInt ("bongBarValue2") == 4) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 40 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 3) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 35 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 2) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 30 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 1) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 25 %";
   } else {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 20 %";
   }
  } else if (PlayerPrefs.GetInt ("operationperhourone") == 1) {
   if (PlayerPrefs.GetInt ("bongBarValue2") == 4) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 35 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 3) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 30 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 2) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 25 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 1) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 20 %";
   } else {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 15 %";
   }
  } else if (PlayerPrefs.GetInt ("operationperhour") == 1) {
   if (PlayerPrefs.GetInt ("bongBarValue2") == 4) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 30 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 3) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 25 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 2) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 20 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 1) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 15 %";
   } else {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 10 %";
   }
  } else if (PlayerPrefs.GetInt ("operationperhourzero") == 1) {
   if (PlayerPrefs.GetInt ("bongBarValue2") == 4) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 25 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 3) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 20 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 2) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 15 %";
   } else if (PlayerPrefs.GetInt ("bongBarValue2") == 1) {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 10 %";
   } else {
    farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 5 %";
   }
  } else if (PlayerPrefs.GetInt ("bongBarValue2") == 4) {
   farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 20 %";
  } else if (PlayerPrefs.GetInt ("bongBarValue2") == 3) {
   farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 15 %";
  } else if (PlayerPrefs.GetInt ("bongBarValue2") == 2) {
   farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 10 %";
  } else if (PlayerPrefs.GetInt ("bongBarValue2") == 1) {
   farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 5 %";
  } else {
   // With nothing to add, the label shows only the rate and /Hr. This is the one hourly case with
   // no newline and no second line, so the label's height can differ from the other cases.
   farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr";
  }
 }
}
