/*
 * Lets a mouse press select one movable part and then drag it at the camera depth it had when
 * pressed, testing its local position against a rectangle each frame. A press on the object named
 * movable23, when all other tempmovableBool slots are clear, takes slot 22. Taking the slot resets
 * the other flags, shows EditMenu, and disables colliders and drag components on the other parts.
 * While slot 22 is set, the sprite turns red outside the bounds and green inside. A release
 * outside the bounds calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove23 : MonoBehaviour {

    //this is the target gameobject for dragging

    private Vector3 screenPosition;

    /// <summary>
    /// Difference between the object's world position and the cursor's world point at press time.
    /// Re-adding it keeps the same grabbed point under the cursor throughout the drag.
    /// </summary>
    private Vector3 offset;

    GameObject target1;

    /// <summary>
    /// True only between a press that starts a drag on this part and the next release or re-enable.
    /// Update moves target1 only while it holds.
    /// </summary>
    public bool isMouseDrag;

    /// <summary>
    /// Compared with transform.localPosition, so they are in parent-space units. With the defaults,
    /// local (0, 380) lies outside because 380 exceeds yMax.
    /// </summary>
    public float xMax = 340;
    public float xMin = -340;
    public float yMax = 370;
    public float yMin = -210;

    /// <summary>
    /// Resets the drag when the component is turned on, so no old target or drag flag is carried
    /// into the next Update.
    /// </summary>
    void OnEnable()
    {
        isMouseDrag = false;
        target1 = null;
    }

    /// <summary>
    /// Casts a ray from the cursor through GameManager.instance.mycamera. It gives back the
    /// GameObject whose collider was hit first, or null if none was hit.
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
            // No press is handled while EditMenu is shown, so selection and dragging both wait
            // until the menu is hidden.
            if (target1 != null && !GameManager.instance.EditMenu.activeSelf)
            {
                // While selected, a drag starts only when the hit is this part itself.
                if (GameManager.instance.tempmovableBool[22] && target1 == gameObject)
                {
                    // Because this test comes before the selection block, the press that first
                    // selects this part sees slot 22 still false. A drag therefore starts only on
                    // a later press.
                    isMouseDrag = true;
                    //converting world position to screen position.
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: the object is at world (0, 2, 4) and the cursor point at that depth
                    // is (-1, 2, 4), giving offset (1, 0, 0). A cursor point of (2, 3, 4) then
                    // moves the object to (3, 3, 4).
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }

                // Selection checks the hit object's name, not whether it is this GameObject.
                if (target1.name == "movable23")
                {
                    // Requires slots 0 to 29, excluding 22, to be clear, so another selected part
                    // blocks this one. Slot 22 is left out of the test, so this part may be
                    // selected again.
                    if (!GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4]
                        && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8]
                        && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12]
                        && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16]
                        && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20]
                        && !GameManager.instance.tempmovableBool[21] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[23] && !GameManager.instance.tempmovableBool[24]
                        && !GameManager.instance.tempmovableBool[25] && !GameManager.instance.tempmovableBool[26] && !GameManager.instance.tempmovableBool[27] && !GameManager.instance.tempmovableBool[28]
                        && !GameManager.instance.tempmovableBool[29])
                    {
                        // The loop runs to activateobjects.Length, so tempmovableBool must be at
                        // least that long.
                        for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                        {
                            GameManager.instance.tempmovableBool[i] = false;
                        }
                        // Set after the reset so that slot 22 is the only true flag. The drag test
                        // and the colour check read it.
                        GameManager.instance.tempmovableBool[22] = true;

                        GameManager.instance.EditMenu.SetActive(true);
                        // Shows "Layer : " followed by the stored value for slot 22.
                        GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[22];

                        GameManager.instance.activateobjects[22].transform.GetComponent<UI2DSprite>().color = new Color(0f, 1f, 0.09f); // green
                        
                        // Turns off every part's collider and then re-enables only this one, so
                        // later raycasts can hit no other part. The child collider under
                        // ExitLayout is also turned off.
                        for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                        {
                            GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;
                        }
                        GameManager.instance.activateobjects[22].transform.GetComponent<BoxCollider>().enabled = true;
                        GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                        // Uses fixed indices 0 to 29, each paired with its own DragMove type, so
                        // activateobjects must hold at least 30 entries with those components in
                        // order. Only index 22 stays enabled.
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
                        GameManager.instance.activateobjects[22].transform.GetComponent<DragMove23>().enabled = true;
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

        // Handled after the press, so a release clears the drag and target even in the same frame
        // as the press.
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

                if (GameManager.instance.tempmovableBool[22])
                {
                    // Stores localPosition, not the world position just set, so the saved values
                    // share the parent space used by the bound checks.
                    GameManager.instance.tempmovableX[22] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[22] = target1.transform.localPosition.y;
                }
            }
        }
        // Runs every frame while slot 22 is set, dragging or not. The else-if chain stops at the
        // first bound crossed and shows red; otherwise the sprite is green.
        if (GameManager.instance.tempmovableBool[22])
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjects[22].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjects[22].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjects[22].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjects[22].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else
            {
                // The same green as at selection, restored once all four bounds are met again.
                GameManager.instance.activateobjects[22].transform.GetComponent<UI2DSprite>().color = new Color(0f, 1f, 0.09f);
            }
        }

        // Not gated by slot 22 or by isMouseDrag, which the release has already cleared. The
        // position tested is the last one the drag set, so a release at local y -215 calls
        // EditMenuCloseClick.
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
