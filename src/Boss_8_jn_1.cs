/*
 * Every 0.1 s adds a child bullet turned 30 degrees further, until twelve form a full ring. The
 * children move with this object and are destroyed with it after 3 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_8_jn_1 : MonoBehaviour
{
    public GameObject DanM;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_8_1");
        Destroy(this.gameObject, 3f);
    }
    IEnumerator GO_8_1()
    {
        for (int i = 0; i < 12; i++)
        {
            GameObject go =  Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, i * 30));
            go.transform.parent = transform;
            yield return new WaitForSeconds(0.1f);
        }
    }
}
