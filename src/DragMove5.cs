/*
 * Handles mouse selection and dragging for the object in slot 4 of GameManager's shared arrays. A
 * click on "movable5" while every other slot flag is false claims slot 4, opens the edit menu, and
 * disables the other slots' colliders and DragMove scripts. A later click on this object, made
 * while the edit menu is inactive and slot 4 is still flagged, begins a drag that follows the
 * cursor and writes local x and y into slot 4 of tempmovableX and tempmovableY. The slot's sprite
 * turns red when out of bounds and green when in bounds, and a mouse release out of bounds calls
 * EditMenuCloseClick.
 */
using UnityEngine;
using UnityEngine.UI;

public class DragMove5 : MonoBehaviour
{
    public bool isMouseDrag;

    /// <summary>
    /// Its z is the camera depth kept for the whole drag, so the object does not slide toward or
    /// away from the camera.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// Difference between the object's position and the cursor's world point at press time. Adding
    /// it back each frame keeps the grab point under the cursor.
    /// </summary>
    Vector3 offset;

    GameObject target1; //드래그할 오브젝트

    /// <summary>
    /// Local bounds: x in [-340, 340] and y in [-210, 370]. Values set in the Inspector override
    /// these initializers.
    /// </summary>
    public float xMax = 340f;
    public float xMin = 340f * -1;
    public float yMax = 370f;
    public float yMin = 210f * -1;

    /// <summary>
    /// Resets drag state on enable, so a drag interrupted when another slot's script disabled this
    /// one does not resume.
    /// </summary>
    void OnEnable()
    {
        isMouseDrag = false;
        target1 = null;
    }

    /// <summary>
    /// Gives the first GameObject whose collider the camera ray through the mouse hits, or null
    /// when there is none; objects whose colliders were disabled cannot be picked.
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
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);

            //EditMenu가 꺼져있을때만, 실행
            if (target1 != null && GameManager.instance.EditMenu.activeSelf == false)
            {
                // Checked ahead of the selection branch, so the click that selects slot 4 cannot
                // start a drag in the same frame.
                if (GameManager.instance.tempmovableBool[4] == true && target1 == gameObject)
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: object at (2, 3, 0) and cursor point (2.5, 3, 0) give an offset of
                    // (-0.5, 0, 0). A later cursor point of (4, 5, 0) places the object at (3.5,
                    // 5, 0).
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }

                // Passes only when no slot from 0 to 29 other than 4 is flagged. Slot 4's own flag
                // is not tested, so re-clicking the selected object also goes through.
                if (target1.name == "movable5" && GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[3] == false && GameManager.instance.tempmovableBool[0] == false
                    && GameManager.instance.tempmovableBool[5] == false && GameManager.instance.tempmovableBool[6] == false && GameManager.instance.tempmovableBool[7] == false && GameManager.instance.tempmovableBool[8] == false
                    && GameManager.instance.tempmovableBool[9] == false && GameManager.instance.tempmovableBool[10] == false && GameManager.instance.tempmovableBool[11] == false && GameManager.instance.tempmovableBool[12] == false
                    && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false && GameManager.instance.tempmovableBool[16] == false
                    && GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false && GameManager.instance.tempmovableBool[19] == false && GameManager.instance.tempmovableBool[20] == false
                    && GameManager.instance.tempmovableBool[21] == false && GameManager.instance.tempmovableBool[22] == false && GameManager.instance.tempmovableBool[23] == false && GameManager.instance.tempmovableBool[24] == false
                    && GameManager.instance.tempmovableBool[25] == false && GameManager.instance.tempmovableBool[26] == false && GameManager.instance.tempmovableBool[27] == false && GameManager.instance.tempmovableBool[28] == false
                     && GameManager.instance.tempmovableBool[29] == false)
                {


                    // Loops to activateobjects.Length, which tempmovableBool must not be shorter
                    // than, and then leaves slot 4 as the only flag set.
                    for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                    {
                        GameManager.instance.tempmovableBool[i] = false;
                    }
                    GameManager.instance.tempmovableBool[4] = true;


                    // Shows the menu with slot 4's tempmovableLY value and colours its sprite
                    // green.
                    GameManager.instance.EditMenu.SetActive(true);
                    GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[4]; GameManager.instance.activateobjects[4].transform.GetComponent<UI2DSprite>().color = new Color(0, 1, 0.09f); for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                    {
                        GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;
                    }


                    // Turning every collider off and then only slot 4's back on leaves this object
                    // as the only slot a raycast can hit.
                    GameManager.instance.activateobjects[4].transform.GetComponent<BoxCollider>().enabled = true;

                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                    // Needs 30 entries in activateobjects, each carrying its DragMoveN script; a
                    // missing component makes GetComponent return null and this line throw.
                    GameManager.instance.activateobjects[0].transform.GetComponent<DragMove1>().enabled = false;
                    GameManager.instance.activateobjects[1].transform.GetComponent<DragMove2>().enabled = false;
                    GameManager.instance.activateobjects[2].transform.GetComponent<DragMove3>().enabled = false;
                    GameManager.instance.activateobjects[3].transform.GetComponent<DragMove4>().enabled = false;
                    GameManager.instance.activateobjects[4].transform.GetComponent<DragMove5>().enabled = true;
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
                    GameManager.instance.activateobjects[28].transform.GetComponent<DragMove29>().enabled = false;
                    GameManager.instance.activateobjects[29].transform.GetComponent<DragMove30>().enabled = false;

                }
            } //if

        } //if GetMouseDown0

        // Runs ahead of the move step, so the release frame does not move the object.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        if (isMouseDrag)
        {
            // The saved depth keeps ScreenToWorldPoint at the object's distance from the camera.
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;

            if (target1 != null)
            {
                target1.transform.position = curPosition;
                // Writes local rather than world coordinates, matching the space of the bound
                // checks.
                if (GameManager.instance.tempmovableBool[4] == true)
                {
                    GameManager.instance.tempmovableX[4] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[4] = target1.transform.localPosition.y;
                }
            }

        } //if isMouseDrag

        // Active whenever slot 4 is flagged, dragging or not, and the first bound that fails
        // decides the colour. For example, y = -250 is below yMin, so the sprite turns red; (0,
        // 100) is inside every bound and shows green (0, 1, 0.09).
        if (GameManager.instance.tempmovableBool[4])
        {
            if(transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjects[4].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if(transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjects[4].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if(transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjects[4].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if(transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjects[4].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else
            {
                GameManager.instance.activateobjects[4].transform.GetComponent<UI2DSprite>().color = new Color(0, 1, 0.09f);
            }
        }

        // Checked on every release frame, even when slot 4 is not selected. The bounds are tested
        // independently, so a position such as (-400, 400) triggers EditMenuCloseClick twice.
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
    } //Update()
} //public class
