/*
 * Sets which Earth customization props are shown as claimed, based on level-completion flags
 * stored in PlayerPrefs. The keys "currentlevel30" down to "currentlevel1" are checked from
 * highest to lowest, and the first one holding 1 picks how many entries to update. The four
 * parallel arrays customizePropsUnlockLabel, customizePropBenefitLabel, customizePropsClaimedLabel
 * and activateobjects are indexed together, so entry i in each belongs to the same prop. After the
 * flag check, earthPropsBonusActivate is called in every case, so it sees the prop objects as this
 * method has just left them.
 */
using UnityEngine;
using UnityEngine.Events;
using DigitalRuby.SoundManagerNamespace;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Only one branch runs. For the highest key N from 2 to 30 whose value is 1, props 0 to N-1
    /// are marked claimed and their objects are activated. If only "currentlevel1" is 1, props 1 to
    /// 29 are reset to their locked look and only prop 0 is shown. If no key is 1, no label or
    /// object is touched. Entries outside the range a branch loops over keep their existing state,
    /// which comes from the scene or from earlier calls.
    /// </summary>
    private void earthPropObjects()
    {
        // The highest level is tested first so that the first match decides the result. If both
        // "currentlevel30" and "currentlevel5" are 1, only the 30-prop branch runs.
        // PlayerPrefs.GetInt returns 0 for a missing key, so an unsaved level falls through to the
        // next lower check. Any stored value other than exactly 1 also counts as not reached.
        if (PlayerPrefs.GetInt("currentlevel30") == 1)
        {
            // Indices 0 to 29 are used here, so all four arrays need at least 30 elements. A
            // shorter array throws IndexOutOfRangeException partway through, leaving earlier
            // entries changed and skipping earthPropsBonusActivate.
            for (int i = 0; i < 30; i++)
            {
                // The unlock, benefit and claimed labels act as mutually exclusive states for one
                // prop: here the first two are hidden and the claimed label is shown.
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                // Activating the prop's object is what puts a claimed prop into the scene. This
                // branch never deactivates anything, so it only adds props.
                activateobjects[i].SetActive(true);
            }
        }
        else
            if (PlayerPrefs.GetInt("currentlevel29") == 1)
        {
            // The loop bound always matches the level number in the key. With "currentlevel29"
            // equal to 1 and "currentlevel30" not, i runs from 0 to 28, claiming 29 props. Index
            // 29 is left as it was.
            for (int i = 0; i < 29; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        } else
            if (PlayerPrefs.GetInt("currentlevel28") == 1)
        {
            for (int i = 0; i < 28; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }
        } else
            if (PlayerPrefs.GetInt("currentlevel27") == 1)
        {
            for (int i = 0; i < 27; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }
        }
        else
if (PlayerPrefs.GetInt("currentlevel26") == 1)
        {
            for (int i = 0; i < 26; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        } else
            if (PlayerPrefs.GetInt("currentlevel25") == 1)
        {
            for (int i = 0; i < 25; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        }
        else
if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {
            for (int i = 0; i < 24; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        } else
            if (PlayerPrefs.GetInt("currentlevel23") == 1)
        {
            for (int i = 0; i < 23; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        } else
            if (PlayerPrefs.GetInt("currentlevel22") == 1)
        {
            for (int i = 0; i < 22; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }
        }
        else
if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            for (int i = 0; i < 21; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        } else
            if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            // Level 20 claims props 0 to 19. Entries 20 to 29 keep whatever state they already
            // had, so they show as locked only if they started that way.
            for (int i = 0; i < 20; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        } else
            if (PlayerPrefs.GetInt("currentlevel19") == 1)
        {
            for (int i = 0; i < 19; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        } else
            if (PlayerPrefs.GetInt("currentlevel18") == 1)
        {
            for (int i = 0; i < 18; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }
        }
        else
if (PlayerPrefs.GetInt("currentlevel17") == 1)
        {
            for (int i = 0; i < 17; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }
        }
        else
if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            for (int i = 0; i < 16; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        } else
            if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {
            for (int i = 0; i < 15; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        }
        else
if (PlayerPrefs.GetInt("currentlevel14") == 1)
        {
            for (int i = 0; i < 14; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }
        }
        else
                if (PlayerPrefs.GetInt("currentlevel13") == 1)
        {
            for (int i = 0; i < 13; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }
        }
        else
                if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            for (int i = 0; i < 12; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        } else
            if (PlayerPrefs.GetInt("currentlevel11") == 1)
        {
            for (int i = 0; i < 11; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        } else
            if (PlayerPrefs.GetInt("currentlevel10") == 1)
        {
            for (int i = 0; i < 10; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        } else
            if (PlayerPrefs.GetInt("currentlevel9") == 1)
        {
            for (int i = 0; i < 9; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        } else
            if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            // Reaching level 8 claims props 0 to 7. The arrays only need 8 elements for this
            // branch to finish.
            for (int i = 0; i < 8; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }
        } else 
            if (PlayerPrefs.GetInt("currentlevel7") == 1)
        {
            for (int i = 0; i < 7; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        }
        else
            if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            for (int i = 0; i < 6; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        }
        else
if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            for (int i = 0; i < 5; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        } else
            if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            for (int i = 0; i < 4; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }
        } else
            if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            for (int i = 0; i < 3; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        } else
            if (PlayerPrefs.GetInt("currentlevel2") == 1)
        {
            // The lowest claiming branch: level 2 claims props 0 and 1.
            for (int i = 0; i < 2; i++)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                customizePropBenefitLabel[i].gameObject.SetActive(false);
                customizePropsClaimedLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(true);
            }

        } else
if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            // The loop starts at 1, not 0, and resets props 1 to 29 to their unclaimed look. It
            // needs arrays of at least 30 elements, the same as the level-30 branch. The labels of
            // prop 0 are not changed here.
            for (int i = 1; i < 30; i++)
            {
                // Showing the unlock and benefit labels together with hiding the claimed label is
                // the reverse of the claimed pattern used in the higher branches.
                customizePropsUnlockLabel[i].gameObject.SetActive(true);
                customizePropBenefitLabel[i].gameObject.SetActive(true);
                customizePropsClaimedLabel[i].gameObject.SetActive(false);
                // Deactivating objects 1 to 29 clears any props that were shown before. This
                // matters when the method runs again after the saved progress has gone back to
                // level 1.
                activateobjects[i].SetActive(false);
            }
            // Object 0 is activated outside the loop because the loop skips index 0. At level 1
            // the first prop's object is therefore visible even though its labels keep their prior
            // state.
            activateobjects[0].SetActive(true);
        }

        // This call sits after the whole if-else chain, not inside a branch. It therefore runs
        // even when no "currentlevel" key equals 1 and nothing above changed.
        earthPropsBonusActivate();
    }
}
