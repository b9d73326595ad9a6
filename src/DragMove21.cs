/*
 * Handles mouse selection and dragging for slot 20 of GameManager's shared layout arrays. A click
 * on the object named "movable21", with every other slot unflagged and the edit menu hidden, flags
 * slot 20, opens the edit menu with its layer, and disables the colliders and DragMove scripts of
 * all other slots. A later press on the selected item drags it at its original screen depth while
 * keeping the grab offset, and the item's local x and y are saved to tempmovableX and tempmovableY
 * each frame. The colour shows whether the item is inside xMin..xMax and yMin..yMax, and a release
 * outside calls EditMenuCloseClick.
 */
using UnityEngine;
using System.Xml.Serialization;
using RDG;

public class DragMove21 : MonoBehaviour {
    /// <summary>
    /// Only the z of this stored screen point is used afterwards: it fixes the depth at which
    /// cursor positions are turned back into world points.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// Difference between the object's world position and the cursor's world point when the press
    /// starts. Example: object at y 2.0 and cursor at y 1.7 gives an offset of 0.3, so the object
    /// keeps sitting 0.3 above the pointer while dragged.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// The object hit by the latest press, which may be some other collider; it is reset on release
    /// and in OnEnable.
    /// </summary>
    private GameObject target1;
    public bool isMouseDrag;
    /// <summary>
    /// Limits are compared with localPosition. With the defaults, x must stay within -340..340 and
    /// y within -210..370, so y 375 is outside.
    /// </summary>
    public float xMax=340f,xMin=-340f,yMax=370f,yMin=-210f;	

    /// <summary>
    /// Another slot's script re-enables this one on selection, so drag state is cleared here to
    /// avoid resuming with an old target.
    /// </summary>
    void OnEnable(){
        isMouseDrag=false;
        target1=null;
    }

    /// <summary>
    /// Returns the object under the cursor through mycamera, or null when the ray hits nothing.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit){
        GameObject target = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
    
        // Multiplying the direction by 10 does not limit the cast; Raycast without a distance
        // argument tests an unlimited length.
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit)){
            target = hit.collider.gameObject;
        }
        return target;
    }


    void Update() {

        // The press is handled first, so a drag started now also moves the object in this frame's
        // drag block.
        if (Input.GetMouseButtonDown(0)) {
            RaycastHit hitInfo;
            target1 = ReturnClickedObject(out hitInfo);
            // Selecting and dragging are both blocked while the edit menu is open.
            if (target1 != null &&(!GameManager.instance.EditMenu.activeSelf)){
                // A drag starts only when slot 20 is already flagged, so the first click just
                // selects the item through the branch below, and a later press begins the drag.
                if(GameManager.instance.tempmovableBool[20] && target1 == gameObject){
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // The cursor is projected at the object's depth so the offset carries no depth
                    // component.
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                // The hit object must be named "movable21" and every slot 0 to 29 other than 20
                // must be clear. Slot 20 itself is not tested, so clicking the selected item again
                // passes.
                if(target1.name=="movable21"&&(!GameManager.instance.tempmovableBool[1]&&!GameManager.instance.tempmovableBool[2]&&!GameManager.instance.tempmovableBool[3]&&!GameManager.instance.tempmovableBool[4]&&!GameManager.instance.tempmovableBool[5]&&!GameManager.instance.tempmovableBool[6]&&!GameManager.instance.tempmovableBool[7]&&!GameManager.instance.tempmovableBool[8]&&!GameManager.instance.tempmovableBool[9]
                    &&!GameManager.instance.tempmovableBool[10]&&!GameManager.instance.tempmovableBool[11]&&!GameManager.instance.tempmovableBool[12]&&!GameManager.instance.tempmovableBool[13]&&!GameManager.instance.tempmovableBool[14]&&!GameManager.instance.tempmovableBool[15]&&!GameManager.instance.tempmovableBool[16]&&!GameManager.instance.tempmovableBool[17]&&!GameManager.instance.tempmovableBool[18]
                    &&!GameManager.instance.tempmovableBool[19]&&!GameManager.instance.tempmovableBool[0]&&!GameManager.instance.tempmovableBool[21]&&!GameManager.instance.tempmovableBool[22]&&!GameManager.instance.tempmovableBool[23]&&!GameManager.instance.tempmovableBool[24]
                    &&!GameManager.instance.tempmovableBool[25]&&!GameManager.instance.tempmovableBool[26]&&!GameManager.instance.tempmovableBool[27]&&!GameManager.instance.tempmovableBool[28]&&!GameManager.instance.tempmovableBool[29])){
			               // Every flag up to activateobjects.Length is cleared first, leaving
			               // slot 20 as the only one set.
			               for(int a=0;a<GameManager.instance.activateobjects.Length;a++){
				              GameManager.instance.tempmovableBool[a]=false;
			               }
			                GameManager.instance.tempmovableBool[20] = true;
                            GameManager.instance.EditMenu.SetActive(true);		
                            // Puts slot 20's tempmovableLY value into the edit menu label.
                            GameManager.instance.editMenuLayerLabel.text = "Layer : " + GameManager.instance.tempmovableLY[20];
				            // Starts the item green; while the slot stays selected, the bounds
				            // check below resets the colour every frame.
				            GameManager.instance.activateobjects [20].transform.GetComponent<UI2DSprite> ().color = new Color(0f,1f,0.09f);
                            
                            // All slot colliders are turned off and only slot 20's is turned back
                            // on, so raycasts on the layout can reach only this item.
                            for(int a=0;a<GameManager.instance.activateobjects.Length;a++){
                                GameManager.instance.activateobjects[a].transform.GetComponent<BoxCollider>().enabled=false;
				            }
                            GameManager.instance.activateobjects[20].transform.GetComponent<BoxCollider>().enabled=true;
                            // The exit control's child collider is switched off as well.
                            GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled=false;

                            // Every other slot's DragMove script is disabled and this one, index
                            // 20, stays enabled, so only this script keeps responding to the
                            // mouse.
                            GameManager.instance.activateobjects[0].transform.GetComponent<DragMove1>().enabled=false;
                            GameManager.instance.activateobjects[1].transform.GetComponent<DragMove2>().enabled=false;
                            GameManager.instance.activateobjects[2].transform.GetComponent<DragMove3>().enabled=false;
                            GameManager.instance.activateobjects[3].transform.GetComponent<DragMove4>().enabled=false;
                            GameManager.instance.activateobjects[4].transform.GetComponent<DragMove5>().enabled=false;
                            GameManager.instance.activateobjects[5].transform.GetComponent<DragMove6>().enabled=false;
                            GameManager.instance.activateobjects[6].transform.GetComponent<DragMove7>().enabled=false;
                            GameManager.instance.activateobjects[7].transform.GetComponent<DragMove8>().enabled=false;
                            GameManager.instance.activateobjects[8].transform.GetComponent<DragMove9>().enabled=false;
                            GameManager.instance.activateobjects[9].transform.GetComponent<DragMove10>().enabled=false;
                            GameManager.instance.activateobjects[10].transform.GetComponent<DragMove11>().enabled=false;
                            GameManager.instance.activateobjects[11].transform.GetComponent<DragMove12>().enabled=false;
                            GameManager.instance.activateobjects[12].transform.GetComponent<DragMove13>().enabled=false;
                            GameManager.instance.activateobjects[13].transform.GetComponent<DragMove14>().enabled=false;
                            GameManager.instance.activateobjects[14].transform.GetComponent<DragMove15>().enabled=false;
                            GameManager.instance.activateobjects[15].transform.GetComponent<DragMove16>().enabled=false;
                            GameManager.instance.activateobjects[16].transform.GetComponent<DragMove17>().enabled=false;
                            GameManager.instance.activateobjects[17].transform.GetComponent<DragMove18>().enabled=false;
                            GameManager.instance.activateobjects[18].transform.GetComponent<DragMove19>().enabled=false;
                            GameManager.instance.activateobjects[19].transform.GetComponent<DragMove20>().enabled=false;
                            GameManager.instance.activateobjects[20].transform.GetComponent<DragMove21>().enabled=true;
                            GameManager.instance.activateobjects[21].transform.GetComponent<DragMove22>().enabled=false;
                            GameManager.instance.activateobjects[22].transform.GetComponent<DragMove23>().enabled=false;
                            GameManager.instance.activateobjects[23].transform.GetComponent<DragMove24>().enabled=false;
                            GameManager.instance.activateobjects[24].transform.GetComponent<DragMove25>().enabled=false;
                            GameManager.instance.activateobjects[25].transform.GetComponent<DragMove26>().enabled=false;
                            GameManager.instance.activateobjects[26].transform.GetComponent<DragMove27>().enabled=false;
                            GameManager.instance.activateobjects[27].transform.GetComponent<DragMove28>().enabled=false;
                            GameManager.instance.activateobjects[28].transform.GetComponent<DragMove29>().enabled=false;
                            GameManager.instance.activateobjects[29].transform.GetComponent<DragMove30>().enabled=false;
                }
            }
        }
        
        // Release stops the drag before the movement block runs, so the object stays put on the
        // release frame.
        if (Input.GetMouseButtonUp(0)) {
           isMouseDrag = false;
           target1 = null;
        }
        
        if (isMouseDrag)
        {
            Vector3 newPos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            // The cursor is mapped back to world space at the saved depth, then offset by the grab
            // distance.
            Vector3 currPos = GameManager.instance.mycamera.ScreenToWorldPoint(newPos)+offset;
            if (target1 != null)
            {
                target1.transform.position = currPos;
                if(GameManager.instance.tempmovableBool[20]){
                    // Stores local coordinates after setting the world position, the same space
                    // the bounds check reads.
                    GameManager.instance.tempmovableX[20]=target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[20]=target1.transform.localPosition.y;
                }
            }
        }

        // While slot 20 is selected, any exceeded bound colours it red and an in-bounds position
        // colours it green, every frame.
        if(GameManager.instance.tempmovableBool[20]) {
            if(transform.localPosition.x>xMax){
                GameManager.instance.activateobjects [20].transform.GetComponent<UI2DSprite> ().color = new Color(1f,0f,0f);
            }
            else if(transform.localPosition.x<xMin){
                GameManager.instance.activateobjects [20].transform.GetComponent<UI2DSprite> ().color = new Color(1f,0f,0f);
            }
            else if(transform.localPosition.y>yMax){
                GameManager.instance.activateobjects [20].transform.GetComponent<UI2DSprite> ().color = new Color(1f,0f,0f);
            }
            else if(transform.localPosition.y<yMin){
                GameManager.instance.activateobjects [20].transform.GetComponent<UI2DSprite> ().color = new Color(1f,0f,0f);
            }
            else{
                GameManager.instance.activateobjects [20].transform.GetComponent<UI2DSprite> ().color = new Color(0f,1f,0.09f);
            }
           
        }
        // These checks run without testing the selection flag, so any release while the object is
        // out of bounds calls EditMenuCloseClick. The separate ifs mean a position such as x -350
        // with y -220 calls it twice.
        if(transform.localPosition.x>xMax&&Input.GetMouseButtonUp(0)){
           GameManager.instance.EditMenuCloseClick();
        }
        if(transform.localPosition.x<xMin&&Input.GetMouseButtonUp(0)){
           GameManager.instance.EditMenuCloseClick();
        }
        if(transform.localPosition.y>yMax&&Input.GetMouseButtonUp(0)){
            GameManager.instance.EditMenuCloseClick();
        }
        if(transform.localPosition.y<yMin&&Input.GetMouseButtonUp(0)){
            GameManager.instance.EditMenuCloseClick();
        }
        
    }
}
