/*
 * Fires 21 bullets at angle i*j, where j is redrawn each time from 10 to 49. With i = 3 and j = 20
 * the bullet goes out at 60 degrees. Removes itself after 3 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_9_jn_1 : MonoBehaviour
{
    public GameObject DanM;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_9_1");
        Destroy(this.gameObject, 3f);
    }
    IEnumerator GO_9_1()
    {
        for (int i = 0; i <= 20; i++)
        {
            int j = Random.Range(10, 50);
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, i * j));
            yield return new WaitForSeconds(0.0001f);
        }
    }
}
