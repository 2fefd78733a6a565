/*
 * Fires eleven bullets, 0.1 s apart, each at a randomly drawn z angle, and removes itself after 3
 * seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_9_jn_0 : MonoBehaviour
{
    public GameObject DanM;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_9_0");
        Destroy(this.gameObject, 3f);
    }
    IEnumerator GO_9_0()
    {
        for (int i = 0; i <= 10; i++)
        {
            int j = Random.Range(50, -50);
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, j));
            yield return new WaitForSeconds(0.1f);
        }
    }
}
