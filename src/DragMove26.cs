/*
 * Lets the player select the object in slot 25 of the GameManager's lists and then drag it with
 * the left mouse button, tinting it red while it sits outside a rectangle of allowed local
 * positions. On a press, Update raycasts and does one of two things. It starts a drag if slot 25
 * is already flagged. It selects the object if no other slot is flagged, which opens the edit
 * menu, turns off the other slots' colliders and drag scripts, and leaves only this one active.
 * While dragging, the new local x and y are written back into the GameManager's per-slot arrays,
 * and releasing outside the rectangle calls the GameManager's edit-menu close handler.
 */
using UnityEngine;

public class DragMove26 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the object when the drag began; only its z, the depth from the
    /// camera, is reused, so the cursor is mapped back onto the object's own depth plane.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the cursor at grab time, added back on each drag
    /// frame so the object keeps its grab point instead of jumping under the cursor. Example:
    /// object at (2,0,5) and cursor mapping to (1.5,0,5) give offset (0.5,0,0); if the cursor later
    /// maps to (3,1,5), the object goes to (3.5,1,5).
    /// </summary>
    Vector3 offset;
    /// <summary>
    /// Object hit by the last press; set on every press even when no drag starts, and cleared on
    /// release and on enable.
    /// </summary>
    GameObject target1;
    /// <summary>
    /// True from a press that starts a drag until the button is released or the component is
    /// enabled again.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Default limits on localPosition, checked inclusively: x from -340 to 340 and y from -210 to
    /// 370 count as inside, so x = 340 stays green and x = 340.1 turns red.
    /// </summary>
    public float xMax = 340f;
    public float xMin = -340f;
    public float yMax = 370f;
    public float yMin = -210f;

    /// <summary>
    /// Clears any drag left over from before the component was disabled, since the selection branch
    /// below switches these scripts on and off at runtime.
    /// </summary>
    void OnEnable()
    {
        isMouseDrag = false;
        target1 = null;
    }
    /// <summary>
    /// Casts a ray from the GameManager's camera through the cursor and returns the GameObject
    /// owning the first collider hit, or null when nothing is hit.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }

    void Update()
    {

        //if Mouse is Pressed
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            // Both branches below need the edit menu to be hidden at the moment of the press.
            if (target1 != null && GameManager.instance.EditMenu.activeSelf == false)
            {
                // A drag starts only if slot 25 was already flagged before this press and the ray
                // hit this very object, so the first click on an unflagged object selects it
                // without moving it.
                if (GameManager.instance.tempmovableBool[25] && target1 == gameObject)
                {
                    isMouseDrag = true;
                    // Depth must be recorded before the offset, because the offset calculation
                    // uses screenPosition.z.
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }

                // Selection needs the hit object's name to be movable26 and every other slot flag
                // from 0 to 29 to be false; flag 25 itself is not tested, so this branch can also
                // run while this object is already selected.
                if (target1.name == "movable26" && !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] &&
                    !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] &&
                    !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] &&
                    !GameManager.instance.tempmovableBool[16] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] &&
                    !GameManager.instance.tempmovableBool[21] && !GameManager.instance.tempmovableBool[22] && !GameManager.instance.tempmovableBool[23] && !GameManager.instance.tempmovableBool[24] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[26] && !GameManager.instance.tempmovableBool[27] && !GameManager.instance.tempmovableBool[28] && !GameManager.instance.tempmovableBool[29])
                {
                    // Clears flags over the length of activateobjects, then sets only slot 25,
                    // leaving it as the single selected slot.
                    for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                    {
                        GameManager.instance.tempmovableBool[i] = false;
                    }
                    GameManager.instance.tempmovableBool[25] = true;
                    GameManager.instance.EditMenu.SetActive(true);
                    // Shows slot 25's value from tempmovableLY in the edit menu label.
                    GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[25];
                    GameManager.instance.activateobjects[25].transform.GetComponent<UI2DSprite>().color = new Color(0, 1, 0.09f);
                    // Disables every slot's BoxCollider and then re-enables slot 25's, so later
                    // raycasts can hit only this object among the slots; the ExitLayout child
                    // collider is turned off as well.
                    for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                    {
                        GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;
                    }
                    GameManager.instance.activateobjects[25].transform.GetComponent<BoxCollider>().enabled = true;
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                    // Turns off the drag script on every other slot and keeps DragMove26 on slot
                    // 25 enabled, so only one of these scripts has its Update run; re-enabling
                    // this script runs OnEnable above, which resets its drag state.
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
                    GameManager.instance.activateobjects[13].transform.GetComponent<DragMove14>().enabled = false;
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

                    GameManager.instance.activateobjects[25].transform.GetComponent<DragMove26>().enabled = true;
                    GameManager.instance.activateobjects[26].transform.GetComponent<DragMove27>().enabled = false;
                    GameManager.instance.activateobjects[27].transform.GetComponent<DragMove28>().enabled = false;
                    GameManager.instance.activateobjects[28].transform.GetComponent<DragMove29>().enabled = false;
                    GameManager.instance.activateobjects[29].transform.GetComponent<DragMove30>().enabled = false;

                }
            }
        }
        //If mouse is Released
        if (Input.GetMouseButtonUp(0))
        {
            // Ends the drag before the drag step below runs, so on the release frame the object is
            // not moved again.
            isMouseDrag = false;
            target1 = null;
        }

        //If mouse is still Pressed
        if (isMouseDrag)
        {
            //Keep track of the mouse position
            var mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

            //Convert the screen mouse position to world point and adjust with offset
            var targetPosition = GameManager.instance.mycamera.ScreenToWorldPoint(mousePosition) + offset;

            //Update the position of the GameObject
            if (target1 != null)
            {
                // Moves the object in world space, but the values stored below are read back as
                // localPosition, in the parent's space, which is also the space the bound checks
                // use.
                target1.transform.position = targetPosition;
                if (GameManager.instance.tempmovableBool[25])
                {
                    GameManager.instance.tempmovableX[25] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[25] = target1.transform.localPosition.y;
                }


            }

        }

        // While slot 25 is selected, the tint is recomputed every frame: red when any one bound is
        // exceeded, otherwise the green selection tint. The else-if chain stops at the first
        // exceeded bound, and every exceeded bound gives the same red.
        if (GameManager.instance.tempmovableBool[25])
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjects[25].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjects[25].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjects[25].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }



            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjects[25].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else
            {
                GameManager.instance.activateobjects[25].transform.GetComponent<UI2DSprite>().color = new Color(0, 1, 0.09f);
            }
        }

        // These release checks run whether or not slot 25 is selected or was being dragged, and
        // use the position left by the last drag frame. Each exceeded bound makes its own call, so
        // a release at x 400, y 400 calls EditMenuCloseClick twice in that frame.
        if (transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
    }

}
