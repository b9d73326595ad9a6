/*
 * Lets the user select and drag one layout object, slot 14 in GameManager's shared arrays, and
 * flags it when it leaves an allowed rectangle. On a left click it raycasts from GameManager's
 * camera. Clicking the object named movable15 while no other slot is flagged makes slot 14 the
 * only selected slot, opens the edit menu, and turns off the colliders and drag scripts of the
 * other slots. A drag starts only on a later click on this object, while slot 14 is flagged and
 * the edit menu is inactive, and it writes the local x and y back into GameManager's arrays. Each
 * frame the selected sprite turns red outside the bounds and green inside, and releasing the
 * button outside them calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove15 : MonoBehaviour
{
    /// <summary>
    /// Only the z of this screen-space point is used, to keep the dragged object at the screen
    /// depth it had when the drag began.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the cursor at drag start. Adding it back each frame
    /// keeps the grabbed point under the cursor instead of snapping the pivot to it.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Whatever the last left click hit, which may be another object. It is cleared on release and
    /// is moved only while isMouseDrag is true, which is set only when the hit object is this one.
    /// </summary>
    private GameObject target1;

    /// <summary>
    /// True from a qualifying press until the next release of the left button.
    /// </summary>
    public bool isMouseDrag;

    /// <summary>
    /// Local-position bounds, inclusive. With the defaults, x from -340 to 340 and y from -210 to
    /// 370 counts as inside, so x = 340 stays green and x = 340.5 turns red.
    /// </summary>
    public float xMax = 340;
    public float xMin = -340;
    public float yMax = 370;
    public float yMin = -210;

    /// <summary>
    /// Clears drag state whenever the component is enabled, so a drag cut off by disabling the
    /// component does not resume when it is enabled again.
    /// </summary>
    void OnEnable()
    {
        isMouseDrag = false;
        target1 = null;
    }

    /// <summary>
    /// Casts a ray from GameManager's camera through the mouse position and returns the hit
    /// collider's GameObject, or null when nothing is hit.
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

            if (target1 != null)
            {
                if(GameManager.instance.EditMenu.activeSelf == false)
                {
                    // A drag begins only when slot 14 is already flagged and the click hit this
                    // very object. On the click that selects it, the flag is still false here
                    // because selection happens below, so that click doesn't start a drag.
                    if(GameManager.instance.tempmovableBool[14] == true && target1 == gameObject)
                    {
                        isMouseDrag = true;
                        // The object's screen depth lets ScreenToWorldPoint map the 2D cursor back
                        // onto the same plane.
                        screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                        offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                    }

                    // Selection needs the clicked object to be named movable15 and every other
                    // slot from 0 to 29 to be unflagged. Slot 14 itself isn't tested, so clicking
                    // it again while it is selected passes too.
                    if(target1.name == "movable15" && GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[3] == false
                    && GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[5] == false && GameManager.instance.tempmovableBool[6] == false
                    && GameManager.instance.tempmovableBool[7] == false && GameManager.instance.tempmovableBool[8] == false && GameManager.instance.tempmovableBool[9] == false
                    && GameManager.instance.tempmovableBool[10] == false && GameManager.instance.tempmovableBool[11] == false && GameManager.instance.tempmovableBool[12] == false
                    && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[0] == false && GameManager.instance.tempmovableBool[15] == false
                    && GameManager.instance.tempmovableBool[16] == false && GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false
                    && GameManager.instance.tempmovableBool[19] == false && GameManager.instance.tempmovableBool[20] == false && GameManager.instance.tempmovableBool[21] == false
                    && GameManager.instance.tempmovableBool[22] == false && GameManager.instance.tempmovableBool[23] == false && GameManager.instance.tempmovableBool[24] == false
                    && GameManager.instance.tempmovableBool[25] == false && GameManager.instance.tempmovableBool[26] == false && GameManager.instance.tempmovableBool[27] == false
                    && GameManager.instance.tempmovableBool[28] == false && GameManager.instance.tempmovableBool[29] == false)
                    {
                        // Every flag is cleared first. The loop indexes tempmovableBool by
                        // activateobjects.Length, so tempmovableBool must be at least that long.
                        for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                        {
                            GameManager.instance.tempmovableBool[i] = false;
                        }
                        GameManager.instance.tempmovableBool[14] = true;
                        GameManager.instance.EditMenu.SetActive(true);
                        // The label shows this slot's layer value, for example "Layer : 3" when
                        // tempmovableLY[14] is 3.
                        GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[14];
                        // The green highlight marks the selected object, and the bounds check
                        // below reuses this colour for "inside".
                        GameManager.instance.activateobjects[14].transform.GetComponent<UI2DSprite>().color = new Color(0f, 1f,0.09f);
                        // All colliders are disabled, then only slot 14's and not ExitLayout's
                        // child collider are left on, so later raycasts can reach only the
                        // selected object.
                        for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                        {
                            GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;
                        }
                        GameManager.instance.activateobjects[14].transform.GetComponent<BoxCollider>().enabled = true;
                        GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                        // Every other slot's drag script is turned off and this one is kept on, so
                        // only this component's Update keeps reacting to the mouse while slot 14
                        // is selected.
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
                        GameManager.instance.activateobjects[14].transform.GetComponent<DragMove15>().enabled = true;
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
        }

        // Releasing ends any drag. Because this runs after the press block, a press and a release
        // in the same frame leave no drag active.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        if (isMouseDrag)
        {
            // If the press was 2 units right of the pivot, offset.x is -2, so the pivot stays 2
            // units left of the cursor as it moves.
            Vector3 mousePos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 currentPosition = GameManager.instance.mycamera.ScreenToWorldPoint(mousePos) + offset;
            if (target1 != null)
            {
                target1.transform.position = currentPosition;

                // The stored values are local coordinates even though the move above sets the
                // world position, which matches the local-space bounds used below.
                if (GameManager.instance.tempmovableBool[14] == true)
                {
                    GameManager.instance.tempmovableX[14] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[14] = target1.transform.localPosition.y;
                }
            }
        }

        // Recolours every frame while selected, so the sprite turns red as soon as a drag leaves
        // the rectangle and green again when it returns. The test reads this object's local
        // position but colours the sprite on activateobjects[14].
        if(GameManager.instance.tempmovableBool[14] == true)
        {
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjects[14].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjects[14].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjects[14].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjects[14].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.activateobjects[14].transform.GetComponent<UI2DSprite>().color = new Color(0f, 1f, 0.09f);
            }
        }
        

        // On the release frame each exceeded bound calls EditMenuCloseClick on its own, so a
        // position past both an x and a y bound, such as (400, 400), calls it twice. These checks
        // run whether or not slot 14 is selected.
        if (this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0)) 
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (this.transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }

        if (this.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (this.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
    }

}
