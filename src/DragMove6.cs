/*
 * Lets the user select one layout object, slot 5 in GameManager's shared arrays, with a left
 * click, drag it at a fixed depth in front of GameManager.mycamera, and see it turn red when its
 * local position leaves a fixed rectangle. On a press, Update raycasts for the clicked object and
 * then does one of two things. If slot 5 is already selected and this object was hit, it starts a
 * drag. If no other slot is flagged, it claims the selection by setting tempmovableBool[5],
 * opening the edit menu and switching off every other slot's collider and DragMove component.
 * While dragging, it moves the object and writes its local x and y into tempmovableX[5] and
 * tempmovableY[5]; a release outside the rectangle calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove6 : MonoBehaviour
{
   
    /// <summary>
    /// Screen-space point of the object at the moment a drag starts; only its z, the depth from the
    /// camera, is reused, so the cursor is projected back onto that same depth every frame.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the point under the cursor at press time, added back
    /// each frame so the object keeps the spot that was grabbed instead of snapping its pivot to
    /// the cursor. Example: object at x 2.0 with the cursor mapping to 1.5 gives an offset of 0.5;
    /// when the cursor later maps to 3.0 the object is placed at 3.5.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object hit by the latest left press, or null after a miss or a release; the drag step moves
    /// this object.
    /// </summary>
    private GameObject target1;
    

    /// <summary>
    /// True from a press that started a drag until the next release; OnEnable and mouse up both
    /// reset it.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Limits on transform.localPosition: x from -340 to 340 and y from -210 to 370 count as
    /// inside, edges included, because the checks below use strict greater-than and less-than.
    /// </summary>
    public float xMax = 340.0f;
    public float xMin = -340.0f;
    public float yMax = 370.0f;
    public float yMin = -210.0f;

    /// <summary>
    /// Clears drag state whenever the component is enabled, for instance when the selection branch
    /// re-enables it, so a stale target or drag flag is not carried over.
    /// </summary>
    void OnEnable()
    {
        isMouseDrag = false;
        target1 = null;
    }
    /// <summary>
    /// Casts a ray from GameManager.mycamera through the cursor and returns the GameObject of the
    /// first collider hit, or null on a miss. No maximum distance is passed, and disabled colliders
    /// cannot be hit, which is how the collider switching below limits what a click can pick.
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

    // Update is called once per frame
    void Update()
    {
        // Picking happens only on the frame the left button goes down, and nothing is picked while
        // the edit menu is open.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hitInfo;
            target1 = ReturnClickedObject(out hitInfo);
            if (target1 != null && GameManager.instance.EditMenu.activeSelf == false)
            {
                // A drag starts only if slot 5 is already selected and the click landed on this
                // object. Because this check runs before the selection branch, the click that
                // first selects the object does not drag it; a later press does.
                if(GameManager.instance.tempmovableBool[5] == true && target1 == gameObject)
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);

                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

                }
                // Selection branch: the hit object must be named movable6 and every slot flag from
                // 0 to 29 except 5 must be false. Slot 5's own flag is not tested, so this branch
                // also runs when this object is already selected.
                if (target1.name == "movable6" && GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[3] == false &&
                GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[0] == false && GameManager.instance.tempmovableBool[6] == false && GameManager.instance.tempmovableBool[7] == false &&
                GameManager.instance.tempmovableBool[8] == false && GameManager.instance.tempmovableBool[9] == false &&GameManager.instance.tempmovableBool[10] == false &&
                GameManager.instance.tempmovableBool[11] == false && GameManager.instance.tempmovableBool[12] == false && GameManager.instance.tempmovableBool[13] == false &&
                GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false && GameManager.instance.tempmovableBool[16] == false &&
                GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false && GameManager.instance.tempmovableBool[19] == false &&
                GameManager.instance.tempmovableBool[20] == false && GameManager.instance.tempmovableBool[21] == false && GameManager.instance.tempmovableBool[22] == false &&
                GameManager.instance.tempmovableBool[23] == false && GameManager.instance.tempmovableBool[24] == false && GameManager.instance.tempmovableBool[25] == false &&
                GameManager.instance.tempmovableBool[26] == false && GameManager.instance.tempmovableBool[27] == false && GameManager.instance.tempmovableBool[28] == false && GameManager.instance.tempmovableBool[29] == false)
                {


                    // Clears the first activateobjects.Length flags before marking slot 5, so
                    // tempmovableBool needs at least that many entries.
                    for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                    {
                        GameManager.instance.tempmovableBool[i] = false;
                    }


                    GameManager.instance.tempmovableBool[5] = true;
                    GameManager.instance.EditMenu.SetActive(true);
                    // Shows slot 5's layer value from tempmovableLY in the edit menu label and
                    // paints its sprite green, the same color used below for an in-bounds
                    // position.
                    GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[5];
                    GameManager.instance.activateobjects[5].transform.GetComponent<UI2DSprite>().color = new Color(0, 1.0f, 0.09f);
                    // Turns every slot's BoxCollider off and then turns slot 5's back on, so later
                    // raycasts can hit only this object among the slots; the exit-layout child
                    // collider is switched off as well.
                    for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                    {
                        GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;
                    }
                    GameManager.instance.activateobjects[5].transform.GetComponent<BoxCollider>().enabled = true;
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    // Disables the DragMove component on every other slot and keeps this one
                    // enabled, so among these components only this Update keeps running. Slot n is
                    // expected to carry DragMove n+1; if a slot lacks it, GetComponent returns
                    // null and the assignment throws.
                    GameManager.instance.activateobjects[0].transform.GetComponent<DragMove1>().enabled = false;
                    GameManager.instance.activateobjects[1].transform.GetComponent<DragMove2>().enabled = false;
                    GameManager.instance.activateobjects[2].transform.GetComponent<DragMove3>().enabled = false;
                    GameManager.instance.activateobjects[3].transform.GetComponent<DragMove4>().enabled = false;
                    GameManager.instance.activateobjects[4].transform.GetComponent<DragMove5>().enabled = false;
                    GameManager.instance.activateobjects[5].transform.GetComponent<DragMove6>().enabled = true;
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
            }
        }

        // Handling the release before the move step means the object is not moved on the release
        // frame.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
        // Runs every frame of a drag: the cursor's x and y plus the stored depth are turned into a
        // world point, and offset is added to it.
        if (isMouseDrag)
        {
            // track mouse position.
            Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

            // convert screen position to world position with offset changes.
            Vector3 currentPosition = GameManager.instance.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;

            // It will update target gameobject's current postion.
            if (target1 != null)
            {
                target1.transform.position = currentPosition;

                // The world position is set first, and the resulting local x and y are what get
                // saved for slot 5.
                if (GameManager.instance.tempmovableBool[5] == true)
                {
                    GameManager.instance.tempmovableX[5] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[5] = target1.transform.localPosition.y;
                }
            }
        }

        // Each frame while slot 5 is selected, the sprite is red if the local position is outside
        // any limit and green otherwise. Example: local (350, 0) fails x > 340 and turns red,
        // while (340, 370) stays green.
        if (GameManager.instance.tempmovableBool[5] == true)
        {
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjects[5].transform.GetComponent<UI2DSprite>().color = new Color(1.0f, 0, 0);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjects[5].transform.GetComponent<UI2DSprite>().color = new Color(1.0f, 0, 0);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjects[5].transform.GetComponent<UI2DSprite>().color = new Color(1.0f, 0, 0);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjects[5].transform.GetComponent<UI2DSprite>().color = new Color(1.0f, 0, 0);
            }
            else {
                GameManager.instance.activateobjects[5].transform.GetComponent<UI2DSprite>().color = new Color(0, 1.0f, 0.09f);
            }
        }

        // On the release frame, each limit that is crossed calls EditMenuCloseClick on its own, so
        // a position beyond both an x limit and a y limit, such as (400, 400), makes two calls in
        // one frame. These checks run whether or not tempmovableBool[5] is set.
        if(this.transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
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
