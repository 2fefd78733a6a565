/*
 * Three seconds after Awake, and then every 1.3 seconds, fires one DanM copy rotated about Z to a
 * random angle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DS_7 : MonoBehaviour
{
    public GameObject DanM;
    private void Awake()
    {
        Invoke("OpenF", 3f);
    }

    IEnumerator Ds_7()
    {
        yield return new WaitForSeconds(1.3f);
        OpenF();
    }


    void OpenF()
    {
        // Integer Random.Range excludes its upper bound, so J is a whole angle from 0 to 179
        // degrees.
        int J = UnityEngine.Random.Range(0, 180);
        Instantiate(DanM, this.transform.position, Quaternion.Euler(0, 0, J));

        StartCoroutine("Ds_7");
    }
}
