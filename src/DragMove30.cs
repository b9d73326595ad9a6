/*
 * Lets the object in slot index 29 of the shared GameManager arrays be picked for editing and then
 * dragged with the left mouse button. Each press raycasts from the GameManager camera. Clicking
 * the object named movable30 while no other slot is flagged selects it: the edit menu opens, and
 * all other slots lose their colliders and drag scripts. A later press on the object, with its
 * flag set, begins a drag. During a drag, the object follows the cursor, its local x and y are
 * copied into GameManager, and its sprite is tinted red or green against the bounds. A release
 * outside the bounds closes the edit menu.
 */
using UnityEngine;

public class DragMove30 : MonoBehaviour
{
    /// <summary>
    /// Only the z component is used later. It holds the camera depth at press time, which keeps the
    /// object in its plane while dragged.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// Difference between the object's world position and the cursor's world point at press time.
    /// Adding it back keeps the grab point under the cursor. Example: object (0, 0, 4) and cursor
    /// point (0.3, 0.5, 4) give an offset of (-0.3, -0.5, 0).
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Hit result of the most recent press, or null after a release. The move step also checks it
    /// for null.
    /// </summary>
    private GameObject target1;
    public bool isMouseDrag;
    /// <summary>
    /// Allowed range for the local position, in the parent's units. Outside it, the selected sprite
    /// is red and a release closes the edit menu.
    /// </summary>
    public float xMax = 340;
    public float xMin = -340;
    public float yMax = 370;
    public float yMin = -210;

	/// <summary>
	/// Resets dragging when the component is turned back on, because selection code in other slots
	/// disables and re-enables these scripts.
	/// </summary>
	void OnEnable(){
		isMouseDrag = false;
		target1 = null;
	}

    /// <summary>
    /// Builds a ray from the GameManager camera through the cursor and returns the GameObject of
    /// the hit collider, or null on a miss. The raycast data is passed out through hit.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
	    var clickedObject = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
		var finalObj=Physics.Raycast(clickedObject.origin, clickedObject.direction * 10.0f, out hit) ? hit.collider.gameObject : null; 
			return finalObj;		 
    }
   
    private void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            // Nothing is selected or dragged while the edit menu is open.
            if (target1 != null && GameManager.instance.EditMenu.activeSelf == false)
            {
				
				// A drag begins only when this slot's flag is already true and the press hit this
				// object. The selecting press sets the flag further down, so it never starts a
				// drag itself.
				if (GameManager.instance.tempmovableBool[30 - 1] == true && target1 == gameObject) {
						isMouseDrag = true;
						screenPosition = GameManager.instance.mycamera.WorldToScreenPoint (target1.transform.position);
						offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				// Selection needs the name movable30 and all other slot flags, indices 0 through
				// 28, to be false. While another slot is selected, this one cannot be taken.
				if (target1.name == "movable30" && GameManager.instance.tempmovableBool[2 - 1] != true && GameManager.instance.tempmovableBool[3 - 1] != true && GameManager.instance.tempmovableBool[4 - 1] != true
                && GameManager.instance.tempmovableBool[5 - 1] != true && GameManager.instance.tempmovableBool[6 - 1] != true && GameManager.instance.tempmovableBool[7 - 1] != true
                && GameManager.instance.tempmovableBool[8 - 1] != true && GameManager.instance.tempmovableBool[9 - 1] != true && GameManager.instance.tempmovableBool[10 - 1] != true
                 && GameManager.instance.tempmovableBool[11 - 1] != true && GameManager.instance.tempmovableBool[12 - 1] != true && GameManager.instance.tempmovableBool[13 - 1] != true
                 && GameManager.instance.tempmovableBool[14 - 1] != true && GameManager.instance.tempmovableBool[15 - 1] != true && GameManager.instance.tempmovableBool[16 - 1] != true
                 && GameManager.instance.tempmovableBool[17 - 1] != true && GameManager.instance.tempmovableBool[18 - 1] != true && GameManager.instance.tempmovableBool[19 - 1] != true
                 && GameManager.instance.tempmovableBool[20 - 1] != true && GameManager.instance.tempmovableBool[21 - 1] != true && GameManager.instance.tempmovableBool[22 - 1] != true
                 && GameManager.instance.tempmovableBool[23 - 1] != true && GameManager.instance.tempmovableBool[24 - 1] != true && GameManager.instance.tempmovableBool[25 - 1] != true
                 && GameManager.instance.tempmovableBool[26 - 1] != true && GameManager.instance.tempmovableBool[27 - 1] != true && GameManager.instance.tempmovableBool[28 - 1] != true
                && GameManager.instance.tempmovableBool[29 - 1] != true && GameManager.instance.tempmovableBool[0] != true
				)
                {
                    // The clearing loop runs over activateobjects.Length entries, which
                    // tempmovableBool must not be shorter than.
                    for(int i=0;i< GameManager.instance.activateobjects.Length; i++)
                    {
						GameManager.instance.tempmovableBool [i] = false;
                    }

					// Flags this slot, shows the edit menu with its layer number from
					// tempmovableLY, and sets the green inside-bounds tint.
					GameManager.instance.tempmovableBool [30 - 1] = true;
					GameManager.instance.EditMenu.SetActive(true);
					GameManager.instance.editMenuLayerLabel.text =  "Layer : "+GameManager.instance.tempmovableLY [30 - 1];
                    GameManager.instance.activateobjects[30 - 1].transform.GetComponent<UI2DSprite>().color = new Color(0, 1f, 0.09f);
                    // Disables the collider on every slot, then restores this slot's collider,
                    // leaving this object as the only slot the raycast can hit. ExitLayout's child
                    // collider is also disabled.
                    for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                    {
                        GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;
                    }
                    GameManager.instance.activateobjects[30 - 1].transform.GetComponent<BoxCollider>().enabled = true;
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

					

					// Switches off the drag scripts on slots 0 through 28 and leaves this one
					// enabled. These calls expect each slot to carry its matching DragMove script.
					GameManager.instance.activateobjects [0].transform.GetComponent<DragMove1> ().enabled = false;

					GameManager.instance.activateobjects [1].transform.GetComponent<DragMove2> ().enabled = false;

					GameManager.instance.activateobjects [2].transform.GetComponent<DragMove3> ().enabled = false;

					GameManager.instance.activateobjects [3].transform.GetComponent<DragMove4> ().enabled = false;

					GameManager.instance.activateobjects [4].transform.GetComponent<DragMove5> ().enabled = false;

					GameManager.instance.activateobjects [5].transform.GetComponent<DragMove6> ().enabled = false;

					GameManager.instance.activateobjects [6].transform.GetComponent<DragMove7> ().enabled = false;

					GameManager.instance.activateobjects [7].transform.GetComponent<DragMove8> ().enabled = false;

					GameManager.instance.activateobjects [8].transform.GetComponent<DragMove9> ().enabled = false;

					GameManager.instance.activateobjects [9].transform.GetComponent<DragMove10> ().enabled = false;

					GameManager.instance.activateobjects [10].transform.GetComponent<DragMove11> ().enabled = false;

					GameManager.instance.activateobjects [11].transform.GetComponent<DragMove12> ().enabled = false;

					GameManager.instance.activateobjects [12].transform.GetComponent<DragMove13> ().enabled = false;

					GameManager.instance.activateobjects [13].transform.GetComponent<DragMove14> ().enabled = false;

					GameManager.instance.activateobjects [14].transform.GetComponent<DragMove15> ().enabled = false;

					GameManager.instance.activateobjects [15].transform.GetComponent<DragMove16> ().enabled = false;

					GameManager.instance.activateobjects [16].transform.GetComponent<DragMove17> ().enabled = false;

					GameManager.instance.activateobjects [17].transform.GetComponent<DragMove18> ().enabled = false;

					GameManager.instance.activateobjects [18].transform.GetComponent<DragMove19> ().enabled = false;

					GameManager.instance.activateobjects [19].transform.GetComponent<DragMove20> ().enabled = false;

					GameManager.instance.activateobjects [20].transform.GetComponent<DragMove21> ().enabled = false;

					GameManager.instance.activateobjects [21].transform.GetComponent<DragMove22> ().enabled = false;

					GameManager.instance.activateobjects [22].transform.GetComponent<DragMove23> ().enabled = false;

					GameManager.instance.activateobjects [23].transform.GetComponent<DragMove24> ().enabled = false;

					GameManager.instance.activateobjects [24].transform.GetComponent<DragMove25> ().enabled = false;

					GameManager.instance.activateobjects [25].transform.GetComponent<DragMove26> ().enabled = false;

					GameManager.instance.activateobjects [26].transform.GetComponent<DragMove27> ().enabled = false;

					GameManager.instance.activateobjects [27].transform.GetComponent<DragMove28> ().enabled = false;

					GameManager.instance.activateobjects [28].transform.GetComponent<DragMove29> ().enabled = false;

					GameManager.instance.activateobjects [30 - 1].transform.GetComponent<DragMove30> ().enabled = true;
                }

			}
        }
		
		// Releasing the button stops dragging and clears the target before the move step runs, so
		// the release frame does not move the object.
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			target1 = null;
		}
        if (isMouseDrag)
        {
            // Converts the cursor to world space at the press-time depth and applies the offset.
            // With the example offset, a cursor point of (1.3, 1.5, 4) puts the object at (1.0,
            // 1.0, 4).
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 currentPosition = GameManager.instance.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
            if (target1 != null)
            {
                target1.transform.position = currentPosition;
                if (GameManager.instance.tempmovableBool[30 - 1] == true)
                {
						// Records the local position, not the world position, into this slot's x
						// and y entries while it is selected.
						GameManager.instance.tempmovableX [30 - 1] = target1.transform.localPosition.x;
						GameManager.instance.tempmovableY [30 - 1] = target1.transform.localPosition.y;
                }
            }
        }
        // Re-evaluated every frame while the slot is selected. The first exceeded limit gives red;
        // only a position within both ranges gives green. Example: local (0, -250) is below yMin =
        // -210 and turns red.
        if (GameManager.instance.tempmovableBool[30 - 1] == true)
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjects[30 - 1].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);
                
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjects[30 - 1].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);

            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjects[30 - 1].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);

            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjects[30 - 1].transform.GetComponent<UI2DSprite>().color = new Color(1, 0, 0);

            }
            else
            {
                GameManager.instance.activateobjects[30 - 1].transform.GetComponent<UI2DSprite>().color = new Color(0, 1f, 0.09f);

            }
        }

        // Applies to any enabled instance on release, whether or not it is selected. The four
        // checks are independent, so a release at local (-400, -300), below both xMin and yMin,
        // calls EditMenuCloseClick twice.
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
