/*
 * Lets the object at index 23 of GameManager's shared arrays be selected with a click and then
 * dragged with the left mouse button, and writes its position back to GameManager. All state is
 * shared through GameManager.instance. tempmovableBool holds one selection flag per index,
 * tempmovableX and tempmovableY hold saved local positions, and activateobjects holds the scene
 * objects whose colliders and DragMove components are switched on and off. Each frame, Update
 * handles a press (start a drag or select), then a release, then moves the object during a drag,
 * then recolours it, and calls EditMenuCloseClick when the button is released outside the bounds.
 */
using UnityEngine;

public class DragMove24 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the target, taken at press time. Only its z (depth from the camera)
    /// is reused during the drag, so the cursor is always projected onto the plane the object
    /// started on.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the cursor at press time. It is added back each frame
    /// so the object keeps its grab point instead of snapping its centre to the cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object hit by the last press. It is cleared on release and on enable, and the drag moves
    /// this object rather than the component's own transform.
    /// </summary>
    GameObject target1;
    /// <summary>
    /// True from a press that starts a drag until the left button is released.
    /// </summary>
    public bool isMouseDrag;

    /// <summary>
    /// Limits on the object's localPosition, in its parent's units. The edges count as inside: x =
    /// 340 stays in range, while 340.1 turns the sprite red.
    /// </summary>
    public float xMax = 340.0f;
    public float xMin = -340.0f;
    public float yMax = 370.0f;
    public float yMin = -210.0f;

    /// <summary>
    /// Clears any drag left over from before the component was disabled. Other DragMove components
    /// switch this one off and on when they are selected, and Update does not run while it is off.
    /// </summary>
    void OnEnable()
    {
        isMouseDrag = false;
        target1 = null;
    }

    /// <summary>
    /// Casts a ray from GameManager's camera through the cursor and returns the GameObject of the
    /// first collider hit, or null when nothing is hit.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        // No maximum distance is passed, so Unity's default unbounded length applies, and
        // multiplying the direction by 10 does not shorten the ray.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }




    /// <summary>
    /// Runs the press, release, drag and bounds steps in that order every frame. A press and a
    /// release in the same frame leave no drag active.
    /// </summary>
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            target1 = ReturnClickedObject(out RaycastHit hitInfo);
            if (target1 != null)
            {
                // Nothing in this block runs while the edit menu is showing. The drag test reads
                // flag 23 before the selection step below sets it, so one press cannot both select
                // and start dragging.
                if (!GameManager.instance.EditMenu.activeSelf)
                {
                    // A drag starts only when index 23 is already selected and the ray hit this
                    // component's own GameObject.
                    if (GameManager.instance.tempmovableBool[23] == true && target1 == gameObject)
                    {
                        isMouseDrag = true;
                        screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                        // Example: an object at world x = 5 with the cursor projecting to x = 4.5
                        // gives offset x = 0.5. Moving the cursor to 6 then places the object at
                        // 6.5.
                        offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                    }

                    {
                        // Selects only when the hit object is named movable24 and no other index
                        // from 0 to 29 is flagged, so this path never adds a second selection.
                        // Flag 23 itself is not tested.
                        if ((target1.name == "movable24") && (GameManager.instance.tempmovableBool[1] == false) && (GameManager.instance.tempmovableBool[2] == false) && (GameManager.instance.tempmovableBool[3] == false) && (GameManager.instance.tempmovableBool[4] == false) && (GameManager.instance.tempmovableBool[5] == false) && (GameManager.instance.tempmovableBool[6] == false) && (GameManager.instance.tempmovableBool[7] == false) && (GameManager.instance.tempmovableBool[8] == false) && (GameManager.instance.tempmovableBool[9] == false) && (GameManager.instance.tempmovableBool[10] == false) && (GameManager.instance.tempmovableBool[11] == false) && (GameManager.instance.tempmovableBool[12] == false) && (GameManager.instance.tempmovableBool[13] == false) && (GameManager.instance.tempmovableBool[14] == false) && (GameManager.instance.tempmovableBool[15] == false) && (GameManager.instance.tempmovableBool[16] == false) && (GameManager.instance.tempmovableBool[17] == false) && (GameManager.instance.tempmovableBool[18] == false) && (GameManager.instance.tempmovableBool[19] == false) && (GameManager.instance.tempmovableBool[20] == false) && (GameManager.instance.tempmovableBool[21] == false) && (GameManager.instance.tempmovableBool[22] == false) && (GameManager.instance.tempmovableBool[0] == false) && (GameManager.instance.tempmovableBool[24] == false) && (GameManager.instance.tempmovableBool[25] == false) && (GameManager.instance.tempmovableBool[26] == false) && (GameManager.instance.tempmovableBool[27] == false) && (GameManager.instance.tempmovableBool[28] == false) && (GameManager.instance.tempmovableBool[29] == false))
                        {
                            {
                                // Clears every selection flag. tempmovableBool must be at least as
                                // long as activateobjects, or this throws
                                // IndexOutOfRangeException.
                                for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                                {
                                    GameManager.instance.tempmovableBool[i] = false;
                                }
                            }
                            // Marks index 23 selected, opens the edit menu, shows its stored layer
                            // value and tints its sprite green, the in-range colour.
                            GameManager.instance.tempmovableBool[23] = true;
                            GameManager.instance.EditMenu.SetActive(true);
                            GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[23];
                            GameManager.instance.activateobjects[23].transform.GetComponent<UI2DSprite>().color = new Color(0.0f, 1f, 0.09f);
                            {
                                // Turns off every object's BoxCollider and then re-enables only
                                // the one at index 23. After this, raycasts can hit this object
                                // but none of the others, and not the ExitLayout child collider
                                // either.
                                for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                                {
                                    GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;
                                }
                            }
                            GameManager.instance.activateobjects[23].transform.GetComponent<BoxCollider>().enabled = true;
                            GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                            {
                                // Disables the drag component on every other index and keeps this
                                // one on, so only this component's Update keeps reading input.
                                // Each activateobjects entry must carry its matching DragMove
                                // type: a missing one makes GetComponent return null, and setting
                                // enabled then throws NullReferenceException.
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
                                GameManager.instance.activateobjects[23].transform.GetComponent<DragMove24>().enabled = true;
                                GameManager.instance.activateobjects[24].transform.GetComponent<DragMove25>().enabled = false;
                                GameManager.instance.activateobjects[25].transform.GetComponent<DragMove26>().enabled = false;
                                GameManager.instance.activateobjects[26].transform.GetComponent<DragMove27>().enabled = false;
                                GameManager.instance.activateobjects[27].transform.GetComponent<DragMove28>().enabled = false;
                                GameManager.instance.activateobjects[28].transform.GetComponent<DragMove29>().enabled = false;
                                GameManager.instance.activateobjects[29].transform.GetComponent<DragMove30>().enabled = false;
                            }
                        }
                    }
                }
            }
        }
        // Release ends any drag. It is checked after the press, so a click that starts and ends
        // within one frame leaves nothing dragging.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
        if (isMouseDrag)
        {
            // Reuses the press-time depth so ScreenToWorldPoint maps the cursor onto the object's
            // original plane.
            Vector3 curPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 curPosition1 = GameManager.instance.mycamera.ScreenToWorldPoint(curPosition) + offset;
            if (target1 != null)
            {
                target1.transform.position = curPosition1;
                // Saves the new local x and y into GameManager only while index 23 is selected.
                // The z value is not stored.
                if (GameManager.instance.tempmovableBool[23] == true)
                {
                    GameManager.instance.tempmovableX[23] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[23] = target1.transform.localPosition.y;
                }
            }
        }
        // While selected, the sprite is red if any coordinate lies outside the limits and green
        // otherwise. The checks stop at the first bound that fails. Example: localPosition (0,
        // -250) is below yMin = -210, so it turns red.
        if (GameManager.instance.tempmovableBool[23] == true)
        {
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjects[23].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0.0f, 0.0f);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjects[23].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0.0f, 0.0f);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjects[23].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0.0f, 0.0f);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjects[23].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0.0f, 0.0f);
            }
            else
            {
                GameManager.instance.activateobjects[23].transform.GetComponent<UI2DSprite>().color = new Color(0.0f, 1f, 0.09f);
            }
        }
        // Unlike the colour check, these four tests run whether or not index 23 is selected, and
        // each is separate. A release at (400, 400), past both xMax and yMax, therefore calls
        // EditMenuCloseClick twice in that frame.
        if (this.transform.localPosition.x > xMax)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.EditMenuCloseClick();
            }
        }
        if (this.transform.localPosition.x < xMin)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.EditMenuCloseClick();
            }
        }
        if (this.transform.localPosition.y > yMax)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.EditMenuCloseClick();
            }
        }
        if (this.transform.localPosition.y < yMin)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.EditMenuCloseClick();
            }
        }

    }
}
