/*
 * Lets the object in slot 16 of GameManager's shared arrays be selected and then dragged with the
 * left mouse button. Clicking the object named "movable17" while no other slot's tempmovableBool
 * flag is set makes slot 16 the sole selection. The edit menu opens, only this slot keeps its
 * collider and DragMove component enabled, and its sprite turns green. A later press on this
 * object, with the flag set and the edit menu hidden, starts a drag that writes the new local x
 * and y into tempmovableX and tempmovableY. Outside the bounds box the sprite turns red, and
 * releasing there calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove17 : MonoBehaviour {
	public bool isMouseDrag;
	/// <summary>
	/// Only the z of this screen position, the depth from the camera, is reused, so every drag
	/// frame converts the mouse at that same depth.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// Gap between the object and the world point under the cursor at press time, added back each
	/// frame so the object does not jump to the cursor.
	/// </summary>
	private Vector3 offset;
	private GameObject target1;

	/// <summary>
	/// Allowed local-position box, by default x from -340 to 340 and y from -210 to 370; a local x
	/// of 350, for example, falls outside it.
	/// </summary>
	public float xMax = 340f;
	public float xMin = -340f;
	public float yMax = 370f;
	public float yMin = -210f;

	/// <summary>
	/// Other slots' selection code disables and enables this component, so drag state is reset here
	/// and no old drag resumes.
	/// </summary>
	void OnEnable(){
		isMouseDrag = false;
		target1 = null;
	}

	/// <summary>
	/// Returns the GameObject of the first collider hit by the camera ray through the mouse
	/// position, or null when nothing is hit.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition); 
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit)) {
			target = hit.collider.gameObject;
		}
		return target;
	}


	void Update () {
		// Press, then release, then drag are handled in this order, so a press and release in the
		// same frame never move the object.
		if(Input.GetMouseButtonDown(0)){
			RaycastHit hit; 
			target1 = ReturnClickedObject(out hit);
			//自分のオブジェクトにチェックを入れる
			if(target1 != null && !GameManager.instance.EditMenu.activeSelf){
				// The flag is read before the selection branch below sets it, so the press that
				// selects the object does not also start dragging it.
				if(GameManager.instance.tempmovableBool[16] && target1 == gameObject){
					isMouseDrag = true;
					screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
					// Example: an object at (1, 2, 5) and a press mapping to (0.8, 2.1, 5) at that
					// depth give an offset of (0.2, -0.1, 0).
					offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}

				// Every other flag from 0 to 29 must be false; flag 16 itself is not tested, so
				// clicking again while already selected also passes.
				if(target1.name == "movable17"　&& !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] 　&& !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21] && !GameManager.instance.tempmovableBool[22] && !GameManager.instance.tempmovableBool[23] && !GameManager.instance.tempmovableBool[24] && !GameManager.instance.tempmovableBool[25] && !GameManager.instance.tempmovableBool[26] && !GameManager.instance.tempmovableBool[27] && !GameManager.instance.tempmovableBool[28] && !GameManager.instance.tempmovableBool[29]　){

					//レイヤー確認中に切り替えについて
					for (int f = 0; f < GameManager.instance.activateobjects.Length ; f++) {
						// Clears the flag of every activateobjects entry before setting this
						// slot's own.
						GameManager.instance.tempmovableBool[f] = false;
					}
					GameManager.instance.tempmovableBool[16] = true;
					GameManager.instance.EditMenu.SetActive (true);
					GameManager.instance.editMenuLayerLabel.text = "Layer : "+GameManager.instance.tempmovableLY[16];


					GameManager.instance.activateobjects[16].transform.GetComponent<UI2DSprite>().color = new Color(0f,1f,0.09f);

					for(int i = 0; i < GameManager.instance.activateobjects.Length; i++){
						// With every slot's collider off and only this one turned back on, later
						// presses cannot pick another slot; the exit control's collider is also
						// disabled.
						GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;
					}
					GameManager.instance.activateobjects[16].transform.GetComponent<BoxCollider>().enabled = true;
					GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;


					// Index i holds the component DragMove(i + 1), so this block leaves only this
					// slot's drag script enabled.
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
					GameManager.instance.activateobjects[16].transform.GetComponent<DragMove17>().enabled = true;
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
			}//エディットメニュー
		}//エディットメニュー終わり

		if(Input.GetMouseButtonUp(0)){isMouseDrag = false;	target1 = null;}


		//draging
		if(isMouseDrag) {
			var newScreenPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			// Continuing the example above, a cursor point of (1.8, 2.1, 5) places the object at
			// (2.0, 2.0, 5).
			var newPosition = GameManager.instance.mycamera.ScreenToWorldPoint(newScreenPosition) + offset;
			if (target1!=null) {target1.transform.position = newPosition;

				//トランスフォーム取得
				if(GameManager.instance.tempmovableBool[16]){
					GameManager.instance.tempmovableX[16] = target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[16] = target1.transform.localPosition.y;

				}


			}
		}//draging終わり


		if(GameManager.instance.tempmovableBool[16]){
			//赤表示
			if(transform.localPosition.x > xMax){
				GameManager.instance.activateobjects[16].transform.GetComponent<UI2DSprite>().color = new Color(1f,0f,0f);
			}
			else if(transform.localPosition.x < xMin){
				GameManager.instance.activateobjects[16].transform.GetComponent<UI2DSprite>().color = new Color(1f,0f,0f);
			}
			else if(transform.localPosition.y > yMax){
				GameManager.instance.activateobjects[16].transform.GetComponent<UI2DSprite>().color = new Color(1f,0f,0f);
			}
			else if(transform.localPosition.y < yMin){
				GameManager.instance.activateobjects[16].transform.GetComponent<UI2DSprite>().color = new Color(1f,0f,0f);
			}
			else{
				GameManager.instance.activateobjects[16].transform.GetComponent<UI2DSprite>().color = new Color(0f,1f,0.09f);
			}
		}


		//自動クローズ・オープン
		if(transform.localPosition.x > xMax && Input.GetMouseButtonUp(0) ){GameManager.instance.EditMenuCloseClick();}
		if(transform.localPosition.x < xMin && Input.GetMouseButtonUp(0) ){GameManager.instance.EditMenuCloseClick();}
		if(transform.localPosition.y > yMax && Input.GetMouseButtonUp(0) ){GameManager.instance.EditMenuCloseClick();}
		if(transform.localPosition.y < yMin && Input.GetMouseButtonUp(0) ){GameManager.instance.EditMenuCloseClick();}



	}//Updateおわり
}
