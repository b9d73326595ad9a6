/*
 * Same drag-and-select behaviour as the other slot scripts, bound to slot 1 and the object named
 * "movable2". A left press with the edit menu closed raycasts from the cursor. With no other slot
 * flagged, hitting "movable2" flags slot 1, opens the edit menu, and disables all other slot
 * colliders and drag scripts. With slot 1 already flagged, a press on this object starts a drag
 * that stores local x and y in GameManager. Outside the bounds the sprite turns red, and release
 * there calls EditMenuCloseClick.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DragMove2 : MonoBehaviour
{
	/// <summary>
	/// Holds the grabbed object's camera depth in z; the cursor is projected back at that depth
	/// while dragging.
	/// </summary>
	private Vector3 screenPosition;

	/// <summary>
	/// Grab offset from the cursor's world point to the object, so the point clicked stays under
	/// the cursor.
	/// </summary>
	private Vector3 offset;

	private GameObject target1;

	public bool isMouseDrag;

	/// <summary>
	/// Default local-space bounds: x from -340 to 340, y from -210 to 370.
	/// </summary>
	public float xMax = 340f;

	public float xMin = -340f;

	public float yMax = 370f;

	public float yMin = -210f;

	/// <summary>
	/// Resets the drag when the selection code turns this script back on.
	/// </summary>
	private void OnEnable()
	{
		this.isMouseDrag = false;
		this.target1 = null;
	}

	/// <summary>
	/// Gives the first object with an enabled collider under the cursor, or null on a miss; the x10
	/// scale does not cap distance in this overload.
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
				// Evaluated before selection below, so dragging needs slot 1 flagged from an
				// earlier press; the selecting press only selects.
				if (GameManager.instance.tempmovableBool[1] && target1 == gameObject)
				{
					this.isMouseDrag = true;
					this.screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(this.target1.transform.position);
					// Example: object (0, 0, 4), cursor point (-1, 0, 4), offset (1, 0, 0); the
					// cursor at (2, 0, 4) moves the object to (3, 0, 4).
					this.offset = this.target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPosition.z));
				}
				// Slot 1's own flag is left out of this test, so re-pressing the selected object
				// still passes.
				if (this.target1.name == "movable2" && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[16] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21] && !GameManager.instance.tempmovableBool[22] && !GameManager.instance.tempmovableBool[23] && !GameManager.instance.tempmovableBool[24] && !GameManager.instance.tempmovableBool[25] && !GameManager.instance.tempmovableBool[26] && !GameManager.instance.tempmovableBool[27] && !GameManager.instance.tempmovableBool[28] && !GameManager.instance.tempmovableBool[29])
				{
					// tempmovableBool needs at least as many entries as activateobjects.
					for (int i = 0; i < GameManager.instance.activateobjects.Length; i++)
					{
						GameManager.instance.tempmovableBool[i] = false;
					}
					GameManager.instance.tempmovableBool[1] = true;
					GameManager.instance.EditMenu.SetActive(true);
					// The label shows slot 1's stored layer value.
					GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[1];
					GameManager.instance.activateobjects[1].transform.GetComponent<UI2DSprite>().color = new Color(0f, 1f, 0.09f);
					// After this loop and the line below, slot 1 is the only slot raycasts can
					// hit; the exit button's child collider is also turned off.
					for (int j = 0; j < GameManager.instance.activateobjects.Length; j++)
					{
						GameManager.instance.activateobjects[j].transform.GetComponent<BoxCollider>().enabled = false;
					}
					GameManager.instance.activateobjects[1].transform.GetComponent<BoxCollider>().enabled = true;
					GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
					// Slot k is expected to carry DragMove(k+1); all but this one are disabled.
					GameManager.instance.activateobjects[0].transform.GetComponent<DragMove1>().enabled = false;
					GameManager.instance.activateobjects[1].transform.GetComponent<DragMove2>().enabled = true;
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
		// Clearing the drag before the move block keeps the release frame from moving the object.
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
				// Saves local x and y, matching the space of the bound checks.
				if (GameManager.instance.tempmovableBool[1])
				{
					GameManager.instance.tempmovableX[1] = this.target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[1] = this.target1.transform.localPosition.y;
				}
			}
		}
		// Red on the first crossed bound, green otherwise; local y of -250 is below -210 and turns
		// it red.
		if (GameManager.instance.tempmovableBool[1])
		{
			if (base.transform.localPosition.x > this.xMax)
			{
				GameManager.instance.activateobjects[1].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.x < this.xMin)
			{
				GameManager.instance.activateobjects[1].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y > this.yMax)
			{
				GameManager.instance.activateobjects[1].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
			}
			else if (base.transform.localPosition.y < this.yMin)
			{
				GameManager.instance.activateobjects[1].transform.GetComponent<UI2DSprite>().color = new Color(1f, 0f, 0f);
			}
			else
			{
				GameManager.instance.activateobjects[1].transform.GetComponent<UI2DSprite>().color = new Color(0f, 1f, 0.09f);
			}
		}
		// Independent of selection, each crossed bound calls EditMenuCloseClick on release, so
		// crossing two bounds calls it twice.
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
