/*
 * Drops seven unrotated bullets from its position, 0.3 s apart (about 1.8 s in all), and removes
 * itself after 3 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_5_jn_0 : MonoBehaviour
{
    public GameObject DanM;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_5_0");
        Destroy(this.gameObject, 3f);
    }
    IEnumerator GO_5_0()
    {
        for (int i = 0; i <= 6; i++)
        {
            Instantiate(DanM, transform.position, Quaternion.identity);
            yield return new WaitForSeconds(0.3f);
        }
    }
}
