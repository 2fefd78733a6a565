/*
 * Fires a three-bullet spread at 215, 180 and 145 degrees 3 s after spawning, then again every 5 s
 * for as long as the object exists.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DS_1 : MonoBehaviour
{
    public GameObject DanM;
    // Use this for initialization
    void Awake()
    {
        Invoke("OpenF", 3f);
    }
    IEnumerator Ds_1()
    {
        yield return new WaitForSeconds(5f);
        OpenF();
    }
    void OpenF()
    {
        Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, 180 + 35));
        Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, 180));
        Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, 180 - 35));
        // OpenF and Ds_1 call each other, so each volley schedules the next one 5 s later.
        StartCoroutine("Ds_1");
    }
}
