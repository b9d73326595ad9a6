/*
 * Each time it is enabled, shows deactive and hides active, then one second later swaps them back
 * and stops the per-second countdown on timerlabel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spinbonusBtnActDeAct : MonoBehaviour {

    public GameObject active, deactive;
    public UILabel timerlabel;
    private int showtimer;

    private void OnEnable()
    {
        deactive.SetActive(true);
        active.SetActive(false);
        StartCoroutine(moonActivate(1));
        InvokeRepeating("show", 1f, 1f);
        showtimer = 1;
    }


    IEnumerator moonActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        deactive.SetActive(false);
        active.SetActive(true);
        // Whether show runs at the one-second mark before or after this cancel, the label ends at
        // 1.
        CancelInvoke("show");
        timerlabel.text = "1";
    }

    void show()
    {
        showtimer = showtimer - 1;
        timerlabel.text = showtimer.ToString();
    }
}
