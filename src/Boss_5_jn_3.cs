/*
 * Drops a row of seven bullets every 0.3 s, seven rows over about 1.8 s, and removes itself after
 * 3 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_5_jn_3 : MonoBehaviour
{
    public GameObject DanM;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_5_3");
        Destroy(this.gameObject, 3f);
    }
    IEnumerator GO_5_3()
    {
        // i runs from 0 to 6, so the loop makes seven rows.
        for (int i = 0; i <= 6; i++)
        {
            // Each row sits 2 units above this object and spans x offsets from -3 to 3 in steps of
            // 1.
            Instantiate(DanM, transform.position + new Vector3(-3, 2, 0), Quaternion.identity);
            Instantiate(DanM, transform.position + new Vector3(-2, 2, 0), Quaternion.identity);
            Instantiate(DanM, transform.position + new Vector3(-1, 2, 0), Quaternion.identity);
            Instantiate(DanM, transform.position + new Vector3(0, 2, 0), Quaternion.identity);
            Instantiate(DanM, transform.position + new Vector3(1, 2, 0), Quaternion.identity);
            Instantiate(DanM, transform.position + new Vector3(2, 2, 0), Quaternion.identity);
            Instantiate(DanM, transform.position + new Vector3(3, 2, 0), Quaternion.identity);
            yield return new WaitForSeconds(0.3f);
        }
    }
}
