/*
 * Three seconds after Awake, and then every 0.7 seconds, fires one DanM copy rotated about Z to a
 * random angle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DS_5 : MonoBehaviour
{
    public GameObject DanM;
    private void Awake()
    {
        Invoke("OpenF", 3f);
    }
    IEnumerator Ds_5()
    {
        yield return new WaitForSeconds(0.7f);
        OpenF();
    }


    void OpenF()
    {
        // Integer Random.Range excludes its upper bound, so J is a whole angle from 25 to 144
        // degrees.
        int J = UnityEngine.Random.Range(25, 145);
        Instantiate(DanM, this.transform.position, Quaternion.Euler(0, 0, J));
        StartCoroutine("Ds_5");
    }
}
