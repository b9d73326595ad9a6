/*
 * Lets the user select the object in slot 28 of GameManager's shared arrays, drag it with the
 * mouse, and see whether its local position lies inside a fixed rectangle. A left press casts a
 * ray from GameManager's camera. A hit on an object named "movable29", while no other slot flag is
 * set, makes slot 28 the only selected slot, opens the edit menu, and switches off the colliders
 * and drag scripts of the other slots. Dragging needs slot 28 already flagged and the edit menu
 * hidden at the moment of the press; the object then follows the cursor and its local x and y are
 * stored in tempmovableX/Y[28]. While the slot is flagged its sprite turns red outside the bounds
 * and green inside, and any release with the object outside the bounds calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove29 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position captured when the drag starts; its z keeps the cursor-to-world
    /// conversion at the object's starting depth for the whole drag.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// Difference between the object's position and the world point under the cursor at the press,
    /// added back every frame so the grab point stays under the cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object hit by the latest press; reset on release and on enable, and only moved while
    /// non-null.
    /// </summary>
    GameObject target1;
    /// <summary>
    /// Set by a press that starts a drag and cleared by the next left-button release.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Local x and y limits; Inspector values override these defaults. Strict comparisons below
    /// mean a value equal to a limit is inside.
    /// </summary>
    public float xMax = 340;
    public float xMin = -340;
    public float yMax = 370;
    public float yMin = -210;

    /// <summary>
    /// Clears drag state each time the component is enabled, which selection in this and the
    /// sibling scripts does, so an interrupted drag never resumes.
    /// </summary>
    void OnEnable()
    {
        isMouseDrag = false;
        target1 = null;
    }
    /// <summary>
    /// Returns the GameObject whose collider the camera ray through the cursor hits first, or null
    /// if nothing is hit; without a distance argument the cast uses the default unlimited range.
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
        // Only on the frame the left button goes down; target1 is replaced even by a miss, which
        // stores null.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            if (target1 != null)
            {
                // With the edit menu showing, the whole press branch is skipped, so no drag and no
                // reselection can begin.
                if (!GameManager.instance.EditMenu.activeSelf)
                {

                    // Drag starts only on "movable29" itself while this part is selected, so a press
                    // on any other collider is ignored.
                    if (GameManager.instance.tempmovableBool[28] && target1 == gameObject)
                    {
                        isMouseDrag = true;

                        screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);

                        // Example: object at world (0, 2), cursor mapping to (-1, 2) gives offset
                        // (1, 0); a later cursor point of (4, 3) places the object at (5, 3).
                        offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                    }
                    // Checked for any hit named "movable29"; if slot 28 is already flagged, the
                    // same press both starts the drag above and reopens the menu here, because
                    // flag 28 is not part of the test.
                    if (target1.name == "movable29")
                    {
                        // Passes only when every flag from 0 to 29 other than 28 is false, so a
                        // part selected elsewhere blocks this selection; flags beyond index 29 are
                        // ignored.
                        if (!GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21] && !GameManager.instance.tempmovableBool[22] && !GameManager.instance.tempmovableBool[23] && !GameManager.instance.tempmovableBool[24] && !GameManager.instance.tempmovableBool[25] && !GameManager.instance.tempmovableBool[26] && !GameManager.instance.tempmovableBool[27] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[29])
                        {
                            // Resets flags for every index below activateobjects.Length, which
                            // requires tempmovableBool to be at least that long, then makes slot
                            // 28 the sole selection.
                            for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                            {
                                GameManager.instance.tempmovableBool[i] = false;
                            }

                            GameManager.instance.tempmovableBool[28] = true;

                            // Shows the edit menu with slot 28's layer value and tints its sprite
                            // the in-bounds green.
                            GameManager.instance.EditMenu.SetActive(true);
                            GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[28];
                            GameManager.instance.activateobjects[28].transform.GetComponent<UI2DSprite>().color = new Color(0, 1, 0.09f);

                            // Disables the BoxCollider of every slot, then restores slot 28's so
                            // only this part stays clickable; an entry lacking a BoxCollider
                            // throws here.
                            for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                            {

                                GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;

                            }
                            GameManager.instance.activateobjects[28].transform.GetComponent<BoxCollider>().enabled = true;
                            // Also disables the first BoxCollider on ExitLayout or its children,
                            // so that object stops taking raycast hits during the selection.
                            GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                            // Switches off the other 29 slots' drag scripts and keeps this one on;
                            // the fixed indices 0 to 29 require at least 30 entries, each with its
                            // matching DragMove type.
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
                            GameManager.instance.activateobjects[26].transform.GetComponent<DragMove27>().enabled = false;
                            GameManager.instance.activateobjects[27].transform.GetComponent<DragMove28>().enabled = false;
                            GameManager.instance.activateobjects[28].transform.GetComponent<DragMove29>().enabled = true;
                            GameManager.instance.activateobjects[29].transform.GetComponent<DragMove30>().enabled = false;
                        }
                    }
                }
            }
        }
        // Any release stops the drag; because this comes before the move step, the release frame
        // leaves the object where the previous frame put it.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;

        }
        // On the press frame this places the object exactly where it already is, since offset
        // cancels the cursor difference.
        if (isMouseDrag)
        {
            //track mouse position.  
            Vector3 mousePoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            //convert screen position to world position with offset changes.  
            Vector3 currentPosition = GameManager.instance.mycamera.ScreenToWorldPoint(mousePoint) + offset;
            //It will update target gameobject's current postion.  
            if (target1 != null)
            {
                // Sets the world position but stores local x and y, matching the space the bounds
                // use.
                target1.transform.position = currentPosition;
                if (GameManager.instance.tempmovableBool[28])
                {
                    GameManager.instance.tempmovableX[28] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[28] = target1.transform.localPosition.y;
                }
            }
        }

        // Recolours slot 28's sprite each frame while it is flagged: red when any axis is out of
        // range, green otherwise. With the defaults, local (0, -215) is below yMin -210 and turns
        // red, while (-340, -210) stays green.
        if (GameManager.instance.tempmovableBool[28])
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjects[28].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjects[28].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjects[28].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjects[28].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else
            {
                GameManager.instance.activateobjects[28].transform.GetComponent<UI2DSprite>().color = new Color(0, 1, 0.09f);
            }
        }
        // These checks ignore the selection flag and which object was dragged, so any left release
        // while this component is enabled and the object lies outside the bounds calls
        // EditMenuCloseClick, once for each axis limit it exceeds.
        if (transform.localPosition.x > xMax)
        {

            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.EditMenuCloseClick();
            }
        }
        if (transform.localPosition.x < xMin)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.EditMenuCloseClick();
            }
        }


        if (transform.localPosition.y > yMax)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.EditMenuCloseClick();
            }
        }

        if (transform.localPosition.y < yMin)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.EditMenuCloseClick();
            }
        }
    }
}
