/*
 * Handles click selection, dragging and bounds feedback for slot 6 of GameManager's shared layout
 * arrays, the object named movable7. A press raycasts from GameManager.mycamera; if slot 6 is
 * already selected and this object was hit, a drag begins. If every other slot's flag is false,
 * the script selects slot 6 instead: it sets tempmovableBool[6], opens the edit menu, and disables
 * all other slot colliders and DragMove components. Dragging moves the object at a constant camera
 * depth and records its local x and y in tempmovableX[6] and tempmovableY[6]. The sprite is tinted
 * red or green by a fixed rectangle, and releasing outside that rectangle calls
 * EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove7 : MonoBehaviour
{
    /// <summary>
    /// Screen position of the object when a drag begins; only its z is used afterward, so every
    /// frame's cursor projection lands at the same distance from the camera.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// Difference between the object's world position and the cursor's world point at press time,
    /// added back while dragging so the grabbed spot stays under the cursor. Example: object at y
    /// 1.0 and cursor at y 0.8 gives an offset of 0.2, so a cursor at y 2.0 places the object at y
    /// 2.2.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object returned by the last left-press raycast, or null after a miss or a release; it is the
    /// object that the drag moves.
    /// </summary>
    private GameObject target1;


    /// <summary>
    /// Set when a drag starts and cleared on mouse up and on enable.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Local-position bounds: x may be from -340 to 340 and y from -210 to 370, both edges allowed,
    /// since the tests are strict comparisons.
    /// </summary>
    public float xMax = 340.0f;
    public float xMin = -340.0f;
    public float yMax = 370.0f;
    public float yMin = -210.0f;

    /// <summary>
    /// Resets drag state on every enable, including when the selection branch enables this
    /// component, so an old target or drag flag does not carry into the new session.
    /// </summary>
    void OnEnable()
    {
        isMouseDrag = false;
        target1 = null;
    }
    /// <summary>
    /// Builds a ray from GameManager.mycamera through the cursor and returns the first collider's
    /// GameObject, or null if nothing is hit. No distance limit is passed, and colliders switched
    /// off by a selection are not hit.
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
        // Picking happens only on the frame the left button goes down, and only while the edit
        // menu is closed.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hitInfo;
            target1 = ReturnClickedObject(out hitInfo);
            if (target1 != null && GameManager.instance.EditMenu.activeSelf == false)
            {
                // Dragging needs slot 6 already selected and a hit on this object; since this
                // check comes before selection, the click that first selects the object does not
                // start a drag.
                if(GameManager.instance.tempmovableBool[6] == true && target1 == gameObject)
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);

                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

                }


                // Selection requires the hit object to be named movable7 and every flag from 0 to
                // 29 other than 6 to be false; flag 6 itself is not checked, so a click on an
                // already selected object repeats this setup.
                if (target1.name == "movable7" && GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[3] == false &&
                GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[5] == false && GameManager.instance.tempmovableBool[0] == false && GameManager.instance.tempmovableBool[7] == false &&
                GameManager.instance.tempmovableBool[8] == false && GameManager.instance.tempmovableBool[9] == false && GameManager.instance.tempmovableBool[10] == false &&
                GameManager.instance.tempmovableBool[11] == false && GameManager.instance.tempmovableBool[12] == false && GameManager.instance.tempmovableBool[13] == false &&
                GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false && GameManager.instance.tempmovableBool[16] == false &&
                GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false && GameManager.instance.tempmovableBool[19] == false &&
                GameManager.instance.tempmovableBool[20] == false && GameManager.instance.tempmovableBool[21] == false && GameManager.instance.tempmovableBool[22] == false &&
                GameManager.instance.tempmovableBool[23] == false && GameManager.instance.tempmovableBool[24] == false && GameManager.instance.tempmovableBool[25] == false && GameManager.instance.tempmovableBool[26] == false &&
                GameManager.instance.tempmovableBool[27] == false && GameManager.instance.tempmovableBool[28] == false && GameManager.instance.tempmovableBool[29] == false)
                {


                    // Resets the first activateobjects.Length flags, so tempmovableBool must be at
                    // least that long, and then marks slot 6 as selected.
                    for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                    {
                        GameManager.instance.tempmovableBool[i] = false;
                    }


                    GameManager.instance.tempmovableBool[6] = true;
                    GameManager.instance.EditMenu.SetActive(true);
                    // Writes slot 6's layer value from tempmovableLY into the edit menu label and
                    // colors its sprite green, the color used below for an in-bounds position.
                    GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[6];
                    GameManager.instance.activateobjects[6].transform.GetComponent<UI2DSprite>().color = new Color(0, 1.0f, 0.09f);
                    // Switches every slot collider off and then restores slot 6's, so raycasts can
                    // reach only this object among the slots; the exit-layout child collider is
                    // also turned off.
                    for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                    {
                        GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;
                    }
                    GameManager.instance.activateobjects[6].transform.GetComponent<BoxCollider>().enabled = true;
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    // Turns off each other slot's DragMove component and leaves this one on. Slot
                    // n must carry DragMove n+1, otherwise GetComponent returns null and the
                    // assignment throws.
                    GameManager.instance.activateobjects[0].transform.GetComponent<DragMove1>().enabled = false;
                    GameManager.instance.activateobjects[1].transform.GetComponent<DragMove2>().enabled = false;
                    GameManager.instance.activateobjects[2].transform.GetComponent<DragMove3>().enabled = false;
                    GameManager.instance.activateobjects[3].transform.GetComponent<DragMove4>().enabled = false;
                    GameManager.instance.activateobjects[4].transform.GetComponent<DragMove5>().enabled = false;
                    GameManager.instance.activateobjects[5].transform.GetComponent<DragMove6>().enabled = false;
                    GameManager.instance.activateobjects[6].transform.GetComponent<DragMove7>().enabled = true;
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

        // The release is handled before the move step, so the object does not move on the frame
        // the button is let go.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
        // During a drag, the cursor's screen x and y at the stored depth are mapped to world
        // space, and offset is added before the object is placed.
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

                // The world position is applied first, and the resulting local x and y are saved
                // into slot 6's position arrays.
                if (GameManager.instance.tempmovableBool[6] == true)
                {
                    GameManager.instance.tempmovableX[6] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[6] = target1.transform.localPosition.y;
                }
            }
        }

        // While slot 6 is selected, the sprite is recolored every frame: red if any limit is
        // exceeded, green otherwise. Example: local y of -215 is below -210 and turns red, while
        // -210 stays green.
        if (GameManager.instance.tempmovableBool[6] == true)
        {
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjects[6].transform.GetComponent<UI2DSprite>().color = new Color(1.0f, 0, 0);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjects[6].transform.GetComponent<UI2DSprite>().color = new Color(1.0f, 0, 0);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjects[6].transform.GetComponent<UI2DSprite>().color = new Color(1.0f, 0, 0);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjects[6].transform.GetComponent<UI2DSprite>().color = new Color(1.0f, 0, 0);
            }
            else
            {
                GameManager.instance.activateobjects[6].transform.GetComponent<UI2DSprite>().color = new Color(0, 1.0f, 0.09f);
            }
        }

        // On the release frame, each crossed limit calls EditMenuCloseClick separately, so a
        // position such as (-400, 500) triggers two calls. These checks do not test
        // tempmovableBool[6].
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
