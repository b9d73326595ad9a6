/*
 * Gives the object at index 24 of GameManager's shared arrays click-to-select and left-button
 * dragging, storing its local position back into GameManager. The component keeps no state of its
 * own beyond one drag. Selection flags, saved positions, layer values, the edit menu and the list
 * of scene objects all live on GameManager.instance and are shared with every other DragMove
 * component. Each frame, Update goes through press handling, then release, then moving during a
 * drag, then the colour check, and finally calls EditMenuCloseClick when the button comes up
 * outside the limits.
 */
using UnityEngine;

public class DragMove25 : MonoBehaviour
{
    /// <summary>
    /// Captured when a drag begins. Its z is the depth used for every later cursor-to-world
    /// conversion in that drag.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// Difference between the object's world position and the projected cursor at press time. It
    /// keeps the object at the same distance from the cursor throughout the drag.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Last object returned by the press raycast. This is the object that gets moved, and it is
    /// reset to null on release and when the component is enabled.
    /// </summary>
    GameObject target1;
    /// <summary>
    /// Set by a press that qualifies for dragging and cleared by any left-button release.
    /// </summary>
    public bool isMouseDrag;

    /// <summary>
    /// Bounds for localPosition, in the parent's space. Values equal to a bound still count as
    /// inside; only values strictly beyond one turn the sprite red or close the menu on release.
    /// </summary>
    public float xMax = 340.0f;
    public float xMin = -340.0f;
    public float yMax = 370.0f;
    public float yMin = -210.0f;

    /// <summary>
    /// Resets the drag fields whenever this component is switched back on, for example when another
    /// DragMove component re-enables it.
    /// </summary>
    void OnEnable()
    {
        isMouseDrag = false;
        target1 = null;
    }

    /// <summary>
    /// Returns the GameObject of the first collider under the cursor as seen from GameManager's
    /// camera, or null if the ray hits nothing.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        // Without a maxDistance argument Unity uses an unbounded ray, so the factor 10 on the
        // direction has no effect on reach.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }




    /// <summary>
    /// Press, release, drag and bounds handling run in this fixed order. Because of that order, a
    /// click pressed and released within one frame starts no drag.
    /// </summary>
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            target1 = ReturnClickedObject(out RaycastHit hitInfo);
            if (target1 != null)
            {
                // While the edit menu is visible, presses neither start a drag nor select. Flag 24
                // is read before the selection step sets it, so a single press either selects or
                // drags.
                if (!GameManager.instance.EditMenu.activeSelf)
                {
                    // The press must land on this very GameObject, and index 24 must already be
                    // selected.
                    if (GameManager.instance.tempmovableBool[24] == true && target1 == gameObject)
                    {
                        isMouseDrag = true;
                        screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                        // Example: an object at world y = 2 with the cursor projecting to y = 3
                        // gives offset y = -1. When the cursor reaches y = 5, the object is placed
                        // at y = 4.
                        offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                    }

                    {
                        // Selection happens only for an object named movable25 while every other
                        // index from 0 to 29 is unflagged. Flag 24 is not part of the test.
                        if ((target1.name == "movable25") && (GameManager.instance.tempmovableBool[1] == false) && (GameManager.instance.tempmovableBool[2] == false) && (GameManager.instance.tempmovableBool[3] == false) && (GameManager.instance.tempmovableBool[4] == false) && (GameManager.instance.tempmovableBool[5] == false) && (GameManager.instance.tempmovableBool[6] == false) && (GameManager.instance.tempmovableBool[7] == false) && (GameManager.instance.tempmovableBool[8] == false) && (GameManager.instance.tempmovableBool[9] == false) && (GameManager.instance.tempmovableBool[10] == false) && (GameManager.instance.tempmovableBool[11] == false) && (GameManager.instance.tempmovableBool[12] == false) && (GameManager.instance.tempmovableBool[13] == false) && (GameManager.instance.tempmovableBool[14] == false) && (GameManager.instance.tempmovableBool[15] == false) && (GameManager.instance.tempmovableBool[16] == false) && (GameManager.instance.tempmovableBool[17] == false) && (GameManager.instance.tempmovableBool[18] == false) && (GameManager.instance.tempmovableBool[19] == false) && (GameManager.instance.tempmovableBool[20] == false) && (GameManager.instance.tempmovableBool[21] == false) && (GameManager.instance.tempmovableBool[22] == false) && (GameManager.instance.tempmovableBool[23] == false) && (GameManager.instance.tempmovableBool[0] == false) && (GameManager.instance.tempmovableBool[25] == false) && (GameManager.instance.tempmovableBool[26] == false) && (GameManager.instance.tempmovableBool[27] == false) && (GameManager.instance.tempmovableBool[28] == false) && (GameManager.instance.tempmovableBool[29] == false))
                        {
                            {
                                // Resets all selection flags over the length of activateobjects.
                                // That length must not exceed tempmovableBool's length, or
                                // indexing throws.
                                for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                                {
                                    GameManager.instance.tempmovableBool[i] = false;
                                }
                            }
                            // Marks index 24 selected, shows the edit menu with its layer value
                            // from tempmovableLY, and colours its sprite green.
                            GameManager.instance.tempmovableBool[24] = true;
                            GameManager.instance.EditMenu.SetActive(true);
                            GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[24];
                            GameManager.instance.activateobjects[24].transform.GetComponent<UI2DSprite>().color = new Color(0.0f, 1f, 0.09f);
                            {
                                // After every BoxCollider in activateobjects is switched off, only
                                // index 24 gets its collider back. The ExitLayout child collider
                                // is also turned off, so later clicks can reach only this object.
                                for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                                {
                                    GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;
                                }
                            }
                            GameManager.instance.activateobjects[24].transform.GetComponent<BoxCollider>().enabled = true;
                            GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                            {
                                // Leaves DragMove25 as the only enabled drag component among the
                                // thirty, so no other copy reacts to input. A missing component on
                                // any entry makes this line throw NullReferenceException.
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
                                GameManager.instance.activateobjects[24].transform.GetComponent<DragMove25>().enabled = true;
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
        // A left-button release stops the drag and forgets the target.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
        if (isMouseDrag)
        {
            // The cursor is placed at the stored depth so the conversion lands on the plane where
            // the drag began.
            Vector3 curPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 curPosition1 = GameManager.instance.mycamera.ScreenToWorldPoint(curPosition) + offset;
            if (target1 != null)
            {
                target1.transform.position = curPosition1;
                // The saved position is updated only while index 24 stays selected, and only x and
                // y are kept.
                if (GameManager.instance.tempmovableBool[24] == true)
                {
                    GameManager.instance.tempmovableX[24] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[24] = target1.transform.localPosition.y;
                }
            }
        }
        // Green means all four limits hold; red means at least one is exceeded. Example:
        // localPosition (-400, 0) fails x < xMin = -340, so the sprite turns red and the remaining
        // checks are skipped.
        if (GameManager.instance.tempmovableBool[24] == true)
        {
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjects[24].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0.0f, 0.0f);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjects[24].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0.0f, 0.0f);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjects[24].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0.0f, 0.0f);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjects[24].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0.0f, 0.0f);
            }
            else
            {
                GameManager.instance.activateobjects[24].transform.GetComponent<UI2DSprite>().color = new Color(0.0f, 1f, 0.09f);
            }
        }
        // These separate tests do not depend on the selection flag. A release at (-400, -300),
        // beyond both xMin and yMin, calls EditMenuCloseClick twice, while a release inside all
        // limits calls it not at all.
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
