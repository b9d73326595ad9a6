/*
 * Lets the user select one layout item, slot 8 in the arrays shared through GameManager, drag it,
 * and see when it leaves a fixed rectangle. A left press on the object named movable9, while no
 * other slot flag in tempmovableBool is set, marks slot 8 as selected and opens the edit menu. The
 * same press disables the colliders and drag scripts of the other items, so only this item keeps
 * reacting. A later press on this object while the edit menu is hidden starts a drag, and each
 * frame the drag stores the new local position in tempmovableX and tempmovableY. The sprite shows
 * red outside the bounds and green inside, and releasing outside calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove9 : MonoBehaviour 
{
	/// <summary>
	/// Screen-space position of the object when it was grabbed. Only its z is reused, so the cursor
	/// is projected onto the object's own depth while dragging.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object and the cursor's projected point when it was grabbed,
	/// added back each frame so the object does not jump to the cursor. For example, object (4,2)
	/// and cursor (3,2) give offset (1,0), so a cursor at (5,2) puts the object at (6,2).
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// GameObject hit by the latest left press. It is null after a miss or after release, which
	/// stops position writes.
	/// </summary>
	private GameObject target1;
	public bool isMouseDrag;
	/// <summary>
	/// Allowed local-position rectangle. The defaults are x from -340 to 340 and y from -210 to
	/// 370, with the edges counting as inside. Leaving it paints the sprite red and closes the edit
	/// menu on release.
	/// </summary>
	public float xMax = 340;
	public float xMin = -340;
	public float yMax = 370;
	public float yMin = -210;
	
	void OnEnable() 
	{
		// Clears drag state whenever the component is enabled, so a drag left over from before a
		// disable cannot resume.
		isMouseDrag = false;
		target1 = null;
	} 
	
	GameObject ReturnClickedObject (out RaycastHit hit)
	{
		// Casts a ray from the game camera through the cursor and returns the hit collider's
		// GameObject, or null on a miss. Callers here ignore hit.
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
		if(Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			target1 = ReturnClickedObject (out hit);
			if (target1 != null && !GameManager.instance.EditMenu.activeSelf) 
			{
				// A drag starts only for a press on this very object while slot 8 is already
				// selected. On the selecting press the flag is normally still false at this point,
				// because it is set further below.
				if(GameManager.instance.tempmovableBool[8] && target1 == gameObject)
				{
					isMouseDrag = true;
					screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                	offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}
				
				// Selection is decided by the object's name, not by target1 == gameObject, so any
				// enabled instance of this script reacts to a click on movable9.
				if(target1.name == "movable9")
				{
					// Requires every slot flag except 8 to be clear, meaning no other item is
					// selected. Slot 8's own flag is not tested.
					if(!GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && 
						!GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[0] &&
						!GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] &&
						!GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16] &&
						!GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] &&
						!GameManager.instance.tempmovableBool[21] && !GameManager.instance.tempmovableBool[22] && !GameManager.instance.tempmovableBool[23] && !GameManager.instance.tempmovableBool[24] &&
						!GameManager.instance.tempmovableBool[25] && !GameManager.instance.tempmovableBool[26] && !GameManager.instance.tempmovableBool[27] && !GameManager.instance.tempmovableBool[28] &&
						!GameManager.instance.tempmovableBool[29])
					{
						// Clears one flag for each entry in activateobjects, so tempmovableBool
						// must be at least that long. After this, only slot 8 is set.
						for(int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                    	{
							GameManager.instance.tempmovableBool[i] = false;
						}
						GameManager.instance.tempmovableBool[8] = true;
												
						// Opens the edit menu with slot 8's layer value; for example,
						// tempmovableLY[8] equal to 5 shows "Layer : 5".
						GameManager.instance.EditMenu.SetActive (true);                        
						GameManager.instance.editMenuLayerLabel.text ="Layer : " + GameManager.instance.tempmovableLY[8];
						
						// Green marks the selected item as in bounds. The bounds check below
						// repaints it every frame.
						GameManager.instance.activateobjects[8].transform.GetComponent<UI2DSprite>().color = new Color(0.0f, 1.0f, 0.09f);
						
                        // Disables every item's collider and then re-enables only slot 8's, so
                        // later raycasts cannot hit the other items or start their selection. The
                        // exit-layout collider is also turned off.
                        for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
                        {
                        	GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;
                        }
                        GameManager.instance.activateobjects[8].transform.GetComponent<BoxCollider>().enabled = true;
                        GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                        // Turns off the drag scripts of slots 0 to 29 except this one, so among
                        // them only this component's Update keeps running. activateobjects needs
                        // at least 30 entries, each carrying the matching DragMove component.
                        GameManager.instance.activateobjects[0].transform.GetComponent<DragMove1>().enabled = false;
                        GameManager.instance.activateobjects[1].transform.GetComponent<DragMove2>().enabled = false;
                        GameManager.instance.activateobjects[2].transform.GetComponent<DragMove3>().enabled = false;
                        GameManager.instance.activateobjects[3].transform.GetComponent<DragMove4>().enabled = false;
                        GameManager.instance.activateobjects[4].transform.GetComponent<DragMove5>().enabled = false;
                        GameManager.instance.activateobjects[5].transform.GetComponent<DragMove6>().enabled = false;
                        GameManager.instance.activateobjects[6].transform.GetComponent<DragMove7>().enabled = false;
						GameManager.instance.activateobjects[7].transform.GetComponent<DragMove8>().enabled = false;
                        GameManager.instance.activateobjects[8].transform.GetComponent<DragMove9>().enabled = true;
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
		}
				
		// Release ends any drag. Because this runs before the drag block below, the object stops
		// following the cursor in the same frame the button goes up.
		if (Input.GetMouseButtonUp (0)) 
		{
			isMouseDrag = false;
			target1 = null;
		}
		
		if (isMouseDrag) 
		{
			// Projects the cursor at the depth saved when the object was grabbed and adds offset,
			// which keeps the grab point under the cursor.
			Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
			if (target1 != null) 
			{
				// Sets the world position but records local x and y, the same values the bounds
				// test below compares.
				target1.transform.position = curPosition;
				
				if(GameManager.instance.tempmovableBool[8])
				{
					GameManager.instance.tempmovableX[8] = target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[8] = target1.transform.localPosition.y;
				}
			}
		}		
		
		// While slot 8 is selected, repaints its sprite every frame: red if local x or y lies
		// outside the rectangle, green otherwise. For example, local y -250 is below yMin -210 and
		// gives red.
		if(GameManager.instance.tempmovableBool[8])
        {
			if(transform.localPosition.x > xMax)
			{
				GameManager.instance.activateobjects[8].transform.GetComponent<UI2DSprite>().color = new Color(1.0f, 0.0f, 0.0f);
			}
			else if(transform.localPosition.x < xMin)
			{
				GameManager.instance.activateobjects[8].transform.GetComponent<UI2DSprite>().color = new Color(1.0f, 0.0f, 0.0f);
			}
			else if(transform.localPosition.y > yMax)
			{
				GameManager.instance.activateobjects[8].transform.GetComponent<UI2DSprite>().color = new Color(1.0f, 0.0f, 0.0f);
			}
			else if(transform.localPosition.y < yMin)
			{
				GameManager.instance.activateobjects[8].transform.GetComponent<UI2DSprite>().color = new Color(1.0f, 0.0f, 0.0f);
			}
			else
			{
				GameManager.instance.activateobjects[8].transform.GetComponent<UI2DSprite>().color = new Color(0.0f, 1.0f, 0.09f);
			}
		}
		// These release checks do not depend on the selection flag. Each violated bound calls
		// EditMenuCloseClick separately, so an item past both xMin and yMin triggers it twice in
		// the release frame.
		if(transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
		if(transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
		if(transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
		if(transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
	}
}
