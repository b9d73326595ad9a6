/*
 * Recomputes 29 prices, each kept as a decimal string in PlayerPrefs under reputationPrice0
 * through reputationPrice28 and each paired with one integer click key. For each pair the method
 * reads the click level, picks a rule from it, parses the current price and writes the result back
 * to the same key, so the stored price is both the input and the output of every pass. Level 0
 * rewrites the price unchanged, level 1 doubles it, level 2 multiplies by 25 and then divides by
 * 10, and the top level replaces it with "-". The first pair tops out at level 2 and has no 2.5
 * step. Doubling and scaling act on the already-updated value, so each extra call at the same
 * level compounds. The blocks share nothing but PlayerPrefs and run in a fixed order, so an
 * exception in one block leaves every later price unchanged for that call.
 */
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {


    //FUNCTIONS

    void checkforreputation()
    {
        // The student pair has three levels: "StudentClick" level 2 writes "-", level 1 doubles
        // reputationPrice0 and level 0 rewrites it. There is no 2.5 step here. PlayerPrefs.GetInt
        // returns 0 for a key that was never set, so a fresh key takes the level-0 branch and
        // parses whatever price is stored. Any level other than 0, 1 or 2 matches no branch and
        // leaves the price key exactly as it was.
        if (PlayerPrefs.GetInt("StudentClick") == 2)
        {
            // "-" is not a decimal integer. If the level later reads 0 or 1 while this marker is
            // stored, BigInteger.Parse throws FormatException and every block after this one is
            // skipped for that call.
            PlayerPrefs.SetString("reputationPrice0", "-");
        }

        else if (PlayerPrefs.GetInt("StudentClick") == 1)
        {
            // BigInteger has no fixed width, so doubling never overflows. A stored "150" becomes
            // "300", and a second call at level 1 reads "300" and writes "600".
            BigInteger reputation1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")) * 2;
            // SetString changes the value PlayerPrefs holds in memory. Unity writes it to disk
            // when PlayerPrefs.Save runs or the application quits.
            PlayerPrefs.SetString("reputationPrice0", reputation1.ToString());
        }

        else if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // Level 0 does no arithmetic. Parsing and printing writes back the canonical decimal
            // text, so "150" stays "150". Text such as "0150" or " +150 " comes back as "150",
            // because the default integer style accepts surrounding spaces, a leading sign and
            // leading zeros.
            BigInteger reputation2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
            // The write happens even when the number is unchanged, so a level-0 pass still throws
            // if the stored text cannot be parsed.
            PlayerPrefs.SetString("reputationPrice0", reputation2.ToString());
        }

        // From here on each pair follows a four-level scheme keyed on exact values: 3 writes "-",
        // 2 scales the price by 2.5, 1 doubles it and 0 rewrites it. JunkieClick drives
        // reputationPrice1. A level of 4 or -1 falls through every branch, and the price is left
        // as stored.
        if (PlayerPrefs.GetInt("JunkieClick") == 3)
        {
            // Once "-" is stored, only level 3 and out-of-range levels avoid parsing it. Nothing
            // in this method turns it back into a number.
            PlayerPrefs.SetString("reputationPrice1", "-");
        }

        else if (PlayerPrefs.GetInt("JunkieClick") == 2)
        {
            // The factor 2.5 is applied as ×25 then ÷10 so the arithmetic stays in integers.
            // Multiplying first matters. For a price of 7, 7 × 25 = 175 and 175 ÷ 10 = 17, whereas
            // dividing first would give 7 ÷ 10 = 0 and then 0 × 25 = 0.
            BigInteger reputation3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), BigInteger.Parse("25"));
            // BigInteger.Divide truncates toward zero. The result is exact for even prices (1000 →
            // 25000 → 2500) and drops one half for odd ones (7 → 17, not 17.5).
            BigInteger reputation4 = BigInteger.Divide(reputation3, BigInteger.Parse("10"));
            // The scaled value replaces the price, so repeated calls at level 2 compound: 1000
            // becomes 2500, then 6250, then 15625.
            PlayerPrefs.SetString("reputationPrice1", reputation4.ToString());
        }

        else if (PlayerPrefs.GetInt("JunkieClick") == 1)
        {
            // A price of 40 becomes 80. A price of 0 stays 0 under this rule and under the 2.5
            // rule.
            BigInteger reputation5 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")) * 2;
            PlayerPrefs.SetString("reputationPrice1", reputation5.ToString());
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 0)
        {
            // Parsing runs before the write, so unparseable text throws here and reputationPrice1
            // is not rewritten.
            BigInteger reputation6 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
            PlayerPrefs.SetString("reputationPrice1", reputation6.ToString());
        }

        // LocalHippyClick drives reputationPrice2 with the same four levels. Each block reads and
        // writes only its own two keys, so each block's result does not depend on the blocks
        // before it. An exception still stops all the blocks that follow it.
        if (PlayerPrefs.GetInt("LocalHippyClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice2", "-");
        }

        else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
        {
            // For a stored 12, level 2 gives 12 × 25 = 300 here.
            BigInteger reputation17 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")), BigInteger.Parse("25"));
            // 300 ÷ 10 = 30, equal to 12 × 2.5 because 12 is even.
            BigInteger reputation18 = BigInteger.Divide(reputation17, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice2", reputation18.ToString());
        }

        else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
        {
            // At level 1 a stored 12 becomes 24. Doubling is always exact.
            BigInteger reputation7 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * 2;
            PlayerPrefs.SetString("reputationPrice2", reputation7.ToString());
        }

        else if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
        {
            // The numeric value of reputationPrice2 stays the same; only its text form can change.
            BigInteger reputation8 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
            PlayerPrefs.SetString("reputationPrice2", reputation8.ToString());
        }
        // InternClick selects the rule for reputationPrice3.
        if (PlayerPrefs.GetInt("InternClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice3", "-");
        }

        else if (PlayerPrefs.GetInt("InternClick") == 2)
        {
            // A price of 99 gives 99 × 25 = 2475.
            BigInteger reputation21 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")), BigInteger.Parse("25"));
            // 2475 ÷ 10 truncates to 247, half a unit below 99 × 2.5 = 247.5.
            BigInteger reputation22 = BigInteger.Divide(reputation21, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice3", reputation22.ToString());
        }

        else if (PlayerPrefs.GetInt("InternClick") == 1)
        {
            // 99 doubled is 198.
            BigInteger reputation9 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")) * 2;
            PlayerPrefs.SetString("reputationPrice3", reputation9.ToString());
        }

        else if (PlayerPrefs.GetInt("InternClick") == 0)
        {
            // A price already in canonical form, such as "99", is written back as the same text.
            BigInteger reputation10 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
            PlayerPrefs.SetString("reputationPrice3", reputation10.ToString());
        }

        // RunnerClick drives reputationPrice4. Level 3 is the only branch here that does not read
        // the price.
        if (PlayerPrefs.GetInt("RunnerClick") == 3)
        {
            // This writes without reading, so it succeeds even when the stored price is already
            // "-" or is not a number.
            PlayerPrefs.SetString("reputationPrice4", "-");
        }

        else if (PlayerPrefs.GetInt("RunnerClick") == 2)
        {
            // A price of 4 gives 4 × 25 = 100.
            BigInteger reputation25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")), BigInteger.Parse("25"));
            // 100 ÷ 10 = 10, exact because 4 is even.
            BigInteger reputation26 = BigInteger.Divide(reputation25, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice4", reputation26.ToString());
        }

        else if (PlayerPrefs.GetInt("RunnerClick") == 1)
        {
            // The int 2 converts implicitly to BigInteger, so the product keeps every digit
            // however large the price is.
            BigInteger reputation11 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")) * 2;
            PlayerPrefs.SetString("reputationPrice4", reputation11.ToString());
        }

        else if (PlayerPrefs.GetInt("RunnerClick") == 0)
        {
            // If this parse fails, the remaining 24 blocks do not run for this call.
            BigInteger reputation12 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
            PlayerPrefs.SetString("reputationPrice4", reputation12.ToString());
        }

        // ThrusterClick drives reputationPrice5.
        if (PlayerPrefs.GetInt("ThrusterClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice5", "-");
        }

        else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
        {
            // Parse accepts a leading minus, so a stored "-7" reaches this line as negative seven
            // and gives -175. The lone "-" marker is not accepted.
            BigInteger reputation29 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")), BigInteger.Parse("25"));
            // Truncation toward zero turns -175 ÷ 10 into -17, not -18.
            BigInteger reputation30 = BigInteger.Divide(reputation29, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice5", reputation30.ToString());
        }

        else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
        {
            // A stored -7 doubles to -14. The sign carries through both rules.
            BigInteger reputation13 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * 2;
            PlayerPrefs.SetString("reputationPrice5", reputation13.ToString());
        }

        else if (PlayerPrefs.GetInt("ThrusterClick") == 0)
        {
            // The rewrite keeps a negative price negative, with its sign in the printed text.
            BigInteger reputation14 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
            PlayerPrefs.SetString("reputationPrice5", reputation14.ToString());
        }

        // DeliveryBoyClick drives reputationPrice6.
        if (PlayerPrefs.GetInt("DeliveryBoyClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice6", "-");
        }

        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
        {
            // Values past the range of long are fine. A price of 10^20 becomes 2.5 × 10^21 here
            // before the division.
            BigInteger reputation33 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")), BigInteger.Parse("25"));
            BigInteger reputation34 = BigInteger.Divide(reputation33, BigInteger.Parse("10"));
            // BigInteger.ToString() with no format prints every digit, with no exponent or group
            // separators, so the next Parse reads the same value back.
            PlayerPrefs.SetString("reputationPrice6", reputation34.ToString());
        }

        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
        {
            // A price of 10^20 becomes 2 × 10^20.
            BigInteger reputation15 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")) * 2;
            PlayerPrefs.SetString("reputationPrice6", reputation15.ToString());
        }

        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
        {
            // Leaves reputationPrice6 unchanged in value when DeliveryBoyClick is 0 or was never
            // set.
            BigInteger reputation16 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
            PlayerPrefs.SetString("reputationPrice6", reputation16.ToString());
        }

        // CandymanClick drives reputationPrice7.
        if (PlayerPrefs.GetInt("CandymanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice7", "-");
        }

        else if (PlayerPrefs.GetInt("CandymanClick") == 2)
        {
            // A price of 250 gives 6250.
            BigInteger reputation37 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")), BigInteger.Parse("25"));
            // 6250 ÷ 10 = 625.
            BigInteger reputation38 = BigInteger.Divide(reputation37, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice7", reputation38.ToString());
        }

        else if (PlayerPrefs.GetInt("CandymanClick") == 1)
        {
            // A price of 250 becomes 500.
            BigInteger reputation19 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")) * 2;
            PlayerPrefs.SetString("reputationPrice7", reputation19.ToString());
        }

        else if (PlayerPrefs.GetInt("CandymanClick") == 0)
        {
            // A level-0 rewrite of "250" stores "250".
            BigInteger reputation20 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
            PlayerPrefs.SetString("reputationPrice7", reputation20.ToString());
        }

        // PusherClick drives reputationPrice8.
        if (PlayerPrefs.GetInt("PusherClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice8", "-");
        }

        else if (PlayerPrefs.GetInt("PusherClick") == 2)
        {
            // Small prices show the rounding most. A price of 1 gives 25 here.
            BigInteger reputation41 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")), BigInteger.Parse("25"));
            // 25 ÷ 10 = 2, so 1 becomes 2 and 3 becomes 7, each half a unit below the exact 2.5
            // multiple.
            BigInteger reputation42 = BigInteger.Divide(reputation41, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice8", reputation42.ToString());
        }

        else if (PlayerPrefs.GetInt("PusherClick") == 1)
        {
            // A price of 1 doubles to 2, the same result level 2 gives for that price.
            BigInteger reputation23 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")) * 2;
            PlayerPrefs.SetString("reputationPrice8", reputation23.ToString());
        }

        else if (PlayerPrefs.GetInt("PusherClick") == 0)
        {
            // Rewrites reputationPrice8 as canonical digits.
            BigInteger reputation24 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
            PlayerPrefs.SetString("reputationPrice8", reputation24.ToString());
        }



        // BagmanClick drives reputationPrice9.
        if (PlayerPrefs.GetInt("BagmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice9", "-");
        }

        else if (PlayerPrefs.GetInt("BagmanClick") == 2)
        {
            // A price of 33 gives 825.
            BigInteger reputation45 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("25"));
            // 825 ÷ 10 = 82 after dropping the half.
            BigInteger reputation46 = BigInteger.Divide(reputation45, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice9", reputation46.ToString());
        }

        else if (PlayerPrefs.GetInt("BagmanClick") == 1)
        {
            // A price of 33 becomes 66.
            BigInteger reputation27 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2;
            PlayerPrefs.SetString("reputationPrice9", reputation27.ToString());
        }

        else if (PlayerPrefs.GetInt("BagmanClick") == 0)
        {
            // A missing or unparseable price for this pair ends the pass at this line.
            BigInteger reputation28 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
            PlayerPrefs.SetString("reputationPrice9", reputation28.ToString());
        }

        // SchwagDealerClick drives reputationPrice10.
        if (PlayerPrefs.GetInt("SchwagDealerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice10", "-");
        }

        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
        {
            // A price of 5 gives 125.
            BigInteger reputation49 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("25"));
            // 125 ÷ 10 = 12, the truncated form of 12.5.
            BigInteger reputation50 = BigInteger.Divide(reputation49, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice10", reputation50.ToString());
        }

        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
        {
            // A price of 5 becomes 10.
            BigInteger reputation31 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
            PlayerPrefs.SetString("reputationPrice10", reputation31.ToString());
        }

        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
        {
            BigInteger reputation32 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
            PlayerPrefs.SetString("reputationPrice10", reputation32.ToString());
        }


        // StreetCornerSalesmanClick drives reputationPrice11.
        if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice11", "-");
        }

        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
        {
            // A price of 60 gives 1500.
            BigInteger reputation53 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("25"));
            // 1500 ÷ 10 = 150, exact.
            BigInteger reputation54 = BigInteger.Divide(reputation53, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice11", reputation54.ToString());
        }

        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
        {
            // Three calls at level 1 multiply by 8: 60 → 120 → 240 → 480.
            BigInteger reputation35 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * 2;
            PlayerPrefs.SetString("reputationPrice11", reputation35.ToString());
        }

        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
        {
            BigInteger reputation36 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
            PlayerPrefs.SetString("reputationPrice11", reputation36.ToString());
        }


        // EliteSalesmanClick drives reputationPrice12.
        if (PlayerPrefs.GetInt("EliteSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice12", "-");
        }

        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
        {
            // A price of 2 gives 50.
            BigInteger reputation57 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")), BigInteger.Parse("25"));
            // 50 ÷ 10 = 5. Two calls give 5 → 12, because 125 ÷ 10 truncates.
            BigInteger reputation58 = BigInteger.Divide(reputation57, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice12", reputation58.ToString());
        }

        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
        {
            // A price of 2 becomes 4.
            BigInteger reputation39 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 2;
            PlayerPrefs.SetString("reputationPrice12", reputation39.ToString());
        }

        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
        {
            BigInteger reputation40 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
            PlayerPrefs.SetString("reputationPrice12", reputation40.ToString());
        }

        // FriendlyStrangerClick drives reputationPrice13.
        if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice13", "-");
        }

        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
        {
            // A price of 1001 gives 25025.
            BigInteger reputation61 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), BigInteger.Parse("25"));
            // 25025 ÷ 10 = 2502.
            BigInteger reputation62 = BigInteger.Divide(reputation61, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice13", reputation62.ToString());
        }

        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
        {
            // A price of 1001 becomes 2002.
            BigInteger reputation43 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) * 2;
            PlayerPrefs.SetString("reputationPrice13", reputation43.ToString());
        }

        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
        {
            BigInteger reputation44 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
            PlayerPrefs.SetString("reputationPrice13", reputation44.ToString());
        }


        // SmallTimeGrowerClick drives reputationPrice14.
        if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice14", "-");
        }

        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
        {
            // A price of 8 gives 200.
            BigInteger reputation65 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")), BigInteger.Parse("25"));
            // 200 ÷ 10 = 20.
            BigInteger reputation66 = BigInteger.Divide(reputation65, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice14", reputation66.ToString());
        }

        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
        {
            // A price of 8 becomes 16.
            BigInteger reputation47 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * 2;
            PlayerPrefs.SetString("reputationPrice14", reputation47.ToString());
        }

        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
        {
            BigInteger reputation48 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
            PlayerPrefs.SetString("reputationPrice14", reputation48.ToString());
        }


        // EliteGrowerClick drives reputationPrice15.
        if (PlayerPrefs.GetInt("EliteGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice15", "-");
        }

        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
        {
            // A price of 15 gives 375.
            BigInteger reputation69 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("25"));
            // 375 ÷ 10 = 37.
            BigInteger reputation70 = BigInteger.Divide(reputation69, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice15", reputation70.ToString());
        }

        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
        {
            // A price of 15 becomes 30.
            BigInteger reputation51 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2;
            PlayerPrefs.SetString("reputationPrice15", reputation51.ToString());
        }

        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
        {
            BigInteger reputation52 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
            PlayerPrefs.SetString("reputationPrice15", reputation52.ToString());
        }


        // HustlerClick drives reputationPrice16.
        if (PlayerPrefs.GetInt("HustlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice16", "-");
        }

        else if (PlayerPrefs.GetInt("HustlerClick") == 2)
        {
            // A price of 200 gives 5000.
            BigInteger reputation73 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), BigInteger.Parse("25"));
            // 5000 ÷ 10 = 500.
            BigInteger reputation74 = BigInteger.Divide(reputation73, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice16", reputation74.ToString());
        }

        else if (PlayerPrefs.GetInt("HustlerClick") == 1)
        {
            // A price of 200 becomes 400.
            BigInteger reputation55 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2;
            PlayerPrefs.SetString("reputationPrice16", reputation55.ToString());
        }

        else if (PlayerPrefs.GetInt("HustlerClick") == 0)
        {
            BigInteger reputation56 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
            PlayerPrefs.SetString("reputationPrice16", reputation56.ToString());
        }


        // EnterprenurClick, spelled as it is stored, drives reputationPrice17. A key spelled any
        // other way elsewhere would read as 0 here.
        if (PlayerPrefs.GetInt("EnterprenurClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice17", "-");
        }

        else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
        {
            // A price of 9 gives 225.
            BigInteger reputation77 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")), BigInteger.Parse("25"));
            // 225 ÷ 10 = 22.
            BigInteger reputation78 = BigInteger.Divide(reputation77, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice17", reputation78.ToString());
        }

        else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
        {
            // A price of 9 becomes 18.
            BigInteger reputation59 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2;
            PlayerPrefs.SetString("reputationPrice17", reputation59.ToString());
        }

        else if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
        {
            BigInteger reputation60 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
            PlayerPrefs.SetString("reputationPrice17", reputation60.ToString());
        }


        // VeteranClick drives reputationPrice18.
        if (PlayerPrefs.GetInt("VeteranClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice18", "-");
        }

        else if (PlayerPrefs.GetInt("VeteranClick") == 2)
        {
            // A price of 44 gives 1100.
            BigInteger reputation81 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), BigInteger.Parse("25"));
            // 1100 ÷ 10 = 110.
            BigInteger reputation82 = BigInteger.Divide(reputation81, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice18", reputation82.ToString());
        }

        else if (PlayerPrefs.GetInt("VeteranClick") == 1)
        {
            // A price of 44 becomes 88.
            BigInteger reputation63 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")) * 2;
            PlayerPrefs.SetString("reputationPrice18", reputation63.ToString());
        }

        else if (PlayerPrefs.GetInt("VeteranClick") == 0)
        {
            BigInteger reputation64 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
            PlayerPrefs.SetString("reputationPrice18", reputation64.ToString());
        }


        // WeedConnoisseurClick drives reputationPrice19.
        if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice19", "-");
        }

        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
        {
            // A price of 3 gives 75.
            BigInteger reputation85 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")), BigInteger.Parse("25"));
            // 75 ÷ 10 = 7.
            BigInteger reputation86 = BigInteger.Divide(reputation85, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice19", reputation86.ToString());
        }

        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
        {
            // A price of 3 becomes 6.
            BigInteger reputation67 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * 2;
            PlayerPrefs.SetString("reputationPrice19", reputation67.ToString());
        }

        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
        {
            BigInteger reputation68 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
            PlayerPrefs.SetString("reputationPrice19", reputation68.ToString());
        }


        // HighRollerClick drives reputationPrice20.
        if (PlayerPrefs.GetInt("HighRollerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice20", "-");
        }

        else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
        {
            // A price of 64 gives 1600.
            BigInteger reputation89 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), BigInteger.Parse("25"));
            // 1600 ÷ 10 = 160.
            BigInteger reputation90 = BigInteger.Divide(reputation89, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice20", reputation90.ToString());
        }

        else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
        {
            // A price of 64 becomes 128.
            BigInteger reputation71 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
            PlayerPrefs.SetString("reputationPrice20", reputation71.ToString());
        }

        else if (PlayerPrefs.GetInt("HighRollerClick") == 0)
        {
            BigInteger reputation72 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
            PlayerPrefs.SetString("reputationPrice20", reputation72.ToString());
        }


        // ProfessionalClick drives reputationPrice21.
        if (PlayerPrefs.GetInt("ProfessionalClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice21", "-");
        }

        else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
        {
            // A price of 21 gives 525.
            BigInteger reputation93 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), BigInteger.Parse("25"));
            // 525 ÷ 10 = 52.
            BigInteger reputation94 = BigInteger.Divide(reputation93, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice21", reputation94.ToString());
        }

        else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
        {
            // A price of 21 becomes 42.
            BigInteger reputation75 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
            PlayerPrefs.SetString("reputationPrice21", reputation75.ToString());
        }

        else if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
        {
            BigInteger reputation76 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
            PlayerPrefs.SetString("reputationPrice21", reputation76.ToString());
        }


        // MainstreamSellerClick drives reputationPrice22.
        if (PlayerPrefs.GetInt("MainstreamSellerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice22", "-");
        }

        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
        {
            // A price of 100 gives 2500.
            BigInteger reputation97 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), BigInteger.Parse("25"));
            // 2500 ÷ 10 = 250.
            BigInteger reputation98 = BigInteger.Divide(reputation97, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice22", reputation98.ToString());
        }

        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
        {
            // A price of 100 becomes 200.
            BigInteger reputation79 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;
            PlayerPrefs.SetString("reputationPrice22", reputation79.ToString());
        }

        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
        {
            BigInteger reputation80 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
            PlayerPrefs.SetString("reputationPrice22", reputation80.ToString());
        }


        // DrugTraffickerClick drives reputationPrice23.
        if (PlayerPrefs.GetInt("DrugTraffickerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice23", "-");
        }

        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
        {
            // A price of 11 gives 275.
            BigInteger reputation101 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")), BigInteger.Parse("25"));
            // 275 ÷ 10 = 27.
            BigInteger reputation102 = BigInteger.Divide(reputation101, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice23", reputation102.ToString());
        }

        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
        {
            // A price of 11 becomes 22.
            BigInteger reputation83 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * 2;
            PlayerPrefs.SetString("reputationPrice23", reputation83.ToString());
        }

        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
        {
            BigInteger reputation84 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
            PlayerPrefs.SetString("reputationPrice23", reputation84.ToString());
        }

        // DopePeddlerClick drives reputationPrice24.
        if (PlayerPrefs.GetInt("DopePeddlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice24", "-");
        }

        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
        {
            // A price of 36 gives 900.
            BigInteger reputation105 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")), BigInteger.Parse("25"));
            // 900 ÷ 10 = 90.
            BigInteger reputation106 = BigInteger.Divide(reputation105, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice24", reputation106.ToString());
        }

        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
        {
            // A price of 36 becomes 72.
            BigInteger reputation87 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;
            PlayerPrefs.SetString("reputationPrice24", reputation87.ToString());
        }

        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
        {
            BigInteger reputation88 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
            PlayerPrefs.SetString("reputationPrice24", reputation88.ToString());
        }

        // FullTimeSupplierClick drives reputationPrice25.
        if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice25", "-");
        }

        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
        {
            // A price of 13 gives 325.
            BigInteger reputation109 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("25"));
            // 325 ÷ 10 = 32.
            BigInteger reputation110 = BigInteger.Divide(reputation109, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice25", reputation110.ToString());
        }

        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
        {
            // A price of 13 becomes 26.
            BigInteger reputation91 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;
            PlayerPrefs.SetString("reputationPrice25", reputation91.ToString());
        }

        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
        {
            BigInteger reputation92 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
            PlayerPrefs.SetString("reputationPrice25", reputation92.ToString());
        }

        // KingpinClick drives reputationPrice26.
        if (PlayerPrefs.GetInt("KingpinClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice26", "-");
        }

        else if (PlayerPrefs.GetInt("KingpinClick") == 2)
        {
            // A price of 500 gives 12500.
            BigInteger reputation113 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")), BigInteger.Parse("25"));
            // 12500 ÷ 10 = 1250.
            BigInteger reputation114 = BigInteger.Divide(reputation113, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice26", reputation114.ToString());
        }

        else if (PlayerPrefs.GetInt("KingpinClick") == 1)
        {
            // A price of 500 becomes 1000.
            BigInteger reputation95 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")) * 2;
            PlayerPrefs.SetString("reputationPrice26", reputation95.ToString());
        }

        else if (PlayerPrefs.GetInt("KingpinClick") == 0)
        {
            BigInteger reputation96 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
            PlayerPrefs.SetString("reputationPrice26", reputation96.ToString());
        }

        // DrugLordClick drives reputationPrice27.
        if (PlayerPrefs.GetInt("DrugLordClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice27", "-");
        }

        else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
        {
            // A price of 17 gives 425.
            BigInteger reputation117 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")), BigInteger.Parse("25"));
            // 425 ÷ 10 = 42.
            BigInteger reputation118 = BigInteger.Divide(reputation117, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice27", reputation118.ToString());
        }

        else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
        {
            // A price of 17 becomes 34.
            BigInteger reputation99 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")) * 2;
            PlayerPrefs.SetString("reputationPrice27", reputation99.ToString());
        }

        else if (PlayerPrefs.GetInt("DrugLordClick") == 0)
        {
            BigInteger reputation100 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
            PlayerPrefs.SetString("reputationPrice27", reputation100.ToString());
        }

        // DrugBaronClick drives reputationPrice28. This is the last block, so a failed parse here
        // affects only this one key.
        if (PlayerPrefs.GetInt("DrugBaronClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice28", "-");
        }

        else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
        {
            // A price of 1000000 gives 25000000.
            BigInteger reputation121 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("25"));
            // 25000000 ÷ 10 = 2500000.
            BigInteger reputation122 = BigInteger.Divide(reputation121, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice28", reputation122.ToString());
        }

        else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
        {
            // A price of 1000000 becomes 2000000.
            BigInteger reputation103 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * 2;
            PlayerPrefs.SetString("reputationPrice28", reputation103.ToString());
        }

        else if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
        {
            BigInteger reputation104 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
            // The method returns nothing. Callers see the new prices only by reading these
            // PlayerPrefs keys again.
            PlayerPrefs.SetString("reputationPrice28", reputation104.ToString());
        }
    }

}
