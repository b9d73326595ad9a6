/*
 * Lets the player select the object in slot 18 of GameManager's shared arrays and drag it, keeping
 * its layout in those arrays. On a left press with the edit menu closed, a hit on "movable19"
 * while no other slot is flagged selects slot 18. Selecting opens the menu and disables every
 * other slot's collider and drag script. A later press on this object while its flag is set starts
 * a drag, and local x and y are written back to GameManager. Outside the bounds the sprite turns
 * red, and releasing there calls EditMenuCloseClick.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DragMove19 : MonoBehaviour
{
	/// <summary>
	/// Only the z of this screen position, the object's depth from the camera, is reused so the
	/// cursor maps back onto the object's own depth plane.
	/// </summary>
	private Vector3 screenPosition;

	/// <summary>
	/// World-space gap between object and cursor at press time, added each drag frame so the object
	/// does not jump onto the cursor.
	/// </summary>
	private Vector3 offset;

	private GameObject target1;

	public bool isMouseDrag;

	/// <summary>
	/// Bounds on local position; by default x must stay within -340..340 and y within -210..370.
	/// </summary>
	public float xMax = 340f;

	public float xMin = -340f;

	public float yMax = 370f;

	public float yMin = -210f;

	/// <summary>
	/// Clears drag state so a component re-enabled by another slot's selection code does not resume
	/// a stale drag.
	/// </summary>
	private void OnEnable()
	{
		this.isMouseDrag = false;
		this.target1 = null;
	}

	/// <summary>
	/// Returns the object whose enabled collider the cursor ray hits first, or null. The direction
	/// is scaled by 10, but this overload takes no maximum distance.
	/// </summary>
	private GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject result = null;
		Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10f, out hit))
		{
			result = hit.collider.gameObject;
		}
		return result;
	}

	private void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			this.target1 = this.ReturnClickedObject(out hit);
			if (this.target1 != null && !GameManager.instance.EditMenu.activeSelf)
			{
				// This test runs before the selection block, so the press that selects the object
				// does not start a drag in the same frame; slot 18 must already be flagged.
				if (GameManager.instance.tempmovableBool[18] && target1 == gameObject)
				{
					this.isMouseDrag = true;
					this.screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(this.target1.transform.position);
					// Example: object at world (2, 1, 5) and cursor at (1.5, 1, 5) give offset
					// (0.5, 0, 0); a cursor at (3, 1, 5) then places the object at (3.5, 1, 5).
					this.offset = this.target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z));
				}
				// Every flag except slot 18's own must be false, so a press on an already selected
				// object also passes.
				if (this.target1.name == "movable19" && !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21] && !GameManager.instance.tempmovableBool[22] && !GameManager.instance.tempmovableBool[23] && !GameManager.instance.tempmovableBool[24] && !GameManager.instance.tempmovableBool[25] && !GameManager.instance.tempmovableBool[26] && !GameManager.instance.tempmovableBool[27] && !GameManager.instance.tempmovableBool[28] && !GameManager.instance.tempmovableBool[29])
				{
					// Clears flags up to the length of activateobjects, so tempmovableBool must be
					// at least that long.
					for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
					{
						GameManager.instance.tempmovableBool[i] = false;
					}
					GameManager.instance.tempmovableBool[18] = true;
					GameManager.instance.EditMenu.SetActive(true);
					GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[18];
					GameManager.instance.activateobjects[18].transform.GetComponent<UI2DSprite>().color = new Color(0f, 1f, 0.09f);
					// Disabling every slot collider and then re-enabling slot 18's leaves this
					// object as the only slot later raycasts can hit.
					for (int j = 0; j < GameManager.instance.activateobjects.Length; j++)
					{
						GameManager.instance.activateobjects[j].transform.GetComponent<BoxCollider>().enabled = false;
					}
					GameManager.instance.activateobjects[18].transform.GetComponent<BoxCollider>().enabled = true;
					GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					// Assumes slot k carries a DragMove(k+1) component; only this script stays
					// enabled, so only its Update keeps running among the slots.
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
					GameManager.instance.activateobjects[18].transform.GetComponent<DragMove19>().enabled = true;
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
		// Ending the drag here, before the move block, means the release frame does not move the
		// object.
		if (Input.GetMouseButtonUp(0))
		{
			this.isMouseDrag = false;
			this.target1 = null;
		}
		if (this.isMouseDrag)
		{
			Vector3 position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z);
			Vector3 position2 = GameManager.instance.mycamera.ScreenToWorldPoint(position) + this.offset;
			if (this.target1 != null)
			{
				this.target1.transform.position = position2;
				// Local coordinates are stored, the same space the bound checks below use.
				if (GameManager.instance.tempmovableBool[18])
				{
					GameManager.instance.tempmovableX[18] = this.target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[18] = this.target1.transform.localPosition.y;
				}
			}
		}
		// The first crossed bound decides red; for example local x of 350 exceeds 340.
		if (GameManager.instance.tempmovableBool[18])
		{
			if (base.transform.localPosition.x > this.xMax)
			{
				GameManager.instance.activateobjects[18].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.x < this.xMin)
			{
				GameManager.instance.activateobjects[18].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y > this.yMax)
			{
				GameManager.instance.activateobjects[18].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y < this.yMin)
			{
				GameManager.instance.activateobjects[18].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
			}
			else
			{
				GameManager.instance.activateobjects[18].transform.GetComponent<UI2DSprite>().color = new Color(0f, 1f, 0.09f);
			}
		}
		// These run whether or not slot 18 is selected, once per crossed bound, so x 350 and y 400
		// on one release call EditMenuCloseClick twice.
		if (base.transform.localPosition.x > this.xMax && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
		if (base.transform.localPosition.x < this.xMin && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
		if (base.transform.localPosition.y > this.yMax && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
		if (base.transform.localPosition.y < this.yMin && Input.GetMouseButtonUp(0))
		{
			GameManager.instance.EditMenuCloseClick();
		}
	}
}
