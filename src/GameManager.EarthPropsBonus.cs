using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Audio;
using System.Numerics;



public partial class GameManager : MonoBehaviour {
    public void earthPropsBonusActivate()
    {
        


        //Bonus Event White Start Commonlabel References


        if (PlayerPrefs.GetInt("currentlevel30") == 1)
        {


            // Index 0 grants one general spin and one half spin. Only indices 0 and 1 add to
            // halfspins; indices 3 and 5 add to totalspins alone. A level that reaches index 5
            // therefore adds 4 to totalspins and 2 to halfspins in all.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                // The read, add and write form a plain int addition. At int.MaxValue it wraps to
                // int.MinValue in C#'s default unchecked context instead of throwing.
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            // Index 1 repeats index 0's reward under its own flag, so the two spins are tracked as
            // separate one-time grants.
            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                // Index 2 opens the reputations track at its first tier: flag
                // reputationsplustwopercent on, running value 2. Index 9 later turns this flag off
                // and raises the value, so after index 9 this flag reads 0 even though the step
                // stays claimed.
                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                // Called after both keys are written, so anything it reads from them sees the new
                // tier. It runs before the flag, so a throw inside it leaves index 2 open.
                commonlabelterrotriesvalues();





                // Set last in the step. Index 2's writes are fixed values, so running the step
                // again after a failure ends in the same state. The additive steps (0, 1, 3, 5,
                // 10, 17) have no such property.
                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                // Index 3 adds a general spin only; halfspins is not touched.
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                // Index 4 opens the territories track. Its value key keeps the name
                // territoriesplustwopercentvalue at every tier and holds the running figure: 2
                // here, 7 at index 7, 12 at index 14 and 17 at index 19. Each later tier step
                // switches on its own flag (territoriesplusfourpercent, territoriesplussixpercent,
                // territoriespluselevenpercent) and clears every lower territories flag.
                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                // Runs after the flag and the value, so it reads tier one of the territories
                // track.
                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                // Index 5 adds a fourth general spin; like index 3, it leaves halfspins alone.
                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                // Index 6 opens the operation capacity track: operationCapacityzero on,
                // operationCapacityvalue 5. The track climbs to 10, 15 and 20 at indices 12, 15
                // and 16. Each of those steps switches on its own flag (operationCapacity,
                // operationCapacitytwo, operationCapacitythree) and clears every lower capacity
                // flag.
                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                // The first of four capacity figures. Each later step overwrites it with an
                // absolute value rather than adding to it.
                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5






               


                // commonlabeloperationvalues serves both the capacity track and the
                // operations-per-hour track, so it is called after every step of either track,
                // always after that step's last flag or value write.
                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {


                
                // Index 7 is the second territories tier. The new flag is set, the tier-one flag
                // is cleared, and the running value rises from 2 to 7, all in one step.
                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                // Without this clear, the tier-one and tier-two territories flags would both read
                // 1 after this step.
                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                // An absolute value, not an increment. If the refresh below throws and the step
                // runs again, 7 is written again rather than 12.
                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                // The refresh follows the clear and the new value, so it never sees tier one and
                // tier two switched on together.
                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                // Index 8 opens the operations-per-hour track: operationperhourzero on,
                // operationperhourvalue 5. Later steps set the value to 10, 15, 20 and 25 at
                // indices 11, 13, 18 and 20.
                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                // Absolute like the capacity figures. This key holds 5 only until index 11
                // replaces it with 10.
                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                // Index 9 moves reputations to their second and last tier in this method. The
                // tier-one flag is cleared, reputationsplusfourpercent is set, and the value goes
                // from 2 to 7.
                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                // Both flag writes happen before the refresh, so their order relative to each
                // other is not visible to it.
                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                // This method writes no separate value key for the higher reputations tier; the
                // figure for both tiers lives in reputationsplustwopercentvalue.
                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                // The same refresh as at index 2, now reading the second tier.
                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                // Index 10 raises gamescore by a quarter in BigInteger, so scores of any size are
                // handled without overflow. BigInteger.Divide truncates toward zero, so the bonus
                // is the whole part of a quarter: 1003 becomes 1003 + 25075 / 100 = 1003 + 250 =
                // 1253. Any score from 0 to 3 gets no bonus at all. A negative score moves further
                // from zero: -10 gives -250 / 100 = -2 and ends at -12. gamescore must hold a
                // plain decimal integer; BigInteger.Parse throws on anything else, and the call
                // stops here with index 10 still open.
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                // gamescore is parsed a second time here. Nothing writes it between the two reads,
                // so both parses give the same value.
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                // The raised score is stored before the label is set and before the flag is
                // written. If the label code below throws, the new score is already saved while
                // spinnumbercounts10 stays 0, and the next call raises the stored value by a
                // quarter again.
                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                // Length counts the characters of the stored string, so the split falls at six
                // digits: 999999 goes to CalculationBelow and 1000000 goes to Calculations. For a
                // negative score the minus sign counts as one character. A boost can carry the
                // score across the split; 800000 + 200000 becomes 1000000 and switches branch.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    // Reads gamescore back from PlayerPrefs, so the label shows the boosted value
                    // just written.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    // Seven or more characters take Calculations. The "$ " prefix is added here in
                    // both branches.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                // Set only after the label text is assigned. The raise multiplies whatever is
                // stored, so this flag is the only thing that stops a second 25% payout.
                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {

                // Index 11 is the second operations-per-hour tier: operationperhour on,
                // operationperhourzero off, value 10.
                PlayerPrefs.SetInt("operationperhour", 1);//Setting Operations Per Hour Income


                // Replaces the 5 written by index 8; the two are not added.
                PlayerPrefs.SetInt("operationperhourvalue", 10);//operationperhourvalue = 10




                // Written after the value. The order of these writes does not matter, because
                // nothing reads them until the refresh call below.
                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0



                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
            {

                // Index 12 is the second capacity tier: operationCapacity on,
                // operationCapacityzero off, value 10.
                PlayerPrefs.SetInt("operationCapacity", 1);//Setting Operation Capacity Income


                // Replaces the 5 written by index 6 with 10.
                PlayerPrefs.SetInt("operationCapacityvalue", 10);//operationCapacityvalue = 10

                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0



             




                commonlabeloperationvalues();



                PlayerPrefs.SetInt("spinnumbercounts12", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
            {


                // Index 13 is the third per-hour tier: operationperhourone on, operationperhour
                // and operationperhourzero both cleared, value 15.
                PlayerPrefs.SetInt("operationperhourone", 1);//Setting operationperhourone Income
                // Clearing operationperhour keeps the tier-two per-hour flag from staying on
                // beside tier three.
                PlayerPrefs.SetInt("operationperhour", 0);//operationperhour = 0
                PlayerPrefs.SetInt("operationperhourvalue", 15);//operationperhourvalue = 15


                // index 11 already cleared operationperhourzero. Every higher tier clears all
                // lower flags, not only the one just below, so at most one per-hour flag is left
                // at 1 whatever state the earlier steps left behind.
                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0


                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts13", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
            {


                // Index 14 is the third territories tier: territoriesplussixpercent on, the four
                // and two flags cleared, running value 12.
                PlayerPrefs.SetInt("territoriesplussixpercent", 1);//add +6% Reputation Income


                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);//territoriesplusfourpercent = 0


                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0




                // An absolute 12 that replaces the 7 written by index 7.
                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);//territoriesplustwopercentvalue = 12

                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts14", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
            {


                // Index 15 is the third capacity tier: operationCapacitytwo on, operationCapacity
                // and operationCapacityzero cleared, value 15.
                PlayerPrefs.SetInt("operationCapacitytwo", 1);//Setting operationCapacitytwo Income


                PlayerPrefs.SetInt("operationCapacity", 0);//operationCapacity = 0

                PlayerPrefs.SetInt("operationCapacityvalue", 15);//operationCapacityvalue = 15


                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0





                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts15", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts16") == 0)
            {


                // Index 16 is the fourth and top capacity tier: operationCapacitythree on, every
                // lower capacity flag cleared, value 20.
                PlayerPrefs.SetInt("operationCapacitythree", 1);//Setting operationCapacitythree Income
                // Index 15 already cleared operationCapacity and operationCapacityzero. They are
                // cleared again so the single-flag rule does not depend on how earlier steps
                // ended.
                PlayerPrefs.SetInt("operationCapacitytwo", 0);//operationCapacitytwo = 0
                PlayerPrefs.SetInt("operationCapacity", 0);//operationCapacity = 0

                PlayerPrefs.SetInt("operationCapacityvalue", 20);//operationCapacityvalue = 20


                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0




                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts16", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts17") == 0)
            {

                // Index 17 raises territorytotal by a quarter with the same truncating arithmetic
                // as index 10. Example: 10 becomes 10 + 250 / 100 = 12, and values 0 to 3 stay
                // unchanged. territorytotal must parse as a decimal integer; otherwise
                // BigInteger.Parse throws here and index 17 stays open.
                doubleMoneyPerSecond1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), BigInteger.Parse("25"));//Get 25% of moneyPerSecond etc;
                doubleMoneyPerSecond2 = BigInteger.Divide(doubleMoneyPerSecond1, BigInteger.Parse("100"));
                // Reads territorytotal a second time. Nothing writes it between the two reads, so
                // both parses agree.
                doubleMoneyPerSecond = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + doubleMoneyPerSecond2;

                // Written back before the refresh, so the refresh that follows reads the boosted
                // total. Like index 10, the raise compounds on the stored value, so the flag below
                // is what keeps it to one payout.
                PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());//Transfer Remaining Gamescore


                commonlabelterritoryvalues();
                // No label is set directly here; unlike index 10, the displayed figure is left to
                // commonlabelterritoryvalues, which runs just before this flag.
                PlayerPrefs.SetInt("spinnumbercounts17", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts18") == 0)
            {


                // Index 18 is the fourth per-hour tier: operationperhourtwo on;
                // operationperhourone, operationperhour and operationperhourzero cleared; value
                // 20.
                PlayerPrefs.SetInt("operationperhourtwo", 1);//Setting operationperhourtwo Income
                PlayerPrefs.SetInt("operationperhourone", 0);//operationperhourone = 0
                PlayerPrefs.SetInt("operationperhour", 0);//operationperhour = 0
                PlayerPrefs.SetInt("operationperhourvalue", 20);//operationperhourvalue = 20


                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0


                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts18", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts19") == 0)
            {


                // Index 19 is the fourth and top territories tier: territoriespluselevenpercent
                // on, the six, four and two flags cleared, running value 17.
                PlayerPrefs.SetInt("territoriespluselevenpercent", 1);//add +11% Reputation Income
                                                                      //TerritoriesPlusSixPercent
                PlayerPrefs.SetInt("territoriesplussixpercent", 0);//territoriesplussixpercent = 0

                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);//territoriesplusfourpercent = 0


                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0




                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 17);//territoriesplustwopercentvalue = 17

                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts19", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts20") == 0)
            {


                // Index 20 exists only on level 30 and is the top per-hour tier:
                // operationperhourthree on, all four lower per-hour flags cleared, value 25. After
                // a full level-30 run, the figures stand at reputations 7, territories 17,
                // capacity 20 and per hour 25. totalspins has risen by 4 and halfspins by 2
                // overall.
                PlayerPrefs.SetInt("operationperhourthree", 1);//Setting operationperhourthree Income

                // All four lower per-hour flags are cleared, not only operationperhourtwo.
                PlayerPrefs.SetInt("operationperhourtwo", 0);//operationperhourtwo = 0
                PlayerPrefs.SetInt("operationperhourone", 0);//operationperhourone = 0
                PlayerPrefs.SetInt("operationperhour", 0);//operationperhour = 0
                PlayerPrefs.SetInt("operationperhourvalue", 25);//operationperhourvalue = 25

                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0


                commonlabeloperationvalues();




                // The last flag on level 30. With indices 0 to 20 all at 1, later calls on any
                // level change nothing in this method.
                PlayerPrefs.SetInt("spinnumbercounts20", 1);
            }
            //Bonus Event White End Commonlabel References



















            // Bonus Level30 finish
        }
        //Maldives Bonus level29



























        //Bonus Event red Start Commonlabel References


        else if (PlayerPrefs.GetInt("currentlevel29") == 1)
        {


            // Level 29 runs indices 0 to 19, the level-30 set without index 20. The top per-hour
            // tier is not granted here, so per hour stops at operationperhourtwo with 20.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                // The same truncating quarter raise as on level 30. It shares spinnumbercounts10
                // with every level that has index 10, so the gamescore boost pays out at most once
                // across all of them.
                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {

                PlayerPrefs.SetInt("operationperhour", 1);//Setting Operations Per Hour Income


                PlayerPrefs.SetInt("operationperhourvalue", 10);//operationperhourvalue = 10




                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0



                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
            {

                PlayerPrefs.SetInt("operationCapacity", 1);//Setting Operation Capacity Income


                PlayerPrefs.SetInt("operationCapacityvalue", 10);//operationCapacityvalue = 10

                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0











                commonlabeloperationvalues();



                PlayerPrefs.SetInt("spinnumbercounts12", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
            {


                PlayerPrefs.SetInt("operationperhourone", 1);//Setting operationperhourone Income
                PlayerPrefs.SetInt("operationperhour", 0);//operationperhour = 0
                PlayerPrefs.SetInt("operationperhourvalue", 15);//operationperhourvalue = 15


                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0


                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts13", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
            {


                PlayerPrefs.SetInt("territoriesplussixpercent", 1);//add +6% Reputation Income


                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);//territoriesplusfourpercent = 0


                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0




                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);//territoriesplustwopercentvalue = 12

                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts14", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
            {


                PlayerPrefs.SetInt("operationCapacitytwo", 1);//Setting operationCapacitytwo Income


                PlayerPrefs.SetInt("operationCapacity", 0);//operationCapacity = 0

                PlayerPrefs.SetInt("operationCapacityvalue", 15);//operationCapacityvalue = 15


                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0





                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts15", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts16") == 0)
            {


                PlayerPrefs.SetInt("operationCapacitythree", 1);//Setting operationCapacitythree Income
                PlayerPrefs.SetInt("operationCapacitytwo", 0);//operationCapacitytwo = 0
                PlayerPrefs.SetInt("operationCapacity", 0);//operationCapacity = 0

                PlayerPrefs.SetInt("operationCapacityvalue", 20);//operationCapacityvalue = 20


                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0




                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts16", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts17") == 0)
            {

                // Shares spinnumbercounts17 with levels 27, 28 and 30, so the territorytotal boost
                // pays out at most once across those levels.
                doubleMoneyPerSecond1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), BigInteger.Parse("25"));//Get 25% of moneyPerSecond etc;
                doubleMoneyPerSecond2 = BigInteger.Divide(doubleMoneyPerSecond1, BigInteger.Parse("100"));
                doubleMoneyPerSecond = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + doubleMoneyPerSecond2;

                PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());//Transfer Remaining Gamescore


                commonlabelterritoryvalues();
                PlayerPrefs.SetInt("spinnumbercounts17", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts18") == 0)
            {


                PlayerPrefs.SetInt("operationperhourtwo", 1);//Setting operationperhourtwo Income
                PlayerPrefs.SetInt("operationperhourone", 0);//operationperhourone = 0
                PlayerPrefs.SetInt("operationperhour", 0);//operationperhour = 0
                PlayerPrefs.SetInt("operationperhourvalue", 20);//operationperhourvalue = 20


                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0


                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts18", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts19") == 0)
            {


                PlayerPrefs.SetInt("territoriespluselevenpercent", 1);//add +11% Reputation Income
                                                                      //TerritoriesPlusSixPercent
                PlayerPrefs.SetInt("territoriesplussixpercent", 0);//territoriesplussixpercent = 0

                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);//territoriesplusfourpercent = 0


                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0




                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 17);//territoriesplustwopercentvalue = 17

                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts19", 1);
            }





            //Bonus Event red End Commonlabel References



















            // Bonus Level29 finish
        }
        //Maldives Bonus level28

































        //Bonus Event green Start Commonlabel References


        else if (PlayerPrefs.GetInt("currentlevel28") == 1)
        {


            // Level 28 runs indices 0 to 18. Index 19 is absent, so territories stop at
            // territoriesplussixpercent with 12.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {

                PlayerPrefs.SetInt("operationperhour", 1);//Setting Operations Per Hour Income


                PlayerPrefs.SetInt("operationperhourvalue", 10);//operationperhourvalue = 10




                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0



                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
            {

                PlayerPrefs.SetInt("operationCapacity", 1);//Setting Operation Capacity Income


                PlayerPrefs.SetInt("operationCapacityvalue", 10);//operationCapacityvalue = 10

                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0











                commonlabeloperationvalues();



                PlayerPrefs.SetInt("spinnumbercounts12", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
            {


                PlayerPrefs.SetInt("operationperhourone", 1);//Setting operationperhourone Income
                PlayerPrefs.SetInt("operationperhour", 0);//operationperhour = 0
                PlayerPrefs.SetInt("operationperhourvalue", 15);//operationperhourvalue = 15


                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0


                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts13", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
            {


                PlayerPrefs.SetInt("territoriesplussixpercent", 1);//add +6% Reputation Income


                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);//territoriesplusfourpercent = 0


                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0




                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);//territoriesplustwopercentvalue = 12

                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts14", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
            {


                PlayerPrefs.SetInt("operationCapacitytwo", 1);//Setting operationCapacitytwo Income


                PlayerPrefs.SetInt("operationCapacity", 0);//operationCapacity = 0

                PlayerPrefs.SetInt("operationCapacityvalue", 15);//operationCapacityvalue = 15


                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0





                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts15", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts16") == 0)
            {


                PlayerPrefs.SetInt("operationCapacitythree", 1);//Setting operationCapacitythree Income
                PlayerPrefs.SetInt("operationCapacitytwo", 0);//operationCapacitytwo = 0
                PlayerPrefs.SetInt("operationCapacity", 0);//operationCapacity = 0

                PlayerPrefs.SetInt("operationCapacityvalue", 20);//operationCapacityvalue = 20


                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0




                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts16", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts17") == 0)
            {

                doubleMoneyPerSecond1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), BigInteger.Parse("25"));//Get 25% of moneyPerSecond etc;
                doubleMoneyPerSecond2 = BigInteger.Divide(doubleMoneyPerSecond1, BigInteger.Parse("100"));
                doubleMoneyPerSecond = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + doubleMoneyPerSecond2;

                PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());//Transfer Remaining Gamescore


                commonlabelterritoryvalues();
                PlayerPrefs.SetInt("spinnumbercounts17", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts18") == 0)
            {


                PlayerPrefs.SetInt("operationperhourtwo", 1);//Setting operationperhourtwo Income
                PlayerPrefs.SetInt("operationperhourone", 0);//operationperhourone = 0
                PlayerPrefs.SetInt("operationperhour", 0);//operationperhour = 0
                PlayerPrefs.SetInt("operationperhourvalue", 20);//operationperhourvalue = 20


                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0


                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts18", 1);
            }








            //Bonus Event green End Commonlabel References



















            // Bonus Level28 finish
        }

















        //Bonus Event blue Start Commonlabel References


        else if (PlayerPrefs.GetInt("currentlevel27") == 1)
        {


            // Level 27 runs indices 0 to 17. Per hour stops at operationperhourone with 15, and
            // the territorytotal boost at index 17 is the last step.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {

                PlayerPrefs.SetInt("operationperhour", 1);//Setting Operations Per Hour Income


                PlayerPrefs.SetInt("operationperhourvalue", 10);//operationperhourvalue = 10




                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0



                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
            {

                PlayerPrefs.SetInt("operationCapacity", 1);//Setting Operation Capacity Income


                PlayerPrefs.SetInt("operationCapacityvalue", 10);//operationCapacityvalue = 10

                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0











                commonlabeloperationvalues();



                PlayerPrefs.SetInt("spinnumbercounts12", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
            {


                PlayerPrefs.SetInt("operationperhourone", 1);//Setting operationperhourone Income
                PlayerPrefs.SetInt("operationperhour", 0);//operationperhour = 0
                PlayerPrefs.SetInt("operationperhourvalue", 15);//operationperhourvalue = 15


                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0


                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts13", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
            {


                PlayerPrefs.SetInt("territoriesplussixpercent", 1);//add +6% Reputation Income


                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);//territoriesplusfourpercent = 0


                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0




                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);//territoriesplustwopercentvalue = 12

                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts14", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
            {


                PlayerPrefs.SetInt("operationCapacitytwo", 1);//Setting operationCapacitytwo Income


                PlayerPrefs.SetInt("operationCapacity", 0);//operationCapacity = 0

                PlayerPrefs.SetInt("operationCapacityvalue", 15);//operationCapacityvalue = 15


                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0





                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts15", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts16") == 0)
            {


                PlayerPrefs.SetInt("operationCapacitythree", 1);//Setting operationCapacitythree Income
                PlayerPrefs.SetInt("operationCapacitytwo", 0);//operationCapacitytwo = 0
                PlayerPrefs.SetInt("operationCapacity", 0);//operationCapacity = 0

                PlayerPrefs.SetInt("operationCapacityvalue", 20);//operationCapacityvalue = 20


                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0




                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts16", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts17") == 0)
            {

                doubleMoneyPerSecond1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), BigInteger.Parse("25"));//Get 25% of moneyPerSecond etc;
                doubleMoneyPerSecond2 = BigInteger.Divide(doubleMoneyPerSecond1, BigInteger.Parse("100"));
                doubleMoneyPerSecond = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + doubleMoneyPerSecond2;

                PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());//Transfer Remaining Gamescore


                commonlabelterritoryvalues();
                PlayerPrefs.SetInt("spinnumbercounts17", 1);
            }














            //Bonus Event blue End Commonlabel References



















            // Bonus Level27 finish
        }
















        //Bonus Event yellow Start Commonlabel References


        else if (PlayerPrefs.GetInt("currentlevel26") == 1)
        {


            // Level 26 runs indices 0 to 16. Capacity reaches its top tier, operationCapacitythree
            // with 20, but territorytotal is not boosted on this level.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {

                PlayerPrefs.SetInt("operationperhour", 1);//Setting Operations Per Hour Income


                PlayerPrefs.SetInt("operationperhourvalue", 10);//operationperhourvalue = 10




                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0



                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
            {

                PlayerPrefs.SetInt("operationCapacity", 1);//Setting Operation Capacity Income


                PlayerPrefs.SetInt("operationCapacityvalue", 10);//operationCapacityvalue = 10

                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0











                commonlabeloperationvalues();



                PlayerPrefs.SetInt("spinnumbercounts12", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
            {


                PlayerPrefs.SetInt("operationperhourone", 1);//Setting operationperhourone Income
                PlayerPrefs.SetInt("operationperhour", 0);//operationperhour = 0
                PlayerPrefs.SetInt("operationperhourvalue", 15);//operationperhourvalue = 15


                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0


                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts13", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
            {


                PlayerPrefs.SetInt("territoriesplussixpercent", 1);//add +6% Reputation Income


                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);//territoriesplusfourpercent = 0


                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0




                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);//territoriesplustwopercentvalue = 12

                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts14", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
            {


                PlayerPrefs.SetInt("operationCapacitytwo", 1);//Setting operationCapacitytwo Income


                PlayerPrefs.SetInt("operationCapacity", 0);//operationCapacity = 0

                PlayerPrefs.SetInt("operationCapacityvalue", 15);//operationCapacityvalue = 15


                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0





                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts15", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts16") == 0)
            {


                PlayerPrefs.SetInt("operationCapacitythree", 1);//Setting operationCapacitythree Income
                PlayerPrefs.SetInt("operationCapacitytwo", 0);//operationCapacitytwo = 0
                PlayerPrefs.SetInt("operationCapacity", 0);//operationCapacity = 0

                PlayerPrefs.SetInt("operationCapacityvalue", 20);//operationCapacityvalue = 20


                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0




                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts16", 1);
            }











            //Bonus Event yellow End Commonlabel References



















            // Bonus Level26 finish
        }























        //Bonus Event price Start Commonlabel References


        else if (PlayerPrefs.GetInt("currentlevel25") == 1)
        {


            // Level 25 runs indices 0 to 15, so capacity stops at operationCapacitytwo with 15.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {

                PlayerPrefs.SetInt("operationperhour", 1);//Setting Operations Per Hour Income


                PlayerPrefs.SetInt("operationperhourvalue", 10);//operationperhourvalue = 10




                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0



                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
            {

                PlayerPrefs.SetInt("operationCapacity", 1);//Setting Operation Capacity Income


                PlayerPrefs.SetInt("operationCapacityvalue", 10);//operationCapacityvalue = 10

                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0











                commonlabeloperationvalues();



                PlayerPrefs.SetInt("spinnumbercounts12", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
            {


                PlayerPrefs.SetInt("operationperhourone", 1);//Setting operationperhourone Income
                PlayerPrefs.SetInt("operationperhour", 0);//operationperhour = 0
                PlayerPrefs.SetInt("operationperhourvalue", 15);//operationperhourvalue = 15


                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0


                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts13", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
            {


                PlayerPrefs.SetInt("territoriesplussixpercent", 1);//add +6% Reputation Income


                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);//territoriesplusfourpercent = 0


                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0




                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);//territoriesplustwopercentvalue = 12

                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts14", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
            {


                PlayerPrefs.SetInt("operationCapacitytwo", 1);//Setting operationCapacitytwo Income


                PlayerPrefs.SetInt("operationCapacity", 0);//operationCapacity = 0

                PlayerPrefs.SetInt("operationCapacityvalue", 15);//operationCapacityvalue = 15


                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0





                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts15", 1);
            }










            //Bonus Event price End Commonlabel References



















            // Bonus Level25 finish
        }






















        //Bonus Event orange Start Commonlabel References


        else if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {


            // Level 24 runs the same indices 0 to 15 as level 25, so a player moving from level 24
            // to level 25 receives nothing new from this method.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {

                PlayerPrefs.SetInt("operationperhour", 1);//Setting Operations Per Hour Income


                PlayerPrefs.SetInt("operationperhourvalue", 10);//operationperhourvalue = 10




                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0



                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
            {

                PlayerPrefs.SetInt("operationCapacity", 1);//Setting Operation Capacity Income


                PlayerPrefs.SetInt("operationCapacityvalue", 10);//operationCapacityvalue = 10

                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0











                commonlabeloperationvalues();



                PlayerPrefs.SetInt("spinnumbercounts12", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
            {


                PlayerPrefs.SetInt("operationperhourone", 1);//Setting operationperhourone Income
                PlayerPrefs.SetInt("operationperhour", 0);//operationperhour = 0
                PlayerPrefs.SetInt("operationperhourvalue", 15);//operationperhourvalue = 15


                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0


                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts13", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
            {


                PlayerPrefs.SetInt("territoriesplussixpercent", 1);//add +6% Reputation Income


                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);//territoriesplusfourpercent = 0


                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0




                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);//territoriesplustwopercentvalue = 12

                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts14", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
            {


                PlayerPrefs.SetInt("operationCapacitytwo", 1);//Setting operationCapacitytwo Income


                PlayerPrefs.SetInt("operationCapacity", 0);//operationCapacity = 0

                PlayerPrefs.SetInt("operationCapacityvalue", 15);//operationCapacityvalue = 15


                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0





                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts15", 1);
            }











            //Bonus Event orange End Commonlabel References



















            // Bonus Level24 finish
        }


















        //Bonus Event gold Start Commonlabel References

        else if (PlayerPrefs.GetInt("currentlevel23") == 1)
        {


            // Level 23 runs indices 0 to 15 as well; levels 22 to 25 grant identical sets.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {

                PlayerPrefs.SetInt("operationperhour", 1);//Setting Operations Per Hour Income


                PlayerPrefs.SetInt("operationperhourvalue", 10);//operationperhourvalue = 10




                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0



                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
            {

                PlayerPrefs.SetInt("operationCapacity", 1);//Setting Operation Capacity Income


                PlayerPrefs.SetInt("operationCapacityvalue", 10);//operationCapacityvalue = 10

                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0











                commonlabeloperationvalues();



                PlayerPrefs.SetInt("spinnumbercounts12", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
            {


                PlayerPrefs.SetInt("operationperhourone", 1);//Setting operationperhourone Income
                PlayerPrefs.SetInt("operationperhour", 0);//operationperhour = 0
                PlayerPrefs.SetInt("operationperhourvalue", 15);//operationperhourvalue = 15


                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0


                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts13", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
            {


                PlayerPrefs.SetInt("territoriesplussixpercent", 1);//add +6% Reputation Income


                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);//territoriesplusfourpercent = 0


                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0




                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);//territoriesplustwopercentvalue = 12

                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts14", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
            {


                PlayerPrefs.SetInt("operationCapacitytwo", 1);//Setting operationCapacitytwo Income


                PlayerPrefs.SetInt("operationCapacity", 0);//operationCapacity = 0

                PlayerPrefs.SetInt("operationCapacityvalue", 15);//operationCapacityvalue = 15


                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0





                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts15", 1);
            }










            //Bonus Event gold End Commonlabel References



















            // Bonus Level23 finish
        }









































        //Bonus Event turquoise Start Commonlabel References


        else if (PlayerPrefs.GetInt("currentlevel22") == 1)
        {


            // Level 22 runs indices 0 to 15. It is the lowest level that reaches the capacity tier
            // operationCapacitytwo.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {

                PlayerPrefs.SetInt("operationperhour", 1);//Setting Operations Per Hour Income


                PlayerPrefs.SetInt("operationperhourvalue", 10);//operationperhourvalue = 10




                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0



                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
            {

                PlayerPrefs.SetInt("operationCapacity", 1);//Setting Operation Capacity Income


                PlayerPrefs.SetInt("operationCapacityvalue", 10);//operationCapacityvalue = 10

                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0











                commonlabeloperationvalues();



                PlayerPrefs.SetInt("spinnumbercounts12", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
            {


                PlayerPrefs.SetInt("operationperhourone", 1);//Setting operationperhourone Income
                PlayerPrefs.SetInt("operationperhour", 0);//operationperhour = 0
                PlayerPrefs.SetInt("operationperhourvalue", 15);//operationperhourvalue = 15


                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0


                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts13", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
            {


                PlayerPrefs.SetInt("territoriesplussixpercent", 1);//add +6% Reputation Income


                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);//territoriesplusfourpercent = 0


                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0




                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);//territoriesplustwopercentvalue = 12

                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts14", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts15") == 0)
            {


                PlayerPrefs.SetInt("operationCapacitytwo", 1);//Setting operationCapacitytwo Income


                PlayerPrefs.SetInt("operationCapacity", 0);//operationCapacity = 0

                PlayerPrefs.SetInt("operationCapacityvalue", 15);//operationCapacityvalue = 15


                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0





                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts15", 1);
            }








            //Bonus Event turquoise End Commonlabel References



















            // Bonus Level22 finish
        }







        //Bonus Event pink Start Commonlabel References


        else if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {


            // Level 21 runs indices 0 to 14. Territories reach territoriesplussixpercent with 12,
            // while capacity stops at operationCapacity with 10.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {

                PlayerPrefs.SetInt("operationperhour", 1);//Setting Operations Per Hour Income


                PlayerPrefs.SetInt("operationperhourvalue", 10);//operationperhourvalue = 10




                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0



                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
            {

                PlayerPrefs.SetInt("operationCapacity", 1);//Setting Operation Capacity Income


                PlayerPrefs.SetInt("operationCapacityvalue", 10);//operationCapacityvalue = 10

                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0











                commonlabeloperationvalues();



                PlayerPrefs.SetInt("spinnumbercounts12", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
            {


                PlayerPrefs.SetInt("operationperhourone", 1);//Setting operationperhourone Income
                PlayerPrefs.SetInt("operationperhour", 0);//operationperhour = 0
                PlayerPrefs.SetInt("operationperhourvalue", 15);//operationperhourvalue = 15


                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0


                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts13", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts14") == 0)
            {


                PlayerPrefs.SetInt("territoriesplussixpercent", 1);//add +6% Reputation Income


                PlayerPrefs.SetInt("territoriesplusfourpercent", 0);//territoriesplusfourpercent = 0


                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0




                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 12);//territoriesplustwopercentvalue = 12

                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts14", 1);
            }






            //Bonus Event pink End Commonlabel References



















            // Bonus Level21 finish
        }










        //Bonus Event sky Start Commonlabel References


        else if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {


            // Level 20 runs indices 0 to 13. Per hour reaches operationperhourone with 15, and
            // territories stay at tier two with 7.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {

                PlayerPrefs.SetInt("operationperhour", 1);//Setting Operations Per Hour Income


                PlayerPrefs.SetInt("operationperhourvalue", 10);//operationperhourvalue = 10




                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0



                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
            {

                PlayerPrefs.SetInt("operationCapacity", 1);//Setting Operation Capacity Income


                PlayerPrefs.SetInt("operationCapacityvalue", 10);//operationCapacityvalue = 10

                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0











                commonlabeloperationvalues();



                PlayerPrefs.SetInt("spinnumbercounts12", 1);
            }



            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts13") == 0)
            {


                PlayerPrefs.SetInt("operationperhourone", 1);//Setting operationperhourone Income
                PlayerPrefs.SetInt("operationperhour", 0);//operationperhour = 0
                PlayerPrefs.SetInt("operationperhourvalue", 15);//operationperhourvalue = 15


                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0


                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts13", 1);
            }








            //Bonus Event sky End Commonlabel References



















            // Bonus Level20 finish
        }














        //Bonus Event lime Start Commonlabel References





        else if (PlayerPrefs.GetInt("currentlevel19") == 1)
        {


            // Level 19 runs indices 0 to 12. Capacity reaches operationCapacity with 10, and per
            // hour stays at operationperhour with 10.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {

                PlayerPrefs.SetInt("operationperhour", 1);//Setting Operations Per Hour Income


                PlayerPrefs.SetInt("operationperhourvalue", 10);//operationperhourvalue = 10




                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0



                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts12") == 0)
            {

                PlayerPrefs.SetInt("operationCapacity", 1);//Setting Operation Capacity Income


                PlayerPrefs.SetInt("operationCapacityvalue", 10);//operationCapacityvalue = 10

                PlayerPrefs.SetInt("operationCapacityzero", 0);//operationCapacityzero = 0



                commonlabeloperationvalues();



                PlayerPrefs.SetInt("spinnumbercounts12", 1);
            }

            //Bonus Event lime End Commonlabel References

            // Bonus Level19 finish
        }





        //Maldives Bonus level18




        //Bonus Event lY Green Start Commonlabel References

        else if (PlayerPrefs.GetInt("currentlevel18") == 1)
        {


            // Level 18 runs indices 0 to 11. Per hour reaches operationperhour with 10, while
            // capacity stays at operationCapacityzero with 5.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts11") == 0)
            {

                PlayerPrefs.SetInt("operationperhour", 1);//Setting Operations Per Hour Income


                PlayerPrefs.SetInt("operationperhourvalue", 10);//operationperhourvalue = 10




                PlayerPrefs.SetInt("operationperhourzero", 0);//operationperhourzero = 0



                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts11", 1);
            }

            //Bonus Event lY Green End Commonlabel References


            // Bonus Level18 finish
        }
        //Maldives Bonus level17



        //Bonus Event LY Blue Start Commonlabel References

        else if (PlayerPrefs.GetInt("currentlevel17") == 1)
        {


            // Level 17 runs indices 0 to 10 and ends with the gamescore boost.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }













            //Bonus Event LY Blue End Commonlabel References

            // Bonus Level17 finish
        }


        //Maldives Bonus level16




        //Bonus Event Dark Green Start Commonlabel References


        else if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {


            // Level 16 runs indices 0 to 10, the same set as levels 14, 15 and 17.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }








            //Bonus Event Dark Green End Commonlabel References



            // Bonus Level16 finish
        }
        //Bonus Event Purple Start Commonlabel References
        else if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {


            // Level 15 runs indices 0 to 10, so nothing new is paid when moving between levels 14
            // and 17.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }



            //Bonus Event Purple End Commonlabel References

            // Bonus Level15 finish
        }





        //Maldives Bonus level14




        else if (PlayerPrefs.GetInt("currentlevel14") == 1)
        {


            // Level 14 is the lowest level with index 10, so it is the first level whose rewards
            // change gamescore.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts10") == 0)
            {


                doubleBalance1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));//Get 25% of gamescore etc;
                doubleBalance2 = BigInteger.Divide(doubleBalance1, BigInteger.Parse("100"));
                doubleBalance = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + doubleBalance2;


                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());//Transfer Remaining Gamescore


                if (PlayerPrefs.GetString("gamescore").Length <= 6)//Begin Gamescore Value Below 6
                {

                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));



                }
                else
                {

                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));






                }//End Gamescore Value Below 6



                PlayerPrefs.SetInt("spinnumbercounts10", 1);
            }






            // Bonus Level14 finish
        }










        //Maldives Bonus level13




        else if (PlayerPrefs.GetInt("currentlevel13") == 1)
        {


            // Level 13 runs indices 0 to 9. Reputations reach their second tier,
            // reputationsplusfourpercent with 7, and no balance is changed.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }




            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts9") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 0);//reputationsplustwopercent = 0


                PlayerPrefs.SetInt("reputationsplusfourpercent", 1);//add +7% Reputation Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 7);//reputationsplustwopercentvalue = 7








                commonlabelterrotriesvalues();




                PlayerPrefs.SetInt("spinnumbercounts9", 1);
            }







            // Bonus Level13 finish
        }









        //Maldives Bonus level12




        else if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {

            // Level 12 runs indices 0 to 8. Reputations stay at tier one with 2, and per hour
            // opens with operationperhourzero at 5.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }


            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts8") == 0)
            {


                PlayerPrefs.SetInt("operationperhourzero", 1);//Setting operationperhourzero Income


                PlayerPrefs.SetInt("operationperhourvalue", 5);//operationperhourvalue = 5







                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts8", 1);
            }






            // Bonus Level12 finish
        }









        //Maldives Bonus level11




        else if (PlayerPrefs.GetInt("currentlevel11") == 1)
        {

            // Level 11 runs indices 0 to 7. Territories reach tier two with 7, and no
            // operations-per-hour key is written.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts7") == 0)
            {



                PlayerPrefs.SetInt("territoriesplusfourpercent", 1);//add +4% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercent", 0);//territoriesplustwopercent = 0



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 7);//territoriesplustwopercentvalue = 7








                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts7", 1);
            }













            // Bonus Level11 finish
        }










        //Maldives Bonus level10



        else if (PlayerPrefs.GetInt("currentlevel10") == 1)
        {

            // Level 10 runs indices 0 to 6. It is the lowest level that writes any operations key:
            // operationCapacityzero with 5.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts6") == 0)
            {

                PlayerPrefs.SetInt("operationCapacityzero", 1);//Setting Operations Capacity Income



                PlayerPrefs.SetInt("operationCapacityvalue", 5);//operationCapacityvalue = 5












                commonlabeloperationvalues();




                PlayerPrefs.SetInt("spinnumbercounts6", 1);
            }












            // Bonus Level10 finish
        }










        //Maldives Bonus level9




        else if (PlayerPrefs.GetInt("currentlevel9") == 1)
        {
            // Level 9 runs indices 0 to 5: four general spins, two half spins, and tier one of
            // both reputations and territories.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }




            // Bonus Level9 finish
        }
        //Maldives Bonus level8


        else if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            // Level 8 runs indices 0 to 5, the same set as levels 7 and 9.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            // Bonus Level8 finish
        }
        //Maldives Bonus level7



        else if (PlayerPrefs.GetInt("currentlevel7") == 1)
        {
            // Level 7 runs indices 0 to 5. It is the lowest level that reaches index 5's fourth
            // general spin.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts5") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin



                PlayerPrefs.SetInt("spinnumbercounts5", 1);//Count Up Complete
            }

            // Bonus Level7 finish

        }
        //Maldives Bonus level6



        else if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            // Level 6 runs indices 0 to 4: three general spins, two half spins, and tier one of
            // both percentage tracks.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            //SPİN COUNT
            if (PlayerPrefs.GetInt("spinnumbercounts4") == 0)
            {


                PlayerPrefs.SetInt("territoriesplustwopercent", 1);//add +2% Reputation Income



                PlayerPrefs.SetInt("territoriesplustwopercentvalue", 2);//territoriesplustwopercentvalue = 2


                commonlabelterritoryvalues();




                PlayerPrefs.SetInt("spinnumbercounts4", 1);
            }
            // Bonus Level6 finish
        }
        //Maldives Bonus level5




        else if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            // Level 5 runs indices 0 to 3, so no territories key is written.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts3") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("spinnumbercounts3", 1);//Count Up Complete
            }
            // Bonus Level5 finish
        }
        //Maldives Bonus level4


        else if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {

            // Level 4 runs indices 0 to 2, and reputations open at tier one with 2.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
            //SPİN COUNT

            if (PlayerPrefs.GetInt("spinnumbercounts2") == 0)
            {


                PlayerPrefs.SetInt("reputationsplustwopercent", 1);//add +2% reputationsplustwopercent Income



                PlayerPrefs.SetInt("reputationsplustwopercentvalue", 2);//reputationsplustwopercentvalue  = 2



                commonlabelterrotriesvalues();





                PlayerPrefs.SetInt("spinnumbercounts2", 1);
            }

            // Bonus Level4 finish
        }

        //Maldives Bonus level3



        else if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            // Level 3 runs indices 0 and 1: two general spins and two half spins, with no label
            // refresh.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }

            if (PlayerPrefs.GetInt("spinnumbercounts1") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT



                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts1", 1);//Count Up Complete
            }
        }



        //Maldives Bonus Event Start


        else if (PlayerPrefs.GetInt("currentlevel2") == 1)
        {
            // Level 2 runs only index 0. Because the index keys are shared, nothing is paid here
            // if index 0 was already claimed under any level.
            if (PlayerPrefs.GetInt("spinnumbercounts0") == 0)
            {

                PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);//Add Total Spin

                //SPİN COUNT


                PlayerPrefs.SetInt("halfspins", PlayerPrefs.GetInt("halfspins") + 1);//Add Half  Spin



                PlayerPrefs.SetInt("spinnumbercounts0", 1);//Count Up Complete
            }
        }



    }
}
