/*
 * Destroys its GameObject one second after Start runs.
 */
using UnityEngine;

public class destroythisobject3 : MonoBehaviour {

    // Use this for initialization
    void Start () {
        Invoke("myobject1", 1f);
    }

    void myobject1()
    {
        Destroy(gameObject);
    }

	
	
}
