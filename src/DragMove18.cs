/*
 * Drives selection and dragging for slot 17 of GameManager's shared arrays, the object named
 * "movable18". A press on it when every other tempmovableBool flag is clear selects it: all flags
 * are reset, its own is set, the edit menu opens with its layer number, and only its collider and
 * DragMove component stay enabled. Once selected, a press on it with the edit menu hidden begins a
 * drag that keeps the grab offset and stores local x and y in tempmovableX and tempmovableY. Each
 * frame while selected the sprite shows red or green against the bounds box, and a release outside
 * it calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove18 : MonoBehaviour {
	public bool isMouseDrag;
	/// <summary>
	/// Only its z is used afterwards, as the fixed camera depth for converting mouse positions
	/// during the drag.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// Object position minus the cursor's world point at press time; keeping it stops the grabbed
	/// point from snapping to the cursor.
	/// </summary>
	private Vector3 offset;
	private GameObject target1;

	/// <summary>
	/// Default box is -340 to 340 on x and -210 to 370 on y in local space; a local y of -220 is
	/// below yMin and counts as outside.
	/// </summary>
	public float xMax = 340f;
	public float xMin = -340f;
	public float yMax = 370f;
	public float yMin = -210f;

	/// <summary>
	/// Runs each time another slot's selection code re-enables this component, clearing any drag
	/// left over from before.
	/// </summary>
	void OnEnable(){
		isMouseDrag = false;
		target1 = null;
	}

	/// <summary>
	/// Null means no collider was under the cursor; otherwise the collider's GameObject is
	/// returned.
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
		// Because release and drag are handled after this press block, a press and release in the
		// same frame leave the object unmoved.
		if(Input.GetMouseButtonDown(0)){
			RaycastHit hit; 
			target1 = ReturnClickedObject(out hit);
			//自分のオブジェクトにチェックを入れる
			if(target1 != null && !GameManager.instance.EditMenu.activeSelf){
				// Evaluated before the selection block sets flag 17, so selecting and dragging
				// always take separate presses.
				if(GameManager.instance.tempmovableBool[17] && target1 == gameObject){
					isMouseDrag = true;
					screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
					// Example: an object at (3, 0, 5) and a press mapping to (2.5, 0.4, 5) give an
					// offset of (0.5, -0.4, 0).
					offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
				}

				// Flags 0 to 29 other than 17 must all be false; flag 17 is not checked, so
				// re-clicking the selected object runs this block again.
				if(target1.name == "movable18"　&& !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] 　&& !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] 　&& !GameManager.instance.tempmovableBool[16]　&& !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21] && !GameManager.instance.tempmovableBool[22] && !GameManager.instance.tempmovableBool[23] && !GameManager.instance.tempmovableBool[24] && !GameManager.instance.tempmovableBool[25] && !GameManager.instance.tempmovableBool[26] && !GameManager.instance.tempmovableBool[27] && !GameManager.instance.tempmovableBool[28] && !GameManager.instance.tempmovableBool[29]　){

					//レイヤー確認中に切り替えについて
					for (int f = 0; f < GameManager.instance.activateobjects.Length ; f++) {
						// Resets the flag of every entry in activateobjects so only slot 17's
						// flag, set next, remains on among them.
						GameManager.instance.tempmovableBool[f] = false;
					}
					GameManager.instance.tempmovableBool[17] = true;
					GameManager.instance.EditMenu.SetActive (true);
					GameManager.instance.editMenuLayerLabel.text = "Layer : "+GameManager.instance.tempmovableLY[17];

					GameManager.instance.activateobjects[17].transform.GetComponent<UI2DSprite>().color = new Color(0f,1f,0.09f);

					// Turning every collider off and then only this slot's back on keeps later
					// presses from selecting another slot; the exit control's collider is disabled
					// too.
					for(int i = 0; i < GameManager.instance.activateobjects.Length; i++){GameManager.instance.activateobjects[i].transform.GetComponent<BoxCollider>().enabled = false;}
					GameManager.instance.activateobjects[17].transform.GetComponent<BoxCollider>().enabled = true;
					GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;


					// Slot i holds DragMove(i + 1), so only this script stays enabled among the
					// layout's drag components.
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
					GameManager.instance.activateobjects[17].transform.GetComponent<DragMove18>().enabled = true;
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
			// With the example offset, a cursor world point of (4, 1, 5) moves the object to (4.5,
			// 0.6, 5).
			var newPosition = GameManager.instance.mycamera.ScreenToWorldPoint(newScreenPosition) + offset;
			if (target1!=null) {target1.transform.position = newPosition;

				//トランスフォーム取得
				if(GameManager.instance.tempmovableBool[17]){
					GameManager.instance.tempmovableX[17] = target1.transform.localPosition.x;
					GameManager.instance.tempmovableY[17] = target1.transform.localPosition.y;

				}


			}
		}//draging終わり


		// Runs every frame while selected, so the colour reflects the current local position even
		// when no drag is in progress.
		if(GameManager.instance.tempmovableBool[17]){
			//赤表示
			if(transform.localPosition.x > xMax){
				GameManager.instance.activateobjects[17].transform.GetComponent<UI2DSprite>().color = new Color(1f,0f,0f);
			}
			else if(transform.localPosition.x < xMin){
				GameManager.instance.activateobjects[17].transform.GetComponent<UI2DSprite>().color = new Color(1f,0f,0f);
			}
			else if(transform.localPosition.y > yMax){
				GameManager.instance.activateobjects[17].transform.GetComponent<UI2DSprite>().color = new Color(1f,0f,0f);
			}
			else if(transform.localPosition.y < yMin){
				GameManager.instance.activateobjects[17].transform.GetComponent<UI2DSprite>().color = new Color(1f,0f,0f);
			}
			else{
				GameManager.instance.activateobjects[17].transform.GetComponent<UI2DSprite>().color = new Color(0f,1f,0.09f);
			}
		}


		//自動クローズ・オープン
		if(transform.localPosition.x > xMax && Input.GetMouseButtonUp(0) ){GameManager.instance.EditMenuCloseClick();}
		if(transform.localPosition.x < xMin && Input.GetMouseButtonUp(0) ){GameManager.instance.EditMenuCloseClick();}
		if(transform.localPosition.y > yMax && Input.GetMouseButtonUp(0) ){GameManager.instance.EditMenuCloseClick();}
		if(transform.localPosition.y < yMin && Input.GetMouseButtonUp(0) ){GameManager.instance.EditMenuCloseClick();}

	}//Updateおわり
}
