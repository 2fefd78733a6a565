/*
 * Three seconds after Awake, and then every 12 seconds, spawns a fan of five DanM copies at Z
 * angles of 115, 145, 180, 215 and 250 degrees.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DS_2 : MonoBehaviour
{
    public GameObject DanM;
    private void Awake()
    {
        Invoke("OpenF", 3f);
    }


    IEnumerator Ds_2()
    {
        yield return new WaitForSeconds(12);
        OpenF();
    }


    void OpenF()
    {
        Instantiate(DanM, this.transform.position, Quaternion.Euler(0, 0, 215));
        Instantiate(DanM, this.transform.position, Quaternion.Euler(0, 0, 180));
        Instantiate(DanM, this.transform.position, Quaternion.Euler(0, 0, 145));
        Instantiate(DanM, this.transform.position, Quaternion.Euler(0, 0, 115));
        Instantiate(DanM, this.transform.position, Quaternion.Euler(0, 0, 250));

        // The 12-second wait starts only after the volley is spawned, and the coroutine then calls
        // OpenF again, which keeps the cycle going.
        StartCoroutine("Ds_2");
    }
}
