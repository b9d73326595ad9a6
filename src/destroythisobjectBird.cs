/*
 * Shows the birdbonus value as a "+ $" label formatted by GameManager.Calculations, drifts upward
 * at 0.75 units per second, and destroys the object one second after Start.
 */
using UnityEngine;

public class destroythisobjectBird : MonoBehaviour
{

    public UILabel perclick;

    // Use this for initialization
    void Start()
    {
        InvokeRepeating("myobject1", 1f, 1f);
        perclick.text = "+ $ " + GameManager.instance.Calculations(PlayerPrefs.GetString("birdbonus"));
    }

    void myobject1()
    {
        Destroy(gameObject);
    }

    void Update()
    {
       transform.Translate(Vector3.up * Time.deltaTime * 0.75f);
    }

}
