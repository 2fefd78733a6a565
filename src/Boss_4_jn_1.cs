/*
 * Fires one fan of five bullets from its position and removes itself after 5 seconds. The
 * coroutine spawns every bullet in its first step and then ends with yield break.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_4_jn_1 : MonoBehaviour
{
    public GameObject DanM;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_4_1");
        Destroy(this.gameObject, 5f);
    }
    IEnumerator GO_4_1()
    {
        // The integer Range excludes its max, so j is -1, 0 or 1. With j = -1 the fan covers -50
        // to -10 degrees.
        int j = Random.Range(-1, 2);
        Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, j * 50));
        Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, j * 50 + 10));
        Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, j * 50 + 20));
        Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, j * 50 + 30));
        Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, j * 50 + 40));
        yield break;
    }
}
