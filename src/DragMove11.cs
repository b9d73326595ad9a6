/*
 * Lets the user select and then drag one layout object, the entry at index 10 of GameManager's
 * activateobjects and tempmovable arrays, using the left mouse button. Clicking the object named
 * "movable11" while no other entry is selected opens the edit menu, shows the object's layer and
 * disables every other entry's collider and drag script. A later press on this object while the
 * edit menu is hidden starts a drag. The drag follows the cursor and writes the local X and Y into
 * tempmovableX and tempmovableY. While the object is selected it is tinted red outside the
 * xMin..xMax, yMin..yMax box and green inside it. Releasing the button outside the box calls
 * EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove11 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the object at press time. Only its z (depth) is reused, so the
    /// cursor is converted to world space at the object's own distance from the camera.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the cursor at press time, kept so the object does not
    /// jump to put its pivot under the cursor. For example, an object at (2,1,0) with the cursor at
    /// (1.5,1,0) gives (0.5,0,0), so a cursor later at (3,1,0) places it at (3.5,1,0).
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Set by a press that starts a drag and cleared on the next release; Update moves the object
    /// only while it is true.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Casts a ray from GameManager's camera through the mouse position and returns the GameObject
    /// of the collider hit, or null when nothing is hit.
    /// </summary>
    private GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }
    /// <summary>
    /// Object returned by the latest press raycast. It is cleared on release and on enable, and the
    /// drag step moves it only when it is not null.
    /// </summary>
    private GameObject target1;

    /// <summary>
    /// Resets the drag state each time the component is enabled again (the selection code below
    /// toggles these scripts), so an interrupted drag does not resume.
    /// </summary>
    private void OnEnable()
    {
        isMouseDrag = false;
        target1 = null;
    }
    /// <summary>
    /// Limits of the allowed area in local coordinates. The tint and the release check compare
    /// localPosition against them, and each test is strict, so a value exactly on a limit counts as
    /// inside.
    /// </summary>
    public float xMax = 340f;
    public float xMin = -340f;
    public float yMax = 370f;
    public float yMin = -210f;
    private void Update()
    {
        // A press can do two independent things: start a drag of an already selected object, and
        // select this object for editing.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);

            // Both actions need a raycast hit and a hidden edit menu.
            if (target1 != null && !GameManager.instance.EditMenu.activeSelf)
            {
                // A drag starts only if this entry is already selected (flag 10) and the ray hit
                // this very GameObject. The flag is checked before the selection block below sets
                // it, so the press that selects the object never also starts a drag.
                if (GameManager.instance.tempmovableBool[10] && target1 == gameObject)
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }

                // Selection needs a matching name and every other flag, indices 0 to 29 except 10,
                // to be false. This lets only one object be selected through this path at a time.
                if (target1.name == "movable11" && !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] &&
                    !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] &&
                    !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] &&
                    !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16] &&
                    !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21] &&
                    !GameManager.instance.tempmovableBool[22] && !GameManager.instance.tempmovableBool[23] && !GameManager.instance.tempmovableBool[24] && !GameManager.instance.tempmovableBool[25] && !GameManager.instance.tempmovableBool[26] &&
                    !GameManager.instance.tempmovableBool[27] && !GameManager.instance.tempmovableBool[28] && !GameManager.instance.tempmovableBool[29])
                {
                    // Clears every selection flag and then sets only index 10, so exactly one
                    // entry is marked as selected.
                    for (int c = 0; c < GameManager.instance.activateobjects.Length; c++)
                    {
                        GameManager.instance.tempmovableBool[c] = false;
                    }
                    GameManager.instance.tempmovableBool[10] = true;

                    GameManager.instance.EditMenu.SetActive(true);

                    // Shows this entry's stored layer value in the edit menu label.
                    GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[10].ToString();

                    // Green tint marks the selected object while it is inside the limits.
                    GameManager.instance.activateobjects[10].transform.GetComponent<UI2DSprite>().color = new Color(0, 1, 0.09f, 1);

                    // Turns off every entry's collider and then re-enables only this one, so later
                    // raycasts can hit no other entry. The exit button's collider is also turned
                    // off.
                    for (int c = 0; c < GameManager.instance.activateobjects.Length; c++)
                    {
                        GameManager.instance.activateobjects[c].transform.GetComponent<BoxCollider>().enabled = false;
                    }
                    GameManager.instance.activateobjects[10].transform.GetComponent<BoxCollider>().enabled = true;
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                    // Disables the drag script on every other entry and keeps this one enabled, so
                    // only this component still runs Update and reacts to the mouse.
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
                    GameManager.instance.activateobjects[10].transform.GetComponent<DragMove11>().enabled = true;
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
        // Release is handled before the drag step, so the object is not moved again on the release
        // frame.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
        if (isMouseDrag)
        {
            // Rebuilds the cursor point at the depth captured at press time, converts it to world
            // space and adds the grab offset.
            Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 currentPosition = GameManager.instance.mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;
            if (target1 != null)
            {
                target1.transform.position = currentPosition;
                // The saved values are local coordinates, the same space the limit checks below
                // use.
                if (GameManager.instance.tempmovableBool[10])
                {
                    GameManager.instance.tempmovableX[10] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[10] = target1.transform.localPosition.y;
                }
            }
        }
        // Retints the object every frame while it is selected. For example, a localPosition of
        // (400, 0) is red because 400 > 340, (0, -250) is red because -250 < -210, and (0, 0) is
        // green.
        if (GameManager.instance.tempmovableBool[10])
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjects[10].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0, 1);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjects[10].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0, 1);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjects[10].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0, 1);
            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjects[10].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0, 1);
            }
            else
            {
                GameManager.instance.activateobjects[10].transform.GetComponent<UI2DSprite>().color = new Color(0, 1, 0.09f, 1);
            }
        }


        // On the release frame, a position outside the limits calls EditMenuCloseClick. The four
        // checks are independent, so a position outside on both axes, such as (400, 380), makes
        // two calls in the same frame. These checks ignore flag 10 but run only while this
        // component is enabled.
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
    }
}
