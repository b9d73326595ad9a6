/*
 * Resets the game to its opening economy and raises prestigelevel by one. PlayerPrefs is the
 * shared state: large amounts are stored as decimal strings that BigInteger can hold, while flags
 * and counters are stored as ints. The order of steps matters. Defaults are written first. Helper
 * methods on GameManager then refresh labels from those keys. Only after that are the territory
 * and operations prices recomputed from their Bong base keys, a percentage discount and the
 * per-slot level, and the restart UI switched over. Two gates decide whether more state is
 * cleared: dontreset for spin and bonus state, and a one-time flag for mission task state.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics; using Vector3 = UnityEngine.Vector3; using Vector2 = UnityEngine.Vector2;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Works in stages. It seeds defaults, optionally clears spin and bonus state, rolls new
    /// fbiride values, refreshes labels, recomputes 29 territory and 29 operations prices, switches
    /// the restart UI, and finally, once only, clears later mission task flags. Later stages read
    /// back keys that earlier stages wrote in the same call, so moving a block above the writes it
    /// reads changes what the helpers and the loops see. The method returns nothing; its effects
    /// are the stored keys, the fbiride fields and the visible UI.
    /// </summary>
    public void resetGame()
    {

       
        // Starting territory prices for indices 0 to 28 are stored as digit strings because the
        // later ones do not fit in long. Index 20 (3480000000000000000, about 3.48×10^18) still
        // fits, but index 21 (9990000000000000000, about 9.99×10^18) already exceeds long's
        // maximum of about 9.22×10^18. Later in this call the territory loop rewrites every
        // territoriesPrice key from territoriesPriceBong. These literals are therefore what
        // earthPropObjects and the label helpers called before that loop would read.
        PlayerPrefs.SetString("territoriesPrice0", "80");
        PlayerPrefs.SetString("territoriesPrice1", "400");
        PlayerPrefs.SetString("territoriesPrice2", "1600");
        PlayerPrefs.SetString("territoriesPrice3", "8000");
        PlayerPrefs.SetString("territoriesPrice4", "39000");
        PlayerPrefs.SetString("territoriesPrice5", "156000");
        PlayerPrefs.SetString("territoriesPrice6", "650000");
        PlayerPrefs.SetString("territoriesPrice7", "1620000");
        PlayerPrefs.SetString("territoriesPrice8", "3250000");
        PlayerPrefs.SetString("territoriesPrice9", "5200000");
        PlayerPrefs.SetString("territoriesPrice10", "48750000");
        PlayerPrefs.SetString("territoriesPrice11", "520000000");
        PlayerPrefs.SetString("territoriesPrice12", "7800000000");
        PlayerPrefs.SetString("territoriesPrice13", "650000000000");
        PlayerPrefs.SetString("territoriesPrice14", "22000000000000");
        PlayerPrefs.SetString("territoriesPrice15", "96500000000000");
        PlayerPrefs.SetString("territoriesPrice16", "1200000000000000");
        PlayerPrefs.SetString("territoriesPrice17", "26000000000000000");
        PlayerPrefs.SetString("territoriesPrice18", "190000000000000000");
        PlayerPrefs.SetString("territoriesPrice19", "590000000000000000");
        PlayerPrefs.SetString("territoriesPrice20", "3480000000000000000");
        PlayerPrefs.SetString("territoriesPrice21", "9990000000000000000");
        PlayerPrefs.SetString("territoriesPrice22", "70000000000000000000");
        PlayerPrefs.SetString("territoriesPrice23", "1550000000000000000000");
        PlayerPrefs.SetString("territoriesPrice24", "4200000000000000000000");
        PlayerPrefs.SetString("territoriesPrice25", "12000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice26", "144000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice27", "220000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice28", "330000000000000000000000");

        // Each territory benefit for index i is copied from doubleterritoriesBenifit with the same
        // index, not set from a literal. The result therefore depends on what those keys hold when
        // resetGame runs. resetGame never writes any doubleterritoriesBenifit key, so those values
        // pass through the restart untouched and become the starting benefits of the new run.
        PlayerPrefs.SetString("territoriesBenifit0", PlayerPrefs.GetString("doubleterritoriesBenifit0"));
        PlayerPrefs.SetString("territoriesBenifit1", PlayerPrefs.GetString("doubleterritoriesBenifit1"));
        PlayerPrefs.SetString("territoriesBenifit2", PlayerPrefs.GetString("doubleterritoriesBenifit2"));
        PlayerPrefs.SetString("territoriesBenifit3", PlayerPrefs.GetString("doubleterritoriesBenifit3"));
        PlayerPrefs.SetString("territoriesBenifit4", PlayerPrefs.GetString("doubleterritoriesBenifit4"));
        PlayerPrefs.SetString("territoriesBenifit5", PlayerPrefs.GetString("doubleterritoriesBenifit5"));
        PlayerPrefs.SetString("territoriesBenifit6", PlayerPrefs.GetString("doubleterritoriesBenifit6"));
        PlayerPrefs.SetString("territoriesBenifit7", PlayerPrefs.GetString("doubleterritoriesBenifit7"));
        PlayerPrefs.SetString("territoriesBenifit8", PlayerPrefs.GetString("doubleterritoriesBenifit8"));
        PlayerPrefs.SetString("territoriesBenifit9", PlayerPrefs.GetString("doubleterritoriesBenifit9"));
        PlayerPrefs.SetString("territoriesBenifit10", PlayerPrefs.GetString("doubleterritoriesBenifit10"));
        PlayerPrefs.SetString("territoriesBenifit11", PlayerPrefs.GetString("doubleterritoriesBenifit11"));
        PlayerPrefs.SetString("territoriesBenifit12", PlayerPrefs.GetString("doubleterritoriesBenifit12"));
        PlayerPrefs.SetString("territoriesBenifit13", PlayerPrefs.GetString("doubleterritoriesBenifit13"));
        PlayerPrefs.SetString("territoriesBenifit14", PlayerPrefs.GetString("doubleterritoriesBenifit14"));
        PlayerPrefs.SetString("territoriesBenifit15", PlayerPrefs.GetString("doubleterritoriesBenifit15"));
        PlayerPrefs.SetString("territoriesBenifit16", PlayerPrefs.GetString("doubleterritoriesBenifit16"));
        PlayerPrefs.SetString("territoriesBenifit17", PlayerPrefs.GetString("doubleterritoriesBenifit17"));
        PlayerPrefs.SetString("territoriesBenifit18", PlayerPrefs.GetString("doubleterritoriesBenifit18"));
        PlayerPrefs.SetString("territoriesBenifit19", PlayerPrefs.GetString("doubleterritoriesBenifit19"));
        PlayerPrefs.SetString("territoriesBenifit20", PlayerPrefs.GetString("doubleterritoriesBenifit20"));
        PlayerPrefs.SetString("territoriesBenifit21", PlayerPrefs.GetString("doubleterritoriesBenifit21"));
        PlayerPrefs.SetString("territoriesBenifit22", PlayerPrefs.GetString("doubleterritoriesBenifit22"));
        PlayerPrefs.SetString("territoriesBenifit23", PlayerPrefs.GetString("doubleterritoriesBenifit23"));
        PlayerPrefs.SetString("territoriesBenifit24", PlayerPrefs.GetString("doubleterritoriesBenifit24"));
        PlayerPrefs.SetString("territoriesBenifit25", PlayerPrefs.GetString("doubleterritoriesBenifit25"));
        PlayerPrefs.SetString("territoriesBenifit26", PlayerPrefs.GetString("doubleterritoriesBenifit26"));
        PlayerPrefs.SetString("territoriesBenifit27", PlayerPrefs.GetString("doubleterritoriesBenifit27"));
        PlayerPrefs.SetString("territoriesBenifit28", PlayerPrefs.GetString("doubleterritoriesBenifit28"));

        // Reputation prices for indices 0 to 28. No loop in resetGame recomputes them, so unless a
        // helper called later rewrites them, these strings are what PlayerPrefs holds when the
        // method returns. Index 12 (1380000000000000000, about 1.38×10^18) fits in long. From
        // index 13 (27600000000000000000, about 2.76×10^19) upward they only fit in BigInteger.
        PlayerPrefs.SetString("reputationPrice0", "400");
        PlayerPrefs.SetString("reputationPrice1", "6280");
        PlayerPrefs.SetString("reputationPrice2", "136000");
        PlayerPrefs.SetString("reputationPrice3", "2720000");
        PlayerPrefs.SetString("reputationPrice4", "54400000");
        PlayerPrefs.SetString("reputationPrice5", "1080000000");
        PlayerPrefs.SetString("reputationPrice6", "21600000000");
        PlayerPrefs.SetString("reputationPrice7", "432000000000");
        PlayerPrefs.SetString("reputationPrice8", "8640000000000");
        PlayerPrefs.SetString("reputationPrice9", "172800000000000");
        PlayerPrefs.SetString("reputationPrice10", "3450000000000000");
        PlayerPrefs.SetString("reputationPrice11", "69000000000000000");
        PlayerPrefs.SetString("reputationPrice12", "1380000000000000000");
        PlayerPrefs.SetString("reputationPrice13", "27600000000000000000");
        PlayerPrefs.SetString("reputationPrice14", "552000000000000000000");
        PlayerPrefs.SetString("reputationPrice15", "11000000000000000000000");
        PlayerPrefs.SetString("reputationPrice16", "220000000000000000000000");
        PlayerPrefs.SetString("reputationPrice17", "4400000000000000000000000");
        PlayerPrefs.SetString("reputationPrice18", "88000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice19", "1760000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice20", "35200000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice21", "704000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice22", "36000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice23", "40000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice24", "80000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice25", "120000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice26", "160000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice27", "900000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice28", "18000000000000000000000000000000000");

        // Reputation benefits are stored already abbreviated. Index 0 is 2, index 1 is 10, and
        // each further index is ten times the last, written as 1, 10 or 100 plus a letter suffix
        // from index 3 onward. BigInteger.Parse throws FormatException on every entry from index 3
        // on because of the letters. Code reading these keys has to treat them as display text or
        // translate the suffix itself.
        PlayerPrefs.SetString("reputationBenifit0", "2");
        PlayerPrefs.SetString("reputationBenifit1", "10");
        PlayerPrefs.SetString("reputationBenifit2", "100");
        PlayerPrefs.SetString("reputationBenifit3", "1K");
        PlayerPrefs.SetString("reputationBenifit4", "10K");
        PlayerPrefs.SetString("reputationBenifit5", "100K");
        PlayerPrefs.SetString("reputationBenifit6", "1M");
        PlayerPrefs.SetString("reputationBenifit7", "10M");
        PlayerPrefs.SetString("reputationBenifit8", "100M");
        PlayerPrefs.SetString("reputationBenifit9", "1B");
        PlayerPrefs.SetString("reputationBenifit10", "10B");
        PlayerPrefs.SetString("reputationBenifit11", "100B");
        PlayerPrefs.SetString("reputationBenifit12", "1T");
        PlayerPrefs.SetString("reputationBenifit13", "10T");
        PlayerPrefs.SetString("reputationBenifit14", "100T");
        PlayerPrefs.SetString("reputationBenifit15", "1AA");
        PlayerPrefs.SetString("reputationBenifit16", "10AA");
        PlayerPrefs.SetString("reputationBenifit17", "100AA");
        PlayerPrefs.SetString("reputationBenifit18", "1AB");
        PlayerPrefs.SetString("reputationBenifit19", "10AB");
        PlayerPrefs.SetString("reputationBenifit20", "100AB");
        PlayerPrefs.SetString("reputationBenifit21", "1AC");
        PlayerPrefs.SetString("reputationBenifit22", "10AC");
        PlayerPrefs.SetString("reputationBenifit23", "100AC");
        PlayerPrefs.SetString("reputationBenifit24", "1AD");
        PlayerPrefs.SetString("reputationBenifit25", "10AD");
        PlayerPrefs.SetString("reputationBenifit26", "100AD");
        PlayerPrefs.SetString("reputationBenifit27", "1AE");
        PlayerPrefs.SetString("reputationBenifit28", "10AE");

        // Starting operations prices for indices 0 to 28. As with the territory prices, the
        // operations loop further down rewrites every one of these keys from operationsPriceBong,
        // bongPercentageValue6 and the operations level. The literals stay in PlayerPrefs only
        // while earthPropObjects and the helper calls ahead of that loop run.
        PlayerPrefs.SetString("operationsPrice0", "400");
        PlayerPrefs.SetString("operationsPrice1", "780");
        PlayerPrefs.SetString("operationsPrice2", "1200");
        PlayerPrefs.SetString("operationsPrice3", "6500");
        PlayerPrefs.SetString("operationsPrice4", "13200");
        PlayerPrefs.SetString("operationsPrice5", "50000");
        PlayerPrefs.SetString("operationsPrice6", "400000");
        PlayerPrefs.SetString("operationsPrice7", "4000000");
        PlayerPrefs.SetString("operationsPrice8", "15000000");
        PlayerPrefs.SetString("operationsPrice9", "80000000");
        PlayerPrefs.SetString("operationsPrice10", "3600000000");
        PlayerPrefs.SetString("operationsPrice11", "20000000000");
        PlayerPrefs.SetString("operationsPrice12", "130000000000");
        PlayerPrefs.SetString("operationsPrice13", "4000000000000");
        PlayerPrefs.SetString("operationsPrice14", "80000000000000");
        PlayerPrefs.SetString("operationsPrice15", "120000000000000");
        PlayerPrefs.SetString("operationsPrice16", "4000000000000000");
        PlayerPrefs.SetString("operationsPrice17", "9000000000000000");
        PlayerPrefs.SetString("operationsPrice18", "36400000000000000");
        PlayerPrefs.SetString("operationsPrice19", "226000000000000000");
        PlayerPrefs.SetString("operationsPrice20", "4770000000000000000");
        PlayerPrefs.SetString("operationsPrice21", "555000000000000000000");
        PlayerPrefs.SetString("operationsPrice22", "600000000000000000000");
        PlayerPrefs.SetString("operationsPrice23", "888000000000000000000");
        PlayerPrefs.SetString("operationsPrice24", "7000000000000000000000");
        PlayerPrefs.SetString("operationsPrice25", "8880000000000000000000");
        PlayerPrefs.SetString("operationsPrice26", "90000000000000000000000");
        PlayerPrefs.SetString("operationsPrice27", "266000000000000000000000");
        PlayerPrefs.SetString("operationsPrice28", "400000000000000000000000");

        // Operations benefits for the same 29 indices are stored as plain digit strings and are
        // not recomputed anywhere in resetGame. Each entry is a separate literal, not derived from
        // the price at that index or from its neighbours. Editing one index changes only that
        // slot's starting benefit.
        PlayerPrefs.SetString("operationsBenifit0", "600");
        PlayerPrefs.SetString("operationsBenifit1", "4500");
        PlayerPrefs.SetString("operationsBenifit2", "21000");
        PlayerPrefs.SetString("operationsBenifit3", "18000");
        PlayerPrefs.SetString("operationsBenifit4", "84000");
        PlayerPrefs.SetString("operationsBenifit5", "480000");
        PlayerPrefs.SetString("operationsBenifit6", "1800000");
        PlayerPrefs.SetString("operationsBenifit7", "3600000");
        PlayerPrefs.SetString("operationsBenifit8", "10800000");
        PlayerPrefs.SetString("operationsBenifit9", "168000000");
        PlayerPrefs.SetString("operationsBenifit10", "4800000000");
        PlayerPrefs.SetString("operationsBenifit11", "120000000000");
        PlayerPrefs.SetString("operationsBenifit12", "60000000000");
        PlayerPrefs.SetString("operationsBenifit13", "7200000000000");
        PlayerPrefs.SetString("operationsBenifit14", "36000000000000");
        PlayerPrefs.SetString("operationsBenifit15", "36000000000000");
        PlayerPrefs.SetString("operationsBenifit16", "2010000000000000");
        PlayerPrefs.SetString("operationsBenifit17", "21900000000000000");
        PlayerPrefs.SetString("operationsBenifit18", "36000000000000000");
        PlayerPrefs.SetString("operationsBenifit19", "201000000000000000");
        PlayerPrefs.SetString("operationsBenifit20", "2640000000000000000");
        PlayerPrefs.SetString("operationsBenifit21", "660000000000000000000");
        PlayerPrefs.SetString("operationsBenifit22", "9000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit23", "26400000000000000000000");
        PlayerPrefs.SetString("operationsBenifit24", "23310000000000000000000");
        PlayerPrefs.SetString("operationsBenifit25", "42000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit26", "600000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit27", "1200000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit28", "1800000000000000000000000");


        // Returns every level of the three upgrade tracks to "0" for indices 0 to 28. The price
        // loops below call int.Parse on territoriesLevel and operationsLevel and use the result as
        // the power of 2 the discounted base is multiplied by. These writes guarantee a parseable
        // "0" for all 29 indices, giving a factor of 2^0 = 1 on every slot.
        for (int i = 0; i < 29; i++)
        {
            PlayerPrefs.SetString("operationsLevel" + i, "0");
            PlayerPrefs.SetString("reputationLevel" + i, "0");
            PlayerPrefs.SetString("territoriesLevel" + i, "0");
           
        }
        // Clears two int flags for levels 1 to 30. The loop starts at 1, so no key ending in 0 is
        // written. Level 1 of both flags is set back to 1 a few statements later, after the
        // totals.
        for (int m = 1; m < 31; m++)
        {
            PlayerPrefs.SetInt("mainonlyonelevel"+m, 0);
            PlayerPrefs.SetInt("maincurrentlevel"+m, 0);
        }
        // Clears all 29 reputation lock flags. The loop and the next statement must stay in this
        // order; swapping them would let the loop zero slot 0 again.
        for (int p = 0; p < 29; p++)
        {
            PlayerPrefs.SetInt("reputationlock"+p, 0);
        }
        // Re-enabling slot 0 after the loop leaves exactly one reputation lock flag at 1 and the
        // other 28 at 0.
        PlayerPrefs.SetInt("reputationlock0", 1);

        // Run totals restart. territorytotal and gamescore become the string "0", while tatalreput
        // starts at "1" rather than zero. gamelevel is an int key, unlike the string totals, and
        // starts at 1.
        PlayerPrefs.SetString("territorytotal", "0");
        PlayerPrefs.SetString("tatalreput", "1");
        PlayerPrefs.SetString("gamescore", "0");
        PlayerPrefs.SetInt("gamelevel", 1);
        // levelindicate is stored as the string "0", alongside the string totals above, not as an
        // int.
        PlayerPrefs.SetString("levelindicate", "0");


        // These two writes undo the 1-to-30 loop's zero for level 1 only. Together they leave
        // level 1 as the only level with either flag set. Placed before that loop, they would be
        // overwritten with 0.
        PlayerPrefs.SetInt("maincurrentlevel1", 1);
        PlayerPrefs.SetInt("mainonlyonelevel1", 1);


        // Zeroes one int click counter for each named slot, 29 writes in all, the same count as
        // the price and level indices. None of them is read back in resetGame, so they stay at 0
        // until gameplay code changes them.
        PlayerPrefs.SetInt("StudentClick", 0);
        PlayerPrefs.SetInt("JunkieClick", 0);
        PlayerPrefs.SetInt("LocalHippyClick", 0);
        PlayerPrefs.SetInt("InternClick", 0);
        PlayerPrefs.SetInt("RunnerClick", 0);
        PlayerPrefs.SetInt("ThrusterClick", 0);
        PlayerPrefs.SetInt("DeliveryBoyClick", 0);
        PlayerPrefs.SetInt("CandymanClick", 0);
        PlayerPrefs.SetInt("PusherClick", 0);
        PlayerPrefs.SetInt("BagmanClick", 0);
        PlayerPrefs.SetInt("SchwagDealerClick", 0);
        PlayerPrefs.SetInt("StreetCornerSalesmanClick", 0);
        PlayerPrefs.SetInt("EliteSalesmanClick", 0);
        PlayerPrefs.SetInt("FriendlyStrangerClick", 0);
        PlayerPrefs.SetInt("SmallTimeGrowerClick", 0);
        PlayerPrefs.SetInt("EliteGrowerClick", 0);
        PlayerPrefs.SetInt("HustlerClick", 0);
        PlayerPrefs.SetInt("EnterprenurClick", 0);
        PlayerPrefs.SetInt("VeteranClick", 0);
        PlayerPrefs.SetInt("WeedConnoisseurClick", 0);
        PlayerPrefs.SetInt("HighRollerClick", 0);
        PlayerPrefs.SetInt("ProfessionalClick", 0);
        PlayerPrefs.SetInt("MainstreamSellerClick", 0);
        PlayerPrefs.SetInt("DrugTraffickerClick", 0);
        PlayerPrefs.SetInt("DopePeddlerClick", 0);
        PlayerPrefs.SetInt("FullTimeSupplierClick", 0);
        PlayerPrefs.SetInt("KingpinClick", 0);
        PlayerPrefs.SetInt("DrugLordClick", 0);
        PlayerPrefs.SetInt("DrugBaronClick", 0);




        // Production values restart from fixed strings: totalhrs "60", totalcapacity "100",
        // earnedvalue "0" and FBIscore "0". They are stored as strings like the other amounts in
        // this method.
        PlayerPrefs.SetString("totalhrs", "60");
        PlayerPrefs.SetString("totalcapacity", "100");
        PlayerPrefs.SetString("earnedvalue", "0");
        // Overrides the "0" that the level loop wrote for reputation index 0, so reputation slot 0
        // starts at level 1 while every other reputation, territory and operations level is 0.
        // Moved above that loop, this write would be reset to "0".
        PlayerPrefs.SetString("reputationLevel0", "1");
        PlayerPrefs.SetString("FBIscore", "0");

        // The second reset tier runs only when dontreset reads 0. PlayerPrefs.GetInt returns 0 for
        // a key that was never written, so on a device where dontreset was never set, this block
        // clears custom buttons, per-level flags, spin counters and the percentage bonuses. Any
        // other value of dontreset skips the block and those keys keep their values across the
        // restart.
        if (PlayerPrefs.GetInt("dontreset") == 0)
        {

            // Custom button flags 0 through 28 inclusive, 29 keys, as Start seeds them.
            for (int i = 0; i < 29; i++)
            {
                PlayerPrefs.SetInt("tempCustBtn" + i, 0);
            }
            // Clears currentlevel1 to currentlevel30; the bound is inclusive here, unlike the
            // exclusive bound used for the main level flags earlier. currentlevel1 is set back to
            // 1 on the statement after the loop, so the two must stay in that order.
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("currentlevel"+i, 0);
            }
            // Leaves currentlevel1 as the only currentlevel key equal to 1, mirroring the
            // maincurrentlevel and mainonlyonelevel handling earlier in the method.
            PlayerPrefs.SetInt("currentlevel1", 1);
            // Clears spinnumbercount0 to spinnumbercount20, 21 keys because the bound is
            // inclusive. A second set with the plural prefix spinnumbercounts and the same range
            // is cleared at the end of this block. The two prefixes are different keys, so both
            // loops are needed to zero both sets.
            for (int i = 0; i <= 20; i++)
            {
                PlayerPrefs.SetInt("spinnumbercount" + i, 0);
            }
            // Zeroes hourly output, capacity and the percentage bonus flags for reputation and
            // territories, including the separate value keys for the two-percent bonuses. All are
            // int keys, so a later GetInt on any of them reads 0 until gameplay sets them again.
            PlayerPrefs.SetInt("operationperhour", 0);
            PlayerPrefs.SetInt("operationCapacity", 0);
            PlayerPrefs.SetInt("reputationsplustwopercent", 0);
            PlayerPrefs.SetInt("reputationsplusfourpercent", 0);
            PlayerPrefs.SetInt("reputationsplustwopercentvalue", 0);
            PlayerPrefs.SetInt("territoriespluselevenpercent", 0);
            PlayerPrefs.SetInt("territoriesplussixpercent", 0);
            PlayerPrefs.SetInt("territoriesplusfourpercent", 0);
            PlayerPrefs.SetInt("territoriesplustwopercent", 0);
            PlayerPrefs.SetInt("territoriesplustwopercentvalue", 0);
            // totalspins and halfspins restart at 0. So do the tiered capacity and per-hour keys,
            // suffixed zero to three, and operationperhourvalue. All of them are int keys written
            // only when this gate is open.
            PlayerPrefs.SetInt("totalspins", 0);
            PlayerPrefs.SetInt("halfspins", 0);
            PlayerPrefs.SetInt("operationCapacitythree", 0);
            PlayerPrefs.SetInt("operationCapacitytwo", 0);
            PlayerPrefs.SetInt("operationCapacity", 0);
            PlayerPrefs.SetInt("operationCapacityzero", 0);
            PlayerPrefs.SetInt("operationperhourthree", 0);
            PlayerPrefs.SetInt("operationperhourtwo", 0);
            PlayerPrefs.SetInt("operationperhourone", 0);
            PlayerPrefs.SetInt("operationperhour", 0);
            PlayerPrefs.SetInt("operationperhourzero", 0);
            PlayerPrefs.SetInt("operationperhourvalue", 0);
            // The plural-prefix counterparts of the spin counters above, the same 21 indices from
            // 0 to 20 inclusive. Without this loop the spinnumbercounts set would keep its old
            // values across the restart.
            for (int i = 0; i <= 20; i++)
            {
                PlayerPrefs.SetInt("spinnumbercounts" + i, 0);
            }



        }

        // Rolls five new fbiride values. Random.Range with int arguments excludes the upper bound,
        // so fbiride1 lands in 280 to 319, fbiride2 in 120 to 129, fbiride3 in 990 to 999,
        // fbiride4 in 7500 to 7999 and fbiride5 in 900 to 999. A new roll happens on every call,
        // whatever the gates above decided.
        fbiride1 = (BigInteger)UnityEngine.Random.Range(280, 320);
        fbiride2 = (BigInteger)UnityEngine.Random.Range(120, 130);
        fbiride3 = (BigInteger)UnityEngine.Random.Range(990, 1000);
        fbiride4 = (BigInteger)UnityEngine.Random.Range(7500, 8000);
        fbiride5 = (BigInteger)UnityEngine.Random.Range(900, 1000);

        // The unscaled rolls are stored first, then read back and multiplied by a power of ten
        // below. Each fbiride key is written twice in this call and ends holding the scaled value.
        PlayerPrefs.SetString("fbiride1", fbiride1.ToString());
        PlayerPrefs.SetString("fbiride2", fbiride2.ToString());
        PlayerPrefs.SetString("fbiride3", fbiride3.ToString());
        PlayerPrefs.SetString("fbiride4", fbiride4.ToString());
        PlayerPrefs.SetString("fbiride5", fbiride5.ToString());
        //powervalue
        tempfbiride1 = BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) * BigInteger.Parse("1000000000000000");
        // Worked case: a roll of 300 for fbiride1 times 10^15 stores "300000000000000000", which
        // is 3×10^17. The other four use larger powers of ten. Only the keys and the tempfbiride
        // fields receive scaled numbers; the fbiride1 to fbiride5 fields keep the unscaled roll.
        // Reading the field and reading the key after resetGame therefore gives different
        // magnitudes.
        PlayerPrefs.SetString("fbiride1", tempfbiride1.ToString());
        tempfbiride2 = BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) * BigInteger.Parse("1000000000000000000");
        PlayerPrefs.SetString("fbiride2", tempfbiride2.ToString());
        tempfbiride3 = BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) * BigInteger.Parse("1000000000000000000000");
        PlayerPrefs.SetString("fbiride3", tempfbiride3.ToString());
        tempfbiride4 = BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) * BigInteger.Parse("1000000000000000000000000");
        PlayerPrefs.SetString("fbiride4", tempfbiride4.ToString());
        tempfbiride5 = BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
        PlayerPrefs.SetString("fbiride5", tempfbiride5.ToString());

        // The five fbi int flags are cleared on every call, together with the freshly rolled
        // fbiride values.
        PlayerPrefs.SetInt("fbi1", 0);
        PlayerPrefs.SetInt("fbi2", 0);
        PlayerPrefs.SetInt("fbi3", 0);
        PlayerPrefs.SetInt("fbi4", 0);
        PlayerPrefs.SetInt("fbi5", 0);

        // firstRestart is set to 1 on every call. prestigelevel is the only value here that is
        // increased rather than reset: GetInt returns 0 for a missing key, so the first call
        // stores 1 and each later call adds one, across any number of restarts.
        PlayerPrefs.SetInt("firstRestart", 1);
        PlayerPrefs.SetInt("prestigelevel", PlayerPrefs.GetInt("prestigelevel") + 1);


        // The UI rebuild starts only after every default above is stored, so earthPropObjects and
        // the helpers that follow read the fresh keys. At this point the territory and operations
        // prices still hold the literals from the top of the method.
        earthPropObjects();
        // Chooses the formatter by string length. gamescore was just set to "0", length 1, so
        // unless earthPropObjects writes that key, the CalculationBelow branch is the one taken.
        // In general, strings of up to six digits, values below 1,000,000, go to CalculationBelow
        // and longer ones to Calculations.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            // The "$ " prefix is added here rather than by the formatter, and the same prefix is
            // used on both branches.
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            // Taken only when gamescore has seven or more characters, which the reset value "0"
            // cannot give unless a helper called above has replaced it.
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        // gamelevel was reset to 1 above, so the label shows "1" unless earthPropObjects changed
        // the key in between.
        gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
        // These three refresh calls run before the price loops. Any territoriesPrice or
        // operationsPrice key they read still holds the literal default, not the discounted value
        // computed next.
        commonlabelterritoryvalues();
        commonlabelterrotriesvalues();
        reputationPlayerperfs();
        // Recomputes each of the 29 territory prices from its territoriesPriceBong base. It takes
        // bongPercentageValue4 percent off the base with integer division, then doubles the result
        // once per territory level. Example: base 1000 at 25 percent gives 1000×25 = 25000,
        // 25000/100 = 250, 1000−250 = 750; at level 0 the stored price is 750, and at level 3 it
        // would be 6000. Because every level was reset to "0", each price here equals its
        // discounted base.
        for (int i = 0; i < 29; i++)
        {
            BigInteger tempbong1, tempbong2, tempbong3, tempbong4;

        
            // Each territoriesPriceBong key must hold a digit string. If one does not,
            // BigInteger.Parse throws FormatException, and the rest of resetGame, including the UI
            // switch and the mission cleanup, does not run. A bongPercentageValue4 key that was
            // never written reads as 0 and leaves every base undiscounted.
            tempbong1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)),
                    BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4").ToString()));

            // BigInteger.Divide truncates toward zero, so for positive amounts the discount rounds
            // down. Base 999 at 25 percent gives 24975/100 = 249, not 249.75, and the price
            // becomes 750.
            tempbong2 = BigInteger.Divide(tempbong1 , BigInteger.Parse("100"));
            // The discount is subtracted from the base parsed again from the key, not from
            // tempbong1. A percentage of 0 keeps the base, and 100 brings the price to 0.
            tempbong3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)) - tempbong2;
            // Multiplies by 2 raised to the territory level parsed from its string: level 0 gives
            // a factor of 1, level 5 a factor of 32. int.Parse needs a plain integer string, which
            // the level loop above guarantees for indices 0 to 28.
            tempbong4 = tempbong3 * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)));


            // Overwrites the literal seeded at the top for the same index, so after this loop
            // every territoriesPrice key holds the recomputed amount.
            PlayerPrefs.SetString("territoriesPrice" + i, tempbong4.ToString());
            // territoriesPrice must have at least 29 entries because it is indexed with the same i
            // as the keys. The label always goes through Calculations, with no length check like
            // the one used for gamescore.
            territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
        }
        // The same formula for the 29 operations prices, with operationsPriceBong as the base and
        // bongPercentageValue6 as the percentage. Example: base 400 at 10 percent gives 400×10 =
        // 4000, 4000/100 = 40, 400−40 = 360, times 2^0 = 360 stored under operationsPrice for that
        // index.
        for (int i = 0; i < 29; i++)
        {
            BigInteger tempbong1, tempbong2, tempbong3, tempbong4;
            // Each operationsPriceBong key must parse as BigInteger. A bongPercentageValue6 key
            // that was never written reads as 0 and applies no discount.
            tempbong1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)),
                    BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString()));

            // Integer division again truncates, so a base of 401 at 10 percent gives 4010/100 = 40
            // and a price of 361.
            tempbong2 = BigInteger.Divide(tempbong1, BigInteger.Parse("100"));
            tempbong3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)) - tempbong2;
            // Uses the operations level, reset to "0" by the level loop, so the factor is 2^0 = 1
            // and the stored price equals the discounted base.
            tempbong4 = tempbong3 * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("operationsLevel" + i)));


            // Replaces the operationsPrice literal for index i. OperationsPrice must have at least
            // 29 entries for the label update that follows.
            PlayerPrefs.SetString("operationsPrice" + i, tempbong4.ToString());
            OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
        }

        // Runs after the operations loop, so any operationsPrice key it reads already holds the
        // recomputed value. The territory refresh calls earlier ran before their loop and did not
        // get that.
        commonlabeloperationvalues();


        // Hides every GameObject in restartGameActive, whatever its length; restartGameDactive is
        // shown in their place on the next statement.
        for (int R = 0; R < restartGameActive.Length; R++)
        {
            restartGameActive[R].SetActive(false);
        }

        restartGameDactive.SetActive(true);
        // The cheat button pair is switched the same way: the active variant hidden and the
        // inactive one shown.
        CheatBtnActive.SetActive(false);
        CheatBtnDeactive.SetActive(true);
        // Closes the prestige pop-up before opening the reset pop-up, so resetGame always ends
        // with the reset pop-up visible and the prestige pop-up closed.
        presstigePopUP.SetActive(false);

        resetgamepopUp.SetActive(true);


        // The level calculations run after every key write in this method except the mission
        // flags, so they see the reset levels, the rolled fbiride keys and the recomputed prices.
        commonlevelCalucation();
        levelCalucation();
        // Gives each of the three scroll views the same clip offset of (0, −70) and moves its
        // content back to local position (0, 0, 0). All three lists therefore reopen at the same
        // position after the restart, wherever the player had scrolled.
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, -70);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, 0, 0);
        TerritoryScrollViewSetValuesUP.clipOffset = new Vector2(0, -70);
        TerritoryScrollViewSetValues.transform.localPosition = new Vector3(0, 0, 0);
        OperationsScrollViewSetValuesUP.clipOffset = new Vector2(0, -70);
        OperationsScrollViewSetValues.transform.localPosition = new Vector3(0, 0, 0);
        // Shows the missions icon only when rewardfirsttime is exactly 1. Any other value,
        // including a missing key read as 0, hides it.
        if (PlayerPrefs.GetInt("rewardfirsttime") == 1)
        {


            missionsIcon.SetActive(true);

        }
        else
        {
            missionsIcon.SetActive(false);
        }


        // Mission task cleanup runs at most once. The gate reads 0 until the flag is written to 1
        // at the end of this block, and resetGame never sets it back. Each completedmissionN block
        // that reads exactly 1 clears pairs of keys belonging to missions numbered above N. Each
        // block's list is the tail of the mission 1 list, so the keys cleared overall are those of
        // the lowest-numbered completed mission; later matching blocks only rewrite zeros.
        if (PlayerPrefs.GetInt("excuteonlyoncePrestige") == 0)
        {


            // Mission 1 clears the full list, starting at mission 2 task 2. Each pair joins a
            // completedmissionMtaskT flag with a completedK flag, where K = 3×(M−1)+(T−1). For
            // mission 2 task 2 that is 3×1+1 = 4, hence completed4; mission 37 task 2 gives 108+1
            // = 109. Every pair in this block and the ones below follows that numbering.
            if (PlayerPrefs.GetInt("completedmission1") == 1)
            {
                PlayerPrefs.SetInt("completedmission2task2", 0);
                PlayerPrefs.SetInt("completed4", 0);
                PlayerPrefs.SetInt("completedmission3task2", 0);
                PlayerPrefs.SetInt("completed7", 0);
                PlayerPrefs.SetInt("completedmission3task3", 0);
                PlayerPrefs.SetInt("completed8", 0);
                PlayerPrefs.SetInt("completedmission4task1", 0);
                PlayerPrefs.SetInt("completed9", 0);
                PlayerPrefs.SetInt("completedmission5task3", 0);
                PlayerPrefs.SetInt("completed14", 0);
                PlayerPrefs.SetInt("completedmission8task3", 0);
                PlayerPrefs.SetInt("completed23", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 2 clears the mission 1 list without mission 2's own pair. It starts with
            // mission 3 tasks 2 and 3, which pair with completed7 and completed8 (3×2+1 and
            // 3×2+2).
            if (PlayerPrefs.GetInt("completedmission2") == 1)
            {
                PlayerPrefs.SetInt("completedmission3task2", 0);
                PlayerPrefs.SetInt("completed7", 0);
                PlayerPrefs.SetInt("completedmission3task3", 0);
                PlayerPrefs.SetInt("completed8", 0);
                PlayerPrefs.SetInt("completedmission4task1", 0);
                PlayerPrefs.SetInt("completed9", 0);
                PlayerPrefs.SetInt("completedmission5task3", 0);
                PlayerPrefs.SetInt("completed14", 0);
                PlayerPrefs.SetInt("completedmission8task3", 0);
                PlayerPrefs.SetInt("completed23", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 3 starts at mission 4 task 1 and completed9 (3×3+0), leaving both mission 3
            // pairs as they are.
            if (PlayerPrefs.GetInt("completedmission3") == 1)
            {
                PlayerPrefs.SetInt("completedmission4task1", 0);
                PlayerPrefs.SetInt("completed9", 0);
                PlayerPrefs.SetInt("completedmission5task3", 0);
                PlayerPrefs.SetInt("completed14", 0);
                PlayerPrefs.SetInt("completedmission8task3", 0);
                PlayerPrefs.SetInt("completed23", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 4 starts at mission 5 task 3 and completed14 (3×4+2); mission 4's own pair
            // stays set.
            if (PlayerPrefs.GetInt("completedmission4") == 1)
            {
                PlayerPrefs.SetInt("completedmission5task3", 0);
                PlayerPrefs.SetInt("completed14", 0);
                PlayerPrefs.SetInt("completedmission8task3", 0);
                PlayerPrefs.SetInt("completed23", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 5: no list holds a pair for mission 6 or 7, so the first pair after mission
            // 5 task 3 is mission 8 task 3 with completed23 (3×7+2).
            if (PlayerPrefs.GetInt("completedmission5") == 1)
            {
                PlayerPrefs.SetInt("completedmission8task3", 0);
                PlayerPrefs.SetInt("completed23", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 6 clears exactly the same keys as missions 5 and 7, since the master list
            // has nothing between mission 5 task 3 and mission 8 task 3.
            if (PlayerPrefs.GetInt("completedmission6") == 1)
            {

                PlayerPrefs.SetInt("completedmission8task3", 0);
                PlayerPrefs.SetInt("completed23", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 7 uses the same list as missions 5 and 6, starting at mission 8 task 3 and
            // completed23.
            if (PlayerPrefs.GetInt("completedmission7") == 1)
            {
                PlayerPrefs.SetInt("completedmission8task3", 0);
                PlayerPrefs.SetInt("completed23", 0);
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 8 starts one pair later, at mission 9 task 2 with completed25 (3×8+1).
            // Mission 8 task 3 and completed23 stay set.
            if (PlayerPrefs.GetInt("completedmission8") == 1)
            {
                PlayerPrefs.SetInt("completedmission9task2", 0);
                PlayerPrefs.SetInt("completed25", 0);
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 9 starts at mission 10 task 2 with completed28 (3×9+1).
            if (PlayerPrefs.GetInt("completedmission9") == 1)
            { 
                PlayerPrefs.SetInt("completedmission10task2", 0);
                PlayerPrefs.SetInt("completed28", 0);
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 10 starts at mission 11 task 3 with completed32 (3×10+2).
            if (PlayerPrefs.GetInt("completedmission10") == 1)
            {
                PlayerPrefs.SetInt("completedmission11task3", 0);
                PlayerPrefs.SetInt("completed32", 0);
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 11 starts at mission 12 task 3 with completed35 (3×11+2).
            if (PlayerPrefs.GetInt("completedmission11") == 1)
            {
                PlayerPrefs.SetInt("completedmission12task3", 0);
                PlayerPrefs.SetInt("completed35", 0);
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 12: there are no pairs for missions 13 and 14, so this list starts at
            // mission 15 task 1 with completed42 (3×14+0).
            if (PlayerPrefs.GetInt("completedmission12") == 1)
            {
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 13 clears the same keys as missions 12 and 14, starting at mission 15 task
            // 1.
            if (PlayerPrefs.GetInt("completedmission13") == 1)
            {
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 14 uses the same list as missions 12 and 13. The next pair after it belongs
            // to mission 15.
            if (PlayerPrefs.GetInt("completedmission14") == 1)
            {
                PlayerPrefs.SetInt("completedmission15task1", 0);
                PlayerPrefs.SetInt("completed42", 0);
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 15 starts at mission 16 task 3 with completed47 (3×15+2), leaving mission 15
            // task 1 and completed42 set.
            if (PlayerPrefs.GetInt("completedmission15") == 1)
            {
                PlayerPrefs.SetInt("completedmission16task3", 0);
                PlayerPrefs.SetInt("completed47", 0);
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 16 starts at mission 17 task 3 with completed50 (3×16+2).
            if (PlayerPrefs.GetInt("completedmission16") == 1)
            {
                PlayerPrefs.SetInt("completedmission17task3", 0);
                PlayerPrefs.SetInt("completed50", 0);
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 17 starts at mission 18 task 2 with completed52 (3×17+1).
            if (PlayerPrefs.GetInt("completedmission17") == 1)
            {
                PlayerPrefs.SetInt("completedmission18task2", 0);
                PlayerPrefs.SetInt("completed52", 0);
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 18 starts at mission 19 task 1 with completed54 (3×18+0).
            if (PlayerPrefs.GetInt("completedmission18") == 1)
            {
                PlayerPrefs.SetInt("completedmission19task1", 0);
                PlayerPrefs.SetInt("completed54", 0);
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 19 starts at mission 20 task 1 with completed57 (3×19+0).
            if (PlayerPrefs.GetInt("completedmission19") == 1)
            {
                PlayerPrefs.SetInt("completedmission20task1", 0);
                PlayerPrefs.SetInt("completed57", 0);
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 20 starts at mission 21 task 2 with completed61 (3×20+1).
            if (PlayerPrefs.GetInt("completedmission20") == 1)
            {
                PlayerPrefs.SetInt("completedmission21task2", 0);
                PlayerPrefs.SetInt("completed61", 0);
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 21 starts at mission 22 task 2 with completed64 (3×21+1).
            if (PlayerPrefs.GetInt("completedmission21") == 1)
            {
                PlayerPrefs.SetInt("completedmission22task2", 0);
                PlayerPrefs.SetInt("completed64", 0);
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 22 starts at mission 23 task 2 with completed67 (3×22+1).
            if (PlayerPrefs.GetInt("completedmission22") == 1)
            {
                PlayerPrefs.SetInt("completedmission23task2", 0);
                PlayerPrefs.SetInt("completed67", 0);
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 23 starts at mission 24 task 3 with completed71 (3×23+2).
            if (PlayerPrefs.GetInt("completedmission23") == 1)
            {
                PlayerPrefs.SetInt("completedmission24task3", 0);
                PlayerPrefs.SetInt("completed71", 0);
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 24: no list holds a pair for mission 25 or 26, so this one starts at mission
            // 27 task 3 with completed80 (3×26+2).
            if (PlayerPrefs.GetInt("completedmission24") == 1)
            {
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 25 clears the same keys as missions 24 and 26, from mission 27 task 3
            // onward.
            if (PlayerPrefs.GetInt("completedmission25") == 1)
            {
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 26 uses the same list as missions 24 and 25, since nothing lies between
            // mission 24 task 3 and mission 27 task 3.
            if (PlayerPrefs.GetInt("completedmission26") == 1)
            {
                PlayerPrefs.SetInt("completedmission27task3", 0);
                PlayerPrefs.SetInt("completed80", 0);
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 27 starts at mission 28 task 2 with completed82 (3×27+1).
            if (PlayerPrefs.GetInt("completedmission27") == 1)
            {
                PlayerPrefs.SetInt("completedmission28task2", 0);
                PlayerPrefs.SetInt("completed82", 0);
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 28 starts at mission 29 task 2 with completed85 (3×28+1).
            if (PlayerPrefs.GetInt("completedmission28") == 1)
            {
                PlayerPrefs.SetInt("completedmission29task2", 0);
                PlayerPrefs.SetInt("completed85", 0);
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 29 starts at mission 30 task 2 with completed88 (3×29+1).
            if (PlayerPrefs.GetInt("completedmission29") == 1)
            {
                PlayerPrefs.SetInt("completedmission30task2", 0);
                PlayerPrefs.SetInt("completed88", 0);
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 30 starts at mission 31 task 3 with completed92 (3×30+2).
            if (PlayerPrefs.GetInt("completedmission30") == 1)
            {
                PlayerPrefs.SetInt("completedmission31task3", 0);
                PlayerPrefs.SetInt("completed92", 0);
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 31 clears both mission 32 pairs: task 2 with completed94 (3×31+1) and task 3
            // with completed95 (3×31+2).
            if (PlayerPrefs.GetInt("completedmission31") == 1)
            {
                PlayerPrefs.SetInt("completedmission32task2", 0);
                PlayerPrefs.SetInt("completed94", 0);
                PlayerPrefs.SetInt("completedmission32task3", 0);
                PlayerPrefs.SetInt("completed95", 0);
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 32 starts at mission 33 task 2 with completed97 (3×32+1), leaving its own
            // two pairs set.
            if (PlayerPrefs.GetInt("completedmission32") == 1)
            {
                PlayerPrefs.SetInt("completedmission33task2", 0);
                PlayerPrefs.SetInt("completed97", 0);
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 33 starts at mission 34 task 2 with completed100 (3×33+1).
            if (PlayerPrefs.GetInt("completedmission33") == 1)
            {
                PlayerPrefs.SetInt("completedmission34task2", 0);
                PlayerPrefs.SetInt("completed100", 0);
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 34 starts at mission 35 task 3 with completed104 (3×34+2).
            if (PlayerPrefs.GetInt("completedmission34") == 1)
            {
                PlayerPrefs.SetInt("completedmission35task3", 0);
                PlayerPrefs.SetInt("completed104", 0);
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 35 clears both mission 36 pairs, completed106 and completed107 (3×35+1 and
            // 3×35+2), and the final mission 37 pair.
            if (PlayerPrefs.GetInt("completedmission35") == 1)
            {
                PlayerPrefs.SetInt("completedmission36task2", 0);
                PlayerPrefs.SetInt("completed106", 0);
                PlayerPrefs.SetInt("completedmission36task3", 0);
                PlayerPrefs.SetInt("completed107", 0);
                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }
            // Mission 36 is the highest mission checked and clears only the last pair, mission 37
            // task 2 with completed109. No block checks mission 37 itself.
            if (PlayerPrefs.GetInt("completedmission36") == 1)
            {

                PlayerPrefs.SetInt("completedmission37task2", 0);
                PlayerPrefs.SetInt("completed109", 0);
            }

            // Written inside the gate, so the cleanup runs on the first resetGame call that
            // reaches this point and never again while the key holds 1. A call that throws
            // earlier, for example on an unparsable Bong price, leaves the flag at 0, and the
            // cleanup runs on the next successful call.
            PlayerPrefs.SetInt("excuteonlyoncePrestige", 1);
        }




    }

}
