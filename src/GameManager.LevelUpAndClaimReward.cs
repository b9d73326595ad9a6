/*
 * Turns saved progress in PlayerPrefs into on-screen state: a level bar whose x-scale grows with
 * the saved "levelindicate" value, the level counter, one-time store notifications keyed to score
 * bands, a lucky-spin popup, a falling-coin effect and a claim-reward panel. The delayed coroutine
 * is the entry point for a progress refresh: after five seconds it runs commonlevelCalucation and
 * then levelCalucation, and only after both does it check the score and spin count. The ClaimGift
 * object links two paths: commonClaimReward activates it, and while it is active the coroutine
 * does not open the lucky-spin popup. Most values persist through PlayerPrefs, so flags set here
 * stay set across sessions.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Numerics;
using UnityEngine.UI; using Vector3 = UnityEngine.Vector3; using Quaternion = UnityEngine.Quaternion;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Sets the level bar's x-scale to levelindicate * 375 / divisor, using the divisor of the
    /// first stage whose two PlayerPrefs flags are both 1. A full bar is 375. Stages 1 to 29 only
    /// rescale the bar. Only stage 30 resets progress and raises the game level. If no stage has
    /// both flags set, nothing changes.
    /// </summary>
    void levelCalucation()
    {  
        // Stages are tested in order from 1 to 30 and only the first match runs, so a lower stage
        // wins if more than one stage has both flags set.
        if ((PlayerPrefs.GetInt("maincurrentlevel1") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel1") == 1))
        {
          // The multiply comes before the divide so that BigInteger integer division keeps
          // precision. For example, levelindicate "2500" gives 2500 * 375 = 937500, then 937500 /
          // 5000 = 187.
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          // BigInteger.Divide truncates, so the bar reaches exactly 375 only when levelindicate
          // equals this stage's divisor (5000 here). Values above the divisor give a scale above
          // 375, because this branch does no clamping.
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("5000"));
          // The quotient goes through a string into int.Parse, so it must stay within int range.
          // The y and z scales are fixed at 1, so only the width changes.
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1);  
        }
       else if ((PlayerPrefs.GetInt("maincurrentlevel2") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel2") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          // Same formula with a larger divisor. For example, levelindicate 17500 gives 6562500 /
          // 35000 = 187.5, truncated to 187, which is about half the bar. At 35000 the bar is full
          // at 375.
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("35000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1);  
        }
        
          else if ((PlayerPrefs.GetInt("maincurrentlevel3") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel3") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("250000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel4") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel4") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("1580000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel5") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel5") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("22840000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel6") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel6") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("286720000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel7") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel7") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("2293760000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel8") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel8") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("18350080000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel9") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel9") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("146800640000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel10") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel10") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("1174405120000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel11") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel11") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("9395240960000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel12") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel12") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("75161927680000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel13") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel13") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("601295421440000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel14") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel14") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("4810363371520000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel15") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel15") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("38482906972160000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel16") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel16") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("307863255777280000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel17") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel17") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("2462906046218240000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel18") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel18") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("19703248369745920000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1); 
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel19") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel19") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("157625986957967360000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1);
        }
         else if((PlayerPrefs.GetInt("maincurrentlevel20") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel20") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("1261007895663738880000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1);
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel21") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel21") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("10088063165309911040000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1);
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel22") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel22") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("80704505322479288320000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1);
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel23") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel23") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("92233720368547758070000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1);
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel24") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel24") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("737869762948382064560000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1);
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel25") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel25") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("5902958103587056516480000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1);
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel26") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel26") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("47223664828696452131840000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1);
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel27") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel27") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("377789318629571617064720000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1);
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel28") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel28") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("3022314549036572936437760000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1);
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel29") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel29") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("24178516392292583491502080000"));
          levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1);
        }
         else if ((PlayerPrefs.GetInt("maincurrentlevel30") == 1) && (PlayerPrefs.GetInt("mainonlyonelevel30") == 1))
        {
          tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")),BigInteger.Parse("375"));
          // The last stage uses the largest divisor, and it is the only stage that compares the
          // result with the full-bar value.
          tempindicatevalue1 = BigInteger.Divide(tempindicatevalue,BigInteger.Parse("1000000000000000000000000000000000000"));
          // Once the bar would reach or pass 375, progress rolls over instead of drawing a bar
          // wider than full.
          if(tempindicatevalue1 >= 375)
          {
            // Progress is stored as a decimal string because it can exceed the integer range.
            // Writing "0" here restarts the next fill from an empty bar.
            PlayerPrefs.SetString("levelindicate","0");
            levelIndicator.transform.localScale = new Vector3(0,1,1);  
            // The level is read back from PlayerPrefs after the increment, so the label shows the
            // stored value.
            PlayerPrefs.SetInt("gamelevel",PlayerPrefs.GetInt("gamelevel")+1);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            // Clears the cached quotient so that the field no longer holds the value that
            // triggered the level-up.
            tempindicatevalue1 = 0;
          }    
          else
          {
           // Below the threshold, this behaves like the other stages and just scales the bar.
           levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()),1,1);  
          } 
        }
    }
    
    /// <summary>
    /// A coroutine that waits, refreshes the level state in a fixed order, shows at most one store
    /// notification per run, and may open the lucky-spin popup.
    /// </summary>
    IEnumerator waittolevelupdate()
    {
        // The five-second delay means that changes made to PlayerPrefs during that time are
        // included in the refresh.
        yield return new WaitForSeconds(5);
        // This call runs before levelCalucation, so any PlayerPrefs changes it makes are seen by
        // the bar calculation.
        commonlevelCalucation();
        levelCalucation();
        // The flag is cleared right after the recalculation and before the score parsing below. An
        // exception there would not leave the flag set.
        waittolevelupdatebool = false;
        
             // The score bands are checked from low to high, and each band shows the store icon
             // only once because of its own PlayerPrefs flag. For example, a score of
             // "50000000000" is above 20000000000 and at most 20000000000000000, so with
             // firsttime3 at 0 the icon appears and firsttime3 becomes 1. On a later run with the
             // same score, no branch matches.
             if((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000")) && (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000")) && PlayerPrefs.GetInt("firsttime3") == 0)
            {
                storeNofificationIcon.SetActive(true);
                PlayerPrefs.SetInt("firsttime3",1);
            }        
            else if((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000")) && (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000")) && PlayerPrefs.GetInt("firsttime5") == 0)
            {
                storeNofificationIcon.SetActive(true);
                PlayerPrefs.SetInt("firsttime5",1);
            }  
            else if((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000")) && (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000")) && PlayerPrefs.GetInt("firsttime7") == 0)
            {
                storeNofificationIcon.SetActive(true);
                PlayerPrefs.SetInt("firsttime7",1);
            }                           
            else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000"))
            {  
            }
            
                
          
           // The popup only opens when the player has spins left and the claim-gift panel is not
           // showing, so the two never appear at the same time from this path.
           if (PlayerPrefs.GetInt("totalspins") > 0 && !ClaimGift.activeSelf)
           {
               luckySpinPopup.SetActive(true);
           }
    }
    
    /// <summary>
    /// Starts each of the first nine entries of animationPlayClick that is not already playing.
    /// Entries that are already playing are left alone, so repeated calls do not restart them. The
    /// array needs at least nine elements, otherwise the indexing throws.
    /// </summary>
    private void EarthAnimationPlay()
    {
        // Each index gets the same isPlaying check, so each element is started independently of
        // the others.
        if(!animationPlayClick[0].isPlaying)
        {
            animationPlayClick[0].Play();
        }
        if(!animationPlayClick[1].isPlaying)
        {
            animationPlayClick[1].Play();
        }
        if(!animationPlayClick[2].isPlaying)
        {
            animationPlayClick[2].Play();
        }
        if(!animationPlayClick[3].isPlaying)
        {
            animationPlayClick[3].Play();
        }
        if(!animationPlayClick[4].isPlaying)
        {
            animationPlayClick[4].Play();
        }
        if(!animationPlayClick[5].isPlaying)
        {
            animationPlayClick[5].Play();
        }
        if(!animationPlayClick[6].isPlaying)
        {
            animationPlayClick[6].Play();
        }
        if(!animationPlayClick[7].isPlaying)
        {
            animationPlayClick[7].Play();
        }
        if(!animationPlayClick[8].isPlaying)
        {
            animationPlayClick[8].Play();
        }
    }
    
     /// <summary>
     /// A coroutine that spawns one coinFall instance after half a second, places it under
     /// myobjectpos1 at a random horizontal spot, and then clears moneybool.
     /// </summary>
     IEnumerator moneyfallfunction()
    {
              yield return new WaitForSeconds(0.5f);
              // The instance is kept in myObject9, so each call replaces the reference to the
              // previous coin.
              myObject9 = (GameObject)Instantiate(coinFall, transform.position, Quaternion.identity);
              // Reparenting through transform.parent keeps the world transform, so the next two
              // lines reset the scale and position relative to the new parent.
              myObject9.transform.parent = myobjectpos1.transform;
              // Forces a unit scale relative to the parent, whatever world scale the object kept
              // during reparenting.
              myObject9.transform.localScale = new Vector3(1, 1, 1);
              // With the integer overload of Random.Range the upper bound is excluded, so x falls
              // between -265 and 264. y is fixed at 610 in the parent's local space.
              myObject9.transform.localPosition = new Vector3(UnityEngine.Random.Range(-265, 265), 610, 0);
              // Cleared only after the coin has spawned, so moneybool stays true through the
              // half-second wait.
              moneybool = false;
    }
    
    /// <summary>
    /// Shows the claim-gift panel only while the "autoclickerthree" preference is 0, which is also
    /// what GetInt returns when the key is missing. Any other value leaves the UI unchanged.
    /// </summary>
    void commonClaimReward()
    {
        if(PlayerPrefs.GetInt("autoclickerthree") == 0)
        {
            // Activating ClaimGift is what stops waittolevelupdate from opening the lucky-spin
            // popup while this panel is up.
            ClaimGift.SetActive(true);
            // Every other listed panel, popup and timer image is hidden so that the claim panel is
            // the only one of these showing.
            mainMenu.SetActive(false);
            weedpacket.SetActive(false);
            Reputation.SetActive(false);
            Territory.SetActive(false);
            Operations.SetActive(false);
            autoclickerPopUp.SetActive(false);
            store.SetActive(false);
            customization.SetActive(false);
            farm.SetActive(false);
            MagicBallPopUp.SetActive(false);
            autoclickertime.SetActive(false);
            Label2xTimerImage.SetActive(false);
    
        }
    }
    
    
}
