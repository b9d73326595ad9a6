/*
 * Lets a mouse press select one movable part and later drag it at the camera depth it had when
 * pressed, checking its local position against a rectangle every frame. A press on the object
 * named movable22, while every other slot in GameManager.instance.tempmovableBool is clear, claims
 * slot 21. Claiming the slot clears the other flags, opens EditMenu, and switches off the
 * colliders and drag components of the other parts. While slot 21 is set, the sprite shows red
 * outside xMin..xMax or yMin..yMax and green inside. Releasing the mouse outside those bounds
 * calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove22 : MonoBehaviour {

    //this is the target gameobject for dragging

    private Vector3 screenPosition;

    /// <summary>
    /// World-space gap between the object and the point under the cursor at press time. Adding it
    /// back each frame keeps the grabbed spot under the cursor instead of snapping the object's
    /// pivot to it.
    /// </summary>
    private Vector3 offset;

    GameObject target1;

    /// <summary>
    /// Set only when a press starts a drag on this part, and cleared on release or when the
    /// component is enabled again. While it is true, Update moves target1 every frame.
    /// </summary>
    public bool isMouseDrag;

    /// <summary>
    /// These four bounds apply to transform.localPosition, so they are in the parent's units. With
    /// the defaults, a local x of 345 or a local y of -215 counts as outside.
    /// </summary>
    public float xMax = 340;
    public float xMin = -340;
    public float yMax = 370;
    public float yMin = -210;

    /// <summary>
    /// Clears the drag state whenever the component is switched on, so a drag that was running when
    /// it was disabled does not resume on the next Update.
    /// </summary>
    void OnEnable()
    {
        isMouseDrag = false;
        target1 = null;
    }

    /// <summary>
    /// Casts a ray from GameManager.instance.mycamera through the cursor. It returns the GameObject
    /// of the first collider hit, or null when nothing is hit.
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
        //Detecting the clicked object tag using the below function
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            // Presses are ignored while EditMenu is active. Neither a drag nor a new selection can
            // begin until the menu is hidden.
            if (target1 != null && !GameManager.instance.EditMenu.activeSelf)
            {
                // Drag starts only on "movable22" itself while this part is selected, so a press on
                // any other collider is ignored.
                if (GameManager.instance.tempmovableBool[21] && target1 == gameObject)
                {
                    // The drag test runs before the selection block below. The press that first
                    // selects the part finds slot 21 still false, so it does not also start a
                    // drag; dragging needs a later press.
                    isMouseDrag = true;
                    //converting world position to screen position.
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: the object is at world (2, 1, 5) and the cursor maps to (1.5, 1, 5)
                    // at screenPosition.z, so offset is (0.5, 0, 0). A later cursor at (3, 1, 5)
                    // then places the object at (3.5, 1, 5).
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }

                // Selection matches by name, not by reference, so the hit object only needs to be
                // called movable22.
                if (target1.name == "movable22")
                {
                    // Selection proceeds only when every slot from 0 to 29 except 21 is clear, so
                    // a part selected elsewhere blocks this one. Slot 21 itself is not tested, so
                    // this part can be selected again.
                    if (!GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4]
                        && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8]
                        && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12]
                        && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16]
                        && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20]
                        && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[22] && !GameManager.instance.tempmovableBool[23] && !GameManager.instance.tempmovableBool[24]
                        && !GameManager.instance.tempmovableBool[25] && !GameManager.instance.tempmovableBool[26] && !GameManager.instance.tempmovableBool[27] && !GameManager.instance.tempmovableBool[28]
                        && !GameManager.instance.tempmovableBool[29])
                    {
                        // The loop is bounded by activateobjects.Length, so tempmovableBool must
                        // have at least as many entries as activateobjects.
                        for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                        {
                            GameManager.instance.tempmovableBool[i] = false;
                        }
                        // Set after the reset so that this is the only true slot. The drag test
                        // and the colour check below both read this flag.
                        GameManager.instance.tempmovableBool[21] = true;

                        GameManager.instance.EditMenu.SetActive(true);
                        // The label text is "Layer : " followed by the stored value for slot 21.
                        GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[21];

                        GameManager.instance.activateobjects[21].transform.GetComponent<UI2DSprite>().color = new Color(0f, 1f, 0.09f); // green
                        
                        // Turns off the collider on every part and then turns this one's back on,
                        // so later raycasts can hit no other part. The child collider under
                        // ExitLayout is also turned off.
                        for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                        {
                            GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;
                        }
                        GameManager.instance.activateobjects[21].transform.GetComponent<BoxCollider>().enabled = true;
                        GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                        // Indices 0 to 29 are addressed directly, each with its own DragMove type.
                        // activateobjects therefore needs at least 30 entries carrying those
                        // components in this order. Only index 21 is left enabled.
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
                        GameManager.instance.activateobjects[21].transform.GetComponent<DragMove22>().enabled = true;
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
        }

        // Runs after the press handling, so a release ends any drag and drops the target, even in
        // the frame the drag began.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        //If we are draging then move the our object as similar as the mouse cursor
        if (isMouseDrag)
        {
            // tracking mouse position.
            Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

            // converting screen position to world position with offset changes.
            Vector3 currentPosition = GameManager.instance.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;

            if (target1 != null)
            {
                target1.transform.position = currentPosition;

                if (GameManager.instance.tempmovableBool[21])
                {
                    // Saves localPosition, not the world position just assigned. The stored X and
                    // Y are then in the same parent space as the bounds checked below.
                    GameManager.instance.tempmovableX[21] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[21] = target1.transform.localPosition.y;
                }
            }
        }
        // Recolours the part every frame while slot 21 is set, whether or not a drag is running.
        // The else-if chain stops at the first bound crossed; any crossing gives red.
        if (GameManager.instance.tempmovableBool[21])
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjects[21].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjects[21].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjects[21].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjects[21].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else
            {
                // The same green used at selection, restored once the part is back inside all four
                // bounds.
                GameManager.instance.activateobjects[21].transform.GetComponent<UI2DSprite>().color = new Color(0f, 1f, 0.09f);
            }
        }

        // These release checks do not depend on slot 21 or on isMouseDrag, which was cleared
        // earlier this frame. They test the last position the drag set, so releasing with local x
        // at 345 calls EditMenuCloseClick.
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
