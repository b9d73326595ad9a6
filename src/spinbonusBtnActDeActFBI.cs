/*
 * Each time it is enabled, shows deactive and hides active, then two seconds later swaps them back
 * and stops the per-second countdown on timerlabel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spinbonusBtnActDeActFBI : MonoBehaviour {

    public GameObject active, deactive;
    public UILabel timerlabel;
    private int showtimer;

    private void OnEnable()
    {
        deactive.SetActive(true);
        active.SetActive(false);
        StartCoroutine(moonActivate(2));
        InvokeRepeating("show", 1f, 1f);
        showtimer = 2;
    }


    IEnumerator moonActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        deactive.SetActive(false);
        active.SetActive(true);
        // The one-second tick sets the label to 1, and a tick at two seconds may show 0 before
        // this cancel, but the label ends at 2.
        CancelInvoke("show");
        timerlabel.text = "2";
    }

    void show()
    {
        showtimer = showtimer - 1;
        timerlabel.text = showtimer.ToString();
    }
}
