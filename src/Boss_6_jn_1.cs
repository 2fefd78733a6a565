/*
 * Sweeps a fan of 19 bullets from 0 to -180 degrees in 10-degree steps, one per wait, and removes
 * itself after 5 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_6_jn_1 : MonoBehaviour
{
    public GameObject DanM;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_6_1");
        Destroy(this.gameObject, 5f);
    }
    IEnumerator GO_6_1()
    {
        for (int i = 0; i > -181; i = i - 10)
        {
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, i));
            yield return new WaitForSeconds(0.01f);
        }
    }
}
