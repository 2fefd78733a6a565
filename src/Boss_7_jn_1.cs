/*
 * Fires 51 bullets at random whole-degree angles from 0 to 359, about one per frame, and removes
 * itself after 3 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_7_jn_1 : MonoBehaviour
{
    public GameObject DanM;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_7_1");
        Destroy(this.gameObject, 3f);
    }
    IEnumerator GO_7_1()
    {
        for (int i = 0; i <= 50; i++)
        {
            int a = Random.Range(0, 360);
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, a));
            yield return new WaitForSeconds(0.003f);
        }
    }
}
