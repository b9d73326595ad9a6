/*
 * Lets the user select the object in slot 3 of GameManager's shared arrays and drag it with the
 * mouse. Clicking the object named "movable4" while no other slot is flagged claims slot 3, opens
 * the edit menu and turns off the colliders and drag scripts of the other slots. A later click on
 * this object, made while the edit menu is inactive and slot 3 is still flagged, starts a drag.
 * Update then moves the object under the cursor and records its local x and y in slot 3 of
 * tempmovableX and tempmovableY. Each frame the slot's sprite shows red outside the bounds and
 * green inside them, and releasing the mouse outside the bounds calls EditMenuCloseClick.
 */
using UnityEngine;
using UnityEngine.UI;

public class DragMove4 : MonoBehaviour
{
    public bool isMouseDrag;

    /// <summary>
    /// Only the z of this press-time screen position, the depth from the camera, is reused, so the
    /// dragged object stays at the same distance from the camera.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// Gap between the object and the world point under the cursor at press time, added back each
    /// frame so the object keeps its grip point instead of snapping its pivot to the cursor.
    /// </summary>
    Vector3 offset;

    GameObject target1; //드래그할 오브젝트

    /// <summary>
    /// Allowed local position range: x from -340 to 340 and y from -210 to 370. These fields are
    /// public, so values set in the Inspector replace these defaults.
    /// </summary>
    public float xMax = 340f;
    public float xMin = 340f * -1;
    public float yMax = 370f;
    public float yMin = 210f * -1;

    /// <summary>
    /// Clears drag state each time the component is enabled, for example when another slot's script
    /// turns it back on, so no earlier drag carries over.
    /// </summary>
    void OnEnable()
    {
        isMouseDrag = false;
        target1 = null;
    }

    /// <summary>
    /// Returns the GameObject of the first collider hit by a ray from GameManager's camera through
    /// the mouse, or null if nothing is hit. A collider that has been disabled cannot be returned.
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
                // This test runs before the selection step below, so the click that first selects
                // slot 3 does not also start a drag.
                if (GameManager.instance.tempmovableBool[3] == true && target1 == gameObject)
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: an object at world (5, 2, 0) with the cursor mapping to (4, 1, 0)
                    // gives an offset of (1, 1, 0). If the cursor later maps to (6, 1, 0), the
                    // object goes to (7, 2, 0).
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }

                // Requires every flag from 0 to 29 except slot 3 to be false. Slot 3 itself is not
                // tested, so clicking an object that is already selected also passes.
                if (target1.name == "movable4" && GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[0] == false && GameManager.instance.tempmovableBool[4] == false
                    && GameManager.instance.tempmovableBool[5] == false && GameManager.instance.tempmovableBool[6] == false && GameManager.instance.tempmovableBool[7] == false && GameManager.instance.tempmovableBool[8] == false
                    && GameManager.instance.tempmovableBool[9] == false && GameManager.instance.tempmovableBool[10] == false && GameManager.instance.tempmovableBool[11] == false && GameManager.instance.tempmovableBool[12] == false
                    && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false && GameManager.instance.tempmovableBool[16] == false
                    && GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false && GameManager.instance.tempmovableBool[19] == false && GameManager.instance.tempmovableBool[20] == false
                    && GameManager.instance.tempmovableBool[21] == false && GameManager.instance.tempmovableBool[22] == false && GameManager.instance.tempmovableBool[23] == false && GameManager.instance.tempmovableBool[24] == false
                    && GameManager.instance.tempmovableBool[25] == false && GameManager.instance.tempmovableBool[26] == false && GameManager.instance.tempmovableBool[27] == false && GameManager.instance.tempmovableBool[28] == false
                     && GameManager.instance.tempmovableBool[29] == false)
                {

                    // Clears one flag per entry of activateobjects, so tempmovableBool must be at
                    // least that long. It then makes slot 3 the only selection.
                    for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                    {
                        GameManager.instance.tempmovableBool[i] = false;
                    }
                    GameManager.instance.tempmovableBool[3] = true;


                    // Opens the menu, shows slot 3's tempmovableLY value on the label and tints
                    // the slot's sprite green.
                    GameManager.instance.EditMenu.SetActive(true);
                    GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[3]; GameManager.instance.activateobjects[3].transform.GetComponent<UI2DSprite>().color = new Color(0, 1, 0.09f); for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                    {
                        GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;
                    }


                    // All colliders are turned off and then only slot 3's is turned back on, so
                    // later raycasts can hit this object but no other slot.
                    GameManager.instance.activateobjects[3].transform.GetComponent<BoxCollider>().enabled = true;

                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                    // activateobjects needs 30 entries, each with its matching DragMoveN
                    // component; if one is missing, GetComponent returns null and the assignment
                    // throws.
                    GameManager.instance.activateobjects[0].transform.GetComponent<DragMove1>().enabled = false;
                    GameManager.instance.activateobjects[1].transform.GetComponent<DragMove2>().enabled = false;
                    GameManager.instance.activateobjects[2].transform.GetComponent<DragMove3>().enabled = false;
                    GameManager.instance.activateobjects[3].transform.GetComponent<DragMove4>().enabled = true;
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
                    GameManager.instance.activateobjects[28].transform.GetComponent<DragMove29>().enabled = false;
                    GameManager.instance.activateobjects[29].transform.GetComponent<DragMove30>().enabled = false;

                }
            } //if

        } //if GetMouseDown0

        // This runs before the move step, so the object does not move on the release frame.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        if (isMouseDrag)
        {
            // Using the depth saved at press time keeps the converted point at the object's
            // distance from the camera.
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;

            if (target1 != null)
            {
                target1.transform.position = curPosition;
                // Stores local coordinates, the same space the bound checks below use.
                if (GameManager.instance.tempmovableBool[3] == true)
                {
                    GameManager.instance.tempmovableX[3] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[3] = target1.transform.localPosition.y;
                }
            }

        } //if isMouseDrag

        // Runs while slot 3 is selected, whether or not it is being dragged, and the first failing
        // test wins. For example, a local position of (350, 0) exceeds xMax and shows red (1, 0,
        // 0), while (0, 0) passes all four tests and restores green (0, 1, 0.09).
        if (GameManager.instance.tempmovableBool[3])
        {
            if(transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjects[3].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if(transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjects[3].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if(transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjects[3].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else if(transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjects[3].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
            }
            else
            {
                GameManager.instance.activateobjects[3].transform.GetComponent<UI2DSprite>().color = new Color(0, 1, 0.09f);
            }
        }

        // These run on every release frame even when slot 3 is not selected. Each bound is tested
        // separately, so an object at (400, 400) calls EditMenuCloseClick twice.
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
