/*
 * Formats digit strings for display and closes two popups. The two close methods each call
 * SetActive(false) on one referenced object and change nothing else. CalculationBelow adds one
 * thousands comma to inputs of 4 to 6 characters. Calculations turns inputs of 4 to 120 characters
 * into at most three leading digits plus a letter suffix. Both formatters pick a case from the
 * string's length and copy out its first few characters; they never parse the numeric value. Each
 * stores the length in its own field before branching, and any input outside its handled range
 * comes back unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Must be assigned before resetgamepopUpClose runs, since calling SetActive through an
    /// unassigned reference throws.
    /// </summary>
    /// <summary>
    /// Same rule for resetgamepopCheatUpClose. The two popups are independent, so closing one
    /// leaves the other as it was.
    /// </summary>
    #region Creating a Method For Popup Display
    public void resetgamepopUpClose()
    {
        // SetActive(false) hides this object and every child under it in the hierarchy. Calling it
        // while the object is already inactive leaves it inactive, so a second click changes
        // nothing.
        this.resetgamepopUp.SetActive(false);
    }
    /// <summary>
    /// Mirrors resetgamepopUpClose for the second popup. Being public and parameterless, either
    /// method can be bound to a UI Button's OnClick list.
    /// </summary>
    public void resetgamepopCheatUpClose()
    {
        // Only the active flag changes, so the popup's children keep their state and show again as
        // they were if something later reactivates it.
        this.resetgameCheatdeathpopUp.SetActive(false);

    }
    /// <summary>
    /// Holds the length of the last input as a BigInteger. Every call overwrites it, so it carries
    /// no meaning between calls.
    /// </summary>
    /// <summary>
    /// Inserts one thousands separator for inputs of 4 to 6 characters, so "12345" becomes
    /// "12,345". It works on character count alone, so the input is expected to be plain digits
    /// with no sign, spaces or leading zeros, because any of those counts toward the length and
    /// moves the comma. A null argument throws at the Length read, and an empty string comes back
    /// unchanged.
    /// </summary>
    public string CalculationBelow(string givenValueBelow)
    {
        // Only the length decides the case and the characters are never parsed, so "abcd" gets a
        // comma just like "1234" and becomes "a,bcd".
        calculatedvalueBelow = givenValueBelow.Length;
        // Lengths 0 to 3 need no separator, and lengths of 7 or more also skip this block. Both
        // fall to the final return, so "999" and "1234567" come back unchanged.
        if (calculatedvalueBelow > 3 && calculatedvalueBelow < 7)
        {
            // Each character is stored as a one-character string so the concatenations below join
            // text. With raw char operands, the six-character case would add the first two
            // character codes as integers before it reached the comma string.
            string[] newValue = new string[givenValueBelow.Length];
            // The loop fills every index from 0 to Length - 1, so index 5, the highest one read in
            // the six-character case, is always present when that case is chosen.
            for (int iterate = 0; iterate < givenValueBelow.Length; iterate++)
            {
                newValue[iterate] = givenValueBelow[iterate].ToString();
            }
            // Four characters put one digit before the comma: "1234" becomes "1,234".
            if (calculatedvalueBelow == 4)
            {
                return newValue[0] + "," + newValue[1] + newValue[2] + newValue[3];
            }
            else if (calculatedvalueBelow == 5)
            {
                // Five characters put two digits before the comma: "54321" becomes "54,321".
                return newValue[0] + newValue[1] + "," + newValue[2] + newValue[3] + newValue[4];
            }
            else if (calculatedvalueBelow == 6)
            {
                // Six characters put three digits before the comma: "123456" becomes "123,456".
                // This is the last length that gets a comma.
                return newValue[0] + newValue[1] + newValue[2] + "," + newValue[3] + newValue[4] + newValue[5];
            }
        }
        // Reached only for lengths outside 4 to 6. The inner chain covers 4, 5 and 6, so any
        // string that enters the block has already returned.
        return givenValueBelow;
    }
    #endregion






    /// <summary>
    /// Like calculatedvalueBelow, this is only a per-call scratch value for the input length.
    /// </summary>
    /// <summary>
    /// Shortens a digit string to a suffixed form chosen by its length alone. Each suffix covers
    /// three lengths, starting with K at 4 to 6 characters, and the suffix index is (length - 1) /
    /// 3 in the sequence K, M, B, T, AA to AZ, BA to BI. Digits after the ones shown are dropped,
    /// not rounded, so "1999" gives "1.99K", and trailing zeros stay, so "1000" gives "1.00K". The
    /// input must be plain digits, because a sign or a leading zero counts toward the length and
    /// shifts the split. Input outside 4 to 120 characters is returned unchanged, and null throws
    /// at the Length read.
    /// </summary>
    public string Calculations(string givenValue)
    {
        calculatedvalue = givenValue.Length; //Assigning Length to calculatevalue
        // K group, lengths 4 to 6. The digits before the point follow the length mod 3: remainder
        // 1 gives one digit and two decimals, remainder 2 gives two digits and two decimals, and
        // remainder 0 gives three digits with no point. Every later group repeats this pattern
        // with its own suffix.
        if (calculatedvalue > 3 && calculatedvalue < 7)
        {
            // Each character is held as a string because the six-digit case begins with two array
            // operands. As chars, those two would be summed as numbers instead of joined.
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 4)
            {
                // Four digits: "4567" becomes "4.56K". The last digit is dropped, not rounded.
                return newValue[0] + "." + newValue[1] + newValue[2] + "K";
            }
            else if (calculatedvalue == 5)
            {
                // Five digits: "12345" becomes "12.34K", and the fifth digit plays no part.
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "K";
            }
            else if (calculatedvalue == 6)
            {
                // Six digits: "123456" becomes "123K". All three trailing digits are dropped, so
                // "999999" gives "999K" and does not roll over to "1.00M".
                return newValue[0] + newValue[1] + newValue[2] + "K";
            }
        }
        // M group, lengths 7 to 9. Every branch reads only indices 0 to 3, so digits from the
        // fifth onward never affect the output.
        if (calculatedvalue > 6 && calculatedvalue < 10)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 7)
            {
                // Seven digits: "1234567" becomes "1.23M".
                return newValue[0] + "." + newValue[1] + newValue[2] + "M";
            }
            else if (calculatedvalue == 8)
            {
                // Eight digits: "98765432" becomes "98.76M".
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "M";
            }
            else if (calculatedvalue == 9)
            {
                // Nine digits: "500000000" becomes "500M".
                return newValue[0] + newValue[1] + newValue[2] + "M";
            }
        }
        // B group, lengths 10 to 12. The ranges of all groups are disjoint and ascending, so at
        // most one block matches a given length, and the order of the if statements does not
        // change the result.
        if (calculatedvalue > 9 && calculatedvalue < 13)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 10)
            {
                // Ten digits starting 2500 give "2.50B". Trailing zeros in the copied digits are
                // kept.
                return newValue[0] + "." + newValue[1] + newValue[2] + "B";
            }
            else if (calculatedvalue == 11)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "B";
            }
            else if (calculatedvalue == 12)
            {
                // Twelve digits starting 750 give "750B".
                return newValue[0] + newValue[1] + newValue[2] + "B";
            }
        }
        // T group, lengths 13 to 15. A 14-digit string starting 1203 takes the two-digit branch
        // and gives "12.03T".
        if (calculatedvalue > 12 && calculatedvalue < 16)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 13)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "T";
            }
            else if (calculatedvalue == 14)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "T";
            }
            else if (calculatedvalue == 15)
            {
                return newValue[0] + newValue[1] + newValue[2] + "T";
            }
        }
        // AA group, lengths 16 to 18, where the single-letter suffixes end. Here (16 - 1) / 3 = 5,
        // the fifth entry after K, M, B and T. A 16-digit string starting 100 gives "1.00AA".
        if (calculatedvalue > 15 && calculatedvalue < 19)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 16)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AA";
            }
            else if (calculatedvalue == 17)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AA";
            }
            else if (calculatedvalue == 18)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AA";
            }
        }
        // AB group, lengths 19 to 21. A 21-digit string starting 789 has remainder 0 and gives
        // "789AB".
        if (calculatedvalue > 18 && calculatedvalue < 22)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 19)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AB";
            }
            else if (calculatedvalue == 20)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AB";
            }
            else if (calculatedvalue == 21)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AB";
            }
        }
        // AC group, lengths 22 to 24. Here (22 - 1) / 3 = 7, counting K as 1. A 23-digit string
        // starting 4321 gives "43.21AC".
        if (calculatedvalue > 21 && calculatedvalue < 25)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 22)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AC";
            }
            else if (calculatedvalue == 23)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AC";
            }
            else if (calculatedvalue == 24)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AC";
            }
        }
        // AD group, lengths 25 to 27. Here (25 - 1) / 3 = 8. A 25-digit string starting 6020 gives
        // "6.02AD".
        if (calculatedvalue > 24 && calculatedvalue < 28)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 25)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AD";
            }
            else if (calculatedvalue == 26)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AD";
            }
            else if (calculatedvalue == 27)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AD";
            }
        }
        // AE group, lengths 28 to 30. A 28-digit string starting 3141 has remainder 1 and gives
        // "3.14AE".
        if (calculatedvalue > 27 && calculatedvalue < 31)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 28)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AE";
            }
            else if (calculatedvalue == 29)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AE";
            }
            else if (calculatedvalue == 30)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AE";
            }
        }
        // AF group, lengths 31 to 33. A 32-digit string starting 1111 has remainder 2 and gives
        // "11.11AF".
        if (calculatedvalue > 30 && calculatedvalue < 34)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 31)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AF";
            }
            else if (calculatedvalue == 32)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AF";
            }
            else if (calculatedvalue == 33)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AF";
            }
        }
        // AG group, lengths 34 to 36. A 36-digit string starting 999 gives "999AG".
        if (calculatedvalue > 33 && calculatedvalue < 37)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 34)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AG";
            }
            else if (calculatedvalue == 35)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AG";
            }
            else if (calculatedvalue == 36)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AG";
            }
        }
        // AH group, lengths 37 to 39. Here (37 - 1) / 3 = 12. A 37-digit string starting 2718
        // gives "2.71AH", with the 8 dropped.
        if (calculatedvalue > 36 && calculatedvalue < 40)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 37)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AH";
            }
            else if (calculatedvalue == 38)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AH";
            }
            else if (calculatedvalue == 39)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AH";
            }
        }
        // AI group, lengths 40 to 42. A 41-digit string starting 5050 gives "50.50AI".
        if (calculatedvalue > 39 && calculatedvalue < 43)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 40)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AI";
            }
            else if (calculatedvalue == 41)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AI";
            }
            else if (calculatedvalue == 42)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AI";
            }
        }
        // AJ group, lengths 43 to 45. A 45-digit string starting 123 gives "123AJ".
        if (calculatedvalue > 42 && calculatedvalue < 46)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 43)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AJ";
            }
            else if (calculatedvalue == 44)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AJ";
            }
            else if (calculatedvalue == 45)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AJ";
            }
        }
        // AK group, lengths 46 to 48. A 46-digit string starting 7000 gives "7.00AK".
        if (calculatedvalue > 45 && calculatedvalue < 49)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 46)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AK";
            }
            else if (calculatedvalue == 47)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AK";
            }
            else if (calculatedvalue == 48)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AK";
            }
        }
        // AL group, lengths 49 to 51. Here (49 - 1) / 3 = 16. A 50-digit string starting 8642
        // gives "86.42AL".
        if (calculatedvalue > 48 && calculatedvalue < 52)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 49)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AL";
            }
            else if (calculatedvalue == 50)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AL";
            }
            else if (calculatedvalue == 51)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AL";
            }
        }
        // AM group, lengths 52 to 54. A 54-digit string starting 314 gives "314AM".
        if (calculatedvalue > 51 && calculatedvalue < 55)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 52)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AM";
            }
            else if (calculatedvalue == 53)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AM";
            }
            else if (calculatedvalue == 54)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AM";
            }
        }
        // AN group, lengths 55 to 57. A 55-digit string starting 1618 gives "1.61AN".
        if (calculatedvalue > 54 && calculatedvalue < 58)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 55)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AN";
            }
            else if (calculatedvalue == 56)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AN";
            }
            else if (calculatedvalue == 57)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AN";
            }
        }
        // AO group, lengths 58 to 60. A 59-digit string starting 2024 gives "20.24AO".
        if (calculatedvalue > 57 && calculatedvalue < 61)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 58)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AO";
            }
            else if (calculatedvalue == 59)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AO";
            }
            else if (calculatedvalue == 60)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AO";
            }
        }
        // AP group, lengths 61 to 63. Here (61 - 1) / 3 = 20. A 63-digit string starting 404 gives
        // "404AP".
        if (calculatedvalue > 60 && calculatedvalue < 64)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 61)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AP";
            }
            else if (calculatedvalue == 62)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AP";
            }
            else if (calculatedvalue == 63)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AP";
            }
        }
        // AQ group, lengths 64 to 66. A 64-digit string starting 9876 gives "9.87AQ".
        if (calculatedvalue > 63 && calculatedvalue < 67)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 64)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AQ";
            }
            else if (calculatedvalue == 65)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AQ";
            }
            else if (calculatedvalue == 66)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AQ";
            }
        }
        // AR group, lengths 67 to 69. A 68-digit string starting 4455 gives "44.55AR".
        if (calculatedvalue > 66 && calculatedvalue < 70)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 67)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AR";
            }
            else if (calculatedvalue == 68)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AR";
            }
            else if (calculatedvalue == 69)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AR";
            }
        }
        // AS group, lengths 70 to 72. A 72-digit string starting 808 gives "808AS".
        if (calculatedvalue > 69 && calculatedvalue < 73)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 70)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AS";
            }
            else if (calculatedvalue == 71)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AS";
            }
            else if (calculatedvalue == 72)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AS";
            }
        }
        // AT group, lengths 73 to 75. Here (73 - 1) / 3 = 24. A 73-digit string starting 1234
        // gives "1.23AT".
        if (calculatedvalue > 72 && calculatedvalue < 76)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 73)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AT";
            }
            else if (calculatedvalue == 74)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AT";
            }
            else if (calculatedvalue == 75)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AT";
            }
        }
        // AU group, lengths 76 to 78. A 77-digit string starting 6543 gives "65.43AU".
        if (calculatedvalue > 75 && calculatedvalue < 79)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 76)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AU";
            }
            else if (calculatedvalue == 77)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AU";
            }
            else if (calculatedvalue == 78)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AU";
            }
        }
        // AV group, lengths 79 to 81. An 81-digit string starting 246 gives "246AV".
        if (calculatedvalue > 78 && calculatedvalue < 82)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 79)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AV";
            }
            else if (calculatedvalue == 80)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AV";
            }
            else if (calculatedvalue == 81)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AV";
            }
        }
        // AW group, lengths 82 to 84. An 82-digit string starting 3000 gives "3.00AW".
        if (calculatedvalue > 81 && calculatedvalue < 85)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 82)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AW";
            }
            else if (calculatedvalue == 83)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AW";
            }
            else if (calculatedvalue == 84)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AW";
            }
        }
        // AX group, lengths 85 to 87. Here (85 - 1) / 3 = 28. An 86-digit string starting 1357
        // gives "13.57AX".
        if (calculatedvalue > 84 && calculatedvalue < 88)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 85)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AX";
            }
            else if (calculatedvalue == 86)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AX";
            }
            else if (calculatedvalue == 87)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AX";
            }
        }
        // AY group, lengths 88 to 90. A 90-digit string starting 111 gives "111AY".
        if (calculatedvalue > 87 && calculatedvalue < 91)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 88)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AY";
            }
            else if (calculatedvalue == 89)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AY";
            }
            else if (calculatedvalue == 90)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AY";
            }
        }
        // AZ group, lengths 91 to 93, the last suffix whose first letter is A. A 91-digit string
        // starting 5432 gives "5.43AZ".
        if (calculatedvalue > 90 && calculatedvalue < 94)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 91)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "AZ";
            }
            else if (calculatedvalue == 92)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "AZ";
            }
            else if (calculatedvalue == 93)
            {
                return newValue[0] + newValue[1] + newValue[2] + "AZ";
            }
        }
        // BA group, lengths 94 to 96. After AZ the first letter moves to B and the second restarts
        // at A. Here (94 - 1) / 3 = 31. A 95-digit string starting 7777 gives "77.77BA".
        if (calculatedvalue > 93 && calculatedvalue < 97)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 94)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "BA";
            }
            else if (calculatedvalue == 95)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "BA";
            }
            else if (calculatedvalue == 96)
            {
                return newValue[0] + newValue[1] + newValue[2] + "BA";
            }
        }
        // BB group, lengths 97 to 99. A 99-digit string starting 321 gives "321BB".
        if (calculatedvalue > 96 && calculatedvalue < 100)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 97)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "BB";
            }
            else if (calculatedvalue == 98)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "BB";
            }
            else if (calculatedvalue == 99)
            {
                return newValue[0] + newValue[1] + newValue[2] + "BB";
            }
        }
        // BC group, lengths 100 to 102, the first group over 100 characters. A 100-digit string
        // starting 1000 gives "1.00BC".
        if (calculatedvalue > 99 && calculatedvalue < 103)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 100)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "BC";
            }
            else if (calculatedvalue == 101)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "BC";
            }
            else if (calculatedvalue == 102)
            {
                return newValue[0] + newValue[1] + newValue[2] + "BC";
            }
        }
        // BD group, lengths 103 to 105. A 104-digit string starting 2468 gives "24.68BD".
        if (calculatedvalue > 102 && calculatedvalue < 106)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 103)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "BD";
            }
            else if (calculatedvalue == 104)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "BD";
            }
            else if (calculatedvalue == 105)
            {
                return newValue[0] + newValue[1] + newValue[2] + "BD";
            }
        }
        // BE group, lengths 106 to 108. Here (106 - 1) / 3 = 35. A 108-digit string starting 900
        // gives "900BE".
        if (calculatedvalue > 105 && calculatedvalue < 109)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 106)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "BE";
            }
            else if (calculatedvalue == 107)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "BE";
            }
            else if (calculatedvalue == 108)
            {
                return newValue[0] + newValue[1] + newValue[2] + "BE";
            }
        }
        // BF group, lengths 109 to 111. A 109-digit string starting 4096 gives "4.09BF".
        if (calculatedvalue > 108 && calculatedvalue < 112)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 109)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "BF";
            }
            else if (calculatedvalue == 110)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "BF";
            }
            else if (calculatedvalue == 111)
            {
                return newValue[0] + newValue[1] + newValue[2] + "BF";
            }
        }
        // BG group, lengths 112 to 114. A 113-digit string starting 1024 gives "10.24BG".
        if (calculatedvalue > 111 && calculatedvalue < 115)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 112)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "BG";
            }
            else if (calculatedvalue == 113)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "BG";
            }
            else if (calculatedvalue == 114)
            {
                return newValue[0] + newValue[1] + newValue[2] + "BG";
            }
        }
        // BH group, lengths 115 to 117. A 117-digit string starting 512 gives "512BH".
        if (calculatedvalue > 114 && calculatedvalue < 118)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 115)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "BH";
            }
            else if (calculatedvalue == 116)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "BH";
            }
            else if (calculatedvalue == 117)
            {
                return newValue[0] + newValue[1] + newValue[2] + "BH";
            }
        }
        // BI group, lengths 118 to 120, the last one handled. Here (118 - 1) / 3 = 39. A 120-digit
        // string starting 999 gives "999BI", while a 121-character string skips every block.
        if (calculatedvalue > 117 && calculatedvalue < 121)
        {
            string[] newValue = new string[givenValue.Length];
            for (int iterate = 0; iterate < givenValue.Length; iterate++)
            {
                newValue[iterate] = givenValue[iterate].ToString(); //Casting givenvalue to string (Converting if else Variables)
            }
            if (calculatedvalue == 118)
            {
                return newValue[0] + "." + newValue[1] + newValue[2] + "BI";
            }
            else if (calculatedvalue == 119)
            {
                return newValue[0] + newValue[1] + "." + newValue[2] + newValue[3] + "BI";
            }
            else if (calculatedvalue == 120)
            {
                return newValue[0] + newValue[1] + newValue[2] + "BI";
            }
        }
        // Reached for lengths 0 to 3 and above 120. Every group's inner chain covers all three of
        // its lengths, so no input inside 4 to 120 gets here. "999" returns as "999", and an empty
        // string returns empty.
        return givenValue;
    }

}
