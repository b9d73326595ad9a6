/*
 * Flies the bird left at 0.5 units per second until its local x reaches -700 or below, then hides
 * and resets GameManager.instance.pegionObject for its next pass.
 */
using UnityEngine;

public class birdArrival : MonoBehaviour {

   
    void Update()
    {
        if (this.gameObject.transform.localPosition.x >-700f)
        {
            transform.Translate(Vector3.left * Time.deltaTime * 0.5f);
        }
        else
        {
            GameManager.instance.pegionObject.SetActive(false);
            GameManager.instance.pegionObjectTimer = 0;
            // Integer Random.Range excludes its maximum, so the new height is a whole number from
            // -200 to 299.
            GameManager.instance.pegionObject.transform.localPosition = new Vector3(720,Random.Range(-200,300), 0);
            GameManager.instance.pegionNormal.SetActive(true);
            GameManager.instance.pegionWhite.SetActive(false);
            GameManager.instance.pegionObject.transform.GetComponent<birdArrival>().enabled = true;
           
        }
    }
 

    
}
