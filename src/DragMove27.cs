/*
 * Lets the player select the object in slot 26 of the GameManager's lists and drag it with the
 * left mouse button, colouring it red whenever its local position leaves an allowed rectangle. A
 * press is raycast each frame. It begins a drag when slot 26 is already flagged, or selects the
 * object when no other slot is flagged. Selecting opens the edit menu and shuts off the other
 * slots' colliders and drag scripts so that only this script stays live. Dragging writes the local
 * x and y back into the GameManager's per-slot arrays, and a release outside the rectangle calls
 * the GameManager's edit-menu close handler.
 */
using UnityEngine;

public class DragMove27 : MonoBehaviour
{
    /// <summary>
    /// Screen position captured when the drag began; its z is the camera depth used to turn later
    /// cursor positions back into world points on the object's plane.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// World-space difference between the object and the cursor point at grab time, kept constant
    /// during the drag. Example: object at (0,2,5) and cursor point (0,1,5) give offset (0,1,0); a
    /// cursor point of (4,3,5) then places the object at (4,4,5).
    /// </summary>
    Vector3 offset;
    /// <summary>
    /// Set to whatever the last press hit, even when no drag starts; cleared on release and in
    /// OnEnable.
    /// </summary>
    GameObject target1;
    /// <summary>
    /// Stays true from a press that starts a drag until the button is released or the component is
    /// enabled again.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Default bounds on localPosition; equal values count as inside, so y = 370 stays green while
    /// y = 370.5 turns red.
    /// </summary>
    public float xMax = 340f;
    public float xMin = -340f;
    public float yMax = 370f;
    public float yMin = -210f;

    /// <summary>
    /// Drops any drag state left from before the script was disabled, since the selection branch
    /// below toggles these scripts at runtime.
    /// </summary>
    void OnEnable()
    {
        isMouseDrag = false;
        target1 = null;
    }
    /// <summary>
    /// Raycasts from the GameManager's camera through the cursor and returns the GameObject of the
    /// collider hit, or null on a miss.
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
            // Neither branch below runs while the edit menu is showing.
            if (target1 != null && GameManager.instance.EditMenu.activeSelf == false)
            {
                // Dragging begins only when slot 26 was flagged before this press and the hit
                // object is this one, so an unflagged object is first selected by one click and
                // not moved.
                if (GameManager.instance.tempmovableBool[26] && target1 == gameObject)
                {
                    isMouseDrag = true;
                    // Capture depth first, since the offset on the next line reads
                    // screenPosition.z.
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }

                // The name must be movable27 and flags 0 to 29 other than 26 must all be false;
                // flag 26 is not tested, so the object can be selected again while already
                // selected.
                if (target1.name == "movable27" && !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] &&
                    !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] &&
                    !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] &&
                    !GameManager.instance.tempmovableBool[16] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] &&
                    !GameManager.instance.tempmovableBool[21] && !GameManager.instance.tempmovableBool[22] && !GameManager.instance.tempmovableBool[23] && !GameManager.instance.tempmovableBool[24] && !GameManager.instance.tempmovableBool[25] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[27] && !GameManager.instance.tempmovableBool[28] && !GameManager.instance.tempmovableBool[29])
                {
                    // Resets flags over the length of activateobjects and then marks only slot 26,
                    // giving exactly one selected slot.
                    for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                    {
                        GameManager.instance.tempmovableBool[i] = false;
                    }
                    GameManager.instance.tempmovableBool[26] = true;
                    GameManager.instance.EditMenu.SetActive(true);
                    // Shows slot 26's entry from tempmovableLY in the edit menu label.
                    GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[26];
                    GameManager.instance.activateobjects[26].transform.GetComponent<UI2DSprite>().color = new Color(0, 1, 0.09f);
                    // Switches off all slot colliders, then re-enables slot 26's, so later
                    // raycasts can reach only this object among the slots; the ExitLayout child
                    // collider is also switched off.
                    for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                    {
                        GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;
                    }
                    GameManager.instance.activateobjects[26].transform.GetComponent<BoxCollider>().enabled = true;
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                    // Disables the drag script on every other slot while DragMove27 on slot 26
                    // stays enabled, so only one of these Update methods keeps running; enabling
                    // this script again triggers OnEnable above.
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
                    GameManager.instance.activateobjects[25].transform.GetComponent<DragMove26>().enabled = false;
                    GameManager.instance.activateobjects[26].transform.GetComponent<DragMove27>().enabled = true;
                    GameManager.instance.activateobjects[27].transform.GetComponent<DragMove28>().enabled = false;
                    GameManager.instance.activateobjects[28].transform.GetComponent<DragMove29>().enabled = false;
                    GameManager.instance.activateobjects[29].transform.GetComponent<DragMove30>().enabled = false;

                }
            }
        }
        //If mouse is Released
        if (Input.GetMouseButtonUp(0))
        {
            // Clearing here, before the drag step, keeps the object from moving on the frame the
            // button is released.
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
                // The object is placed in world space, yet the stored values come from
                // localPosition, the parent-relative space the bound checks also use.
                target1.transform.position = targetPosition;
                if (GameManager.instance.tempmovableBool[26])
                {
                    GameManager.instance.tempmovableX[26] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[26] = target1.transform.localPosition.y;
                }


            }

        }

        // While slot 26 is selected, the colour is set every frame: the first exceeded bound in
        // the else-if chain gives red, and no exceeded bound restores the green selection tint.
        if (GameManager.instance.tempmovableBool[26])
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjects[26].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjects[26].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjects[26].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }




            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjects[26].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else
            {
                GameManager.instance.activateobjects[26].transform.GetComponent<UI2DSprite>().color = new Color(0, 1, 0.09f);
            }
        }

        // These checks run on release whether or not slot 26 is selected or was dragged, using the
        // position left by the last drag frame. Each exceeded bound makes its own call, so a
        // release at x -400, y -300 calls EditMenuCloseClick twice.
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
