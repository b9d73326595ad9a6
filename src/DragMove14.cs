/*
 * Handles selecting and dragging the object in slot 13 of the shared GameManager arrays with the
 * left mouse button. A click whose raycast hits "movable14", while the edit menu is hidden and no
 * other slot flag is set, selects slot 13, opens the edit menu and turns off the colliders and
 * drag scripts of the other slots. When slot 13 is selected and the edit menu is hidden, a press
 * on this object starts a drag that keeps the grab point under the cursor and saves the local x
 * and y into tempmovableX and tempmovableY. Every frame the slot sprite shows red out of bounds
 * and green in bounds, and a release out of bounds calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove14 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the object when the drag begins; only its z is kept for use, as the
    /// depth at which the cursor is turned back into a world point.
    /// </summary>
    private Vector3 screenPosition;

    /// <summary>
    /// Object position minus the cursor's world point when the drag begins. Example: object at
    /// world y 2 and cursor at y 3 gives -1, so a cursor at y 6 places the object at y 5.
    /// </summary>
    private Vector3 offset;

    /// <summary>
    /// Object hit by the most recent left press, or null; a hit on another object leaves no drag
    /// running here.
    /// </summary>
    private GameObject target1;

    /// <summary>
    /// Set by a press that starts a drag; cleared on release and when the component is enabled.
    /// </summary>
    public bool isMouseDrag;

    /// <summary>
    /// Bounds for this transform's local position: x from -340 to 340, y from -210 to 370; the
    /// comparisons are strict, so values on a limit are in bounds.
    /// </summary>
    public float xMax = 340f;

    public float xMin = -340f;

    public float yMax = 370f;

    public float yMin = -210f;

    /// <summary>
    /// Resets drag state on each enable, so a drag broken off by disabling this script does not
    /// carry on afterwards.
    /// </summary>
    private void OnEnable()
    {
        isMouseDrag = false;
        target1 = null;
    }

    /// <summary>
    /// Returns the game object of the first collider on the camera ray through the cursor, or null
    /// if none; the raycast passes no distance, so the default unlimited length applies.
    /// </summary>
    private GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject result = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10f, out hit))
        {
            result = hit.collider.gameObject;
        }
        return result;
    }

    /// <summary>
    /// Each frame handles, in order, the press, the release, the move, the tint and the close on
    /// release; clearing isMouseDrag on release before the move step means no move happens on the
    /// release frame.
    /// </summary>
    private void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            target1 = ReturnClickedObject(out var hit);
            // Both branches need the edit menu hidden. On the selecting click, flag 13 is still
            // false when the drag check runs, so that click starts no drag.
            if (target1 != null && !GameManager.instance.EditMenu.activeSelf)
            {
                if (GameManager.instance.tempmovableBool[13] && target1 == gameObject)
                {
                    isMouseDrag = true;
                    // Saves the depth and offset used to keep the grab point under the cursor
                    // while the drag lasts.
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                // Selects only when the hit object is named "movable14" and all flags except 13
                // are false, so another slot's selection blocks this one; flag 13 is not part of
                // the test.
                if (target1.name == "movable14" && !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21] && !GameManager.instance.tempmovableBool[22] && !GameManager.instance.tempmovableBool[23] && !GameManager.instance.tempmovableBool[24] && !GameManager.instance.tempmovableBool[25] && !GameManager.instance.tempmovableBool[26] && !GameManager.instance.tempmovableBool[27] && !GameManager.instance.tempmovableBool[28] && !GameManager.instance.tempmovableBool[29])
                {
                    // Resets one flag per activateobjects entry, which needs tempmovableBool to be
                    // at least as long, and then marks slot 13 as the only selected slot.
                    for (int j = 0; j < GameManager.instance.activateobjects.Length; j++)
                    {
                        GameManager.instance.tempmovableBool[j] = false;
                    }
                    GameManager.instance.tempmovableBool[13] = true;
                    GameManager.instance.EditMenu.SetActive(true);
                    // Writes slot 13's stored layer into the menu label and tints the slot
                    // in-bounds green.
                    GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[13];
                    GameManager.instance.activateobjects[13].transform.GetComponent<UI2DSprite>().color = new Color(0f, 1f, 0.09f);
                    // Disables the BoxCollider on every slot and re-enables slot 13's, so raycasts
                    // can hit only this slot among them; each slot needs a BoxCollider. The
                    // collider under ExitLayout is disabled too.
                    for (int k = 0; k < GameManager.instance.activateobjects.Length; k++)
                    {
                        GameManager.instance.activateobjects[k].transform.GetComponent<BoxCollider>().enabled = false;
                    }
                    GameManager.instance.activateobjects[13].transform.GetComponent<BoxCollider>().enabled = true;
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    // Disables every other slot's drag script and enables this one, so only this
                    // script's Update keeps running; slot i must carry DragMove(i+1).
                    GameManager.instance.activateobjects[0].transform.GetComponent<DragMove1>().enabled = false;
                    GameManager.instance.activateobjects[1].transform.GetComponent<DragMove2>().enabled = false;
                    GameManager.instance.activateobjects[2].transform.GetComponent<DragMove3>().enabled = false;
                    GameManager.instance.activateobjects[3].transform.GetComponent<DragMove4>().enabled = false;
                    GameManager.instance.activateobjects[4].transform.GetComponent<DragMove5>().enabled = false;
                    GameManager.instance.activateobjects[5].transform.GetComponent<DragMove6>().enabled = false;
                    GameManager.instance.activateobjects[6].transform.GetComponent<DragMove7>().enabled = false;
                    GameManager.instance.activateobjects[7].transform.GetComponent<DragMove8>().enabled = false;
                    GameManager.instance.activateobjects[8].transform.GetComponent<DragMove9>().enabled = false;
                    GameManager.instance.activateobjects[9].transform.GetComponent<DragMove10>().enabled = false;
                    GameManager.instance.activateobjects[10].transform.GetComponent<DragMove11>().enabled = false;
                    GameManager.instance.activateobjects[11].transform.GetComponent<DragMove12>().enabled = false;
                    GameManager.instance.activateobjects[12].transform.GetComponent<DragMove13>().enabled = false;
                    GameManager.instance.activateobjects[13].transform.GetComponent<DragMove14>().enabled = true;
                    GameManager.instance.activateobjects[14].transform.GetComponent<DragMove15>().enabled = false;
                    GameManager.instance.activateobjects[15].transform.GetComponent<DragMove16>().enabled = false;
                    GameManager.instance.activateobjects[16].transform.GetComponent<DragMove17>().enabled = false;
                    GameManager.instance.activateobjects[17].transform.GetComponent<DragMove18>().enabled = false;
                    GameManager.instance.activateobjects[18].transform.GetComponent<DragMove19>().enabled = false;
                    GameManager.instance.activateobjects[19].transform.GetComponent<DragMove20>().enabled = false;
                    GameManager.instance.activateobjects[20].transform.GetComponent<DragMove21>().enabled = false;
                    GameManager.instance.activateobjects[21].transform.GetComponent<DragMove22>().enabled = false;
                    GameManager.instance.activateobjects[22].transform.GetComponent<DragMove23>().enabled = false;
                    GameManager.instance.activateobjects[23].transform.GetComponent<DragMove24>().enabled = false;
                    GameManager.instance.activateobjects[24].transform.GetComponent<DragMove25>().enabled = false;
                    GameManager.instance.activateobjects[25].transform.GetComponent<DragMove26>().enabled = false;
                    GameManager.instance.activateobjects[26].transform.GetComponent<DragMove27>().enabled = false;
                    GameManager.instance.activateobjects[27].transform.GetComponent<DragMove28>().enabled = false;
                    GameManager.instance.activateobjects[28].transform.GetComponent<DragMove29>().enabled = false;
                    GameManager.instance.activateobjects[29].transform.GetComponent<DragMove30>().enabled = false;
                }
            }
        }
        // Release stops dragging and drops the pressed object.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
        // Moves the pressed object to the cursor's world point at the saved depth, plus the
        // offset; target1 is this object because a drag starts only on a hit of gameObject.
        if (isMouseDrag)
        {
            Vector3 v = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 v2 = GameManager.instance.mycamera.ScreenToWorldPoint(v) + offset;
            if (target1 != null)
            {
                target1.transform.position = v2;
                // Saves only local x and y for slot 13; z is left out.
                if (GameManager.instance.tempmovableBool[13])
                {
                    GameManager.instance.tempmovableX[13] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[13] = target1.transform.localPosition.y;
                }
            }
        }
        // While slot 13 is selected, shows red when any local coordinate is out of bounds and
        // green otherwise. Example: local y -215 is below -210, so red.
        if (GameManager.instance.tempmovableBool[13])
        {
            if (base.transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjects[13].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
            }
            else if (base.transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjects[13].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
            }
            else if (base.transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjects[13].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
            }
            else if (base.transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjects[13].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.activateobjects[13].transform.GetComponent<UI2DSprite>().color = new Color(0f, 1f, 0.09f);
            }
        }
        // On the release frame, each axis past a limit makes its own EditMenuCloseClick call, with
        // no check of the selection flag, so a corner position calls it twice.
        if (base.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (base.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (base.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (base.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
    }
}
