/*
 * Repeating spawner that fires one DanM copy three seconds after Awake and then one every 0.3
 * seconds, each rotated about Z to a random angle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DS_10 : MonoBehaviour
{
    public GameObject DanM;
    private void Awake()
    {
        Invoke("OpenF", 3f);
    }

    IEnumerator Ds_10()
    {
        yield return new WaitForSeconds(0.3f);
        OpenF();
    }
    void OpenF()
    {
        // Integer Random.Range excludes its upper bound, so J is a whole angle from 35 to 154
        // degrees.
        int J = UnityEngine.Random.Range(35, 155);
        Instantiate(DanM, this.transform.position, Quaternion.Euler(0, 0, J));
        // The coroutine waits and then calls OpenF again, which chains the next shot.
        StartCoroutine("Ds_10");
    }
}
