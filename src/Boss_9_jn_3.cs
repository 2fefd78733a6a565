/*
 * Repeats the same sweep over a wider fan: angles -70 to 60 in 10-degree steps, fourteen per
 * cycle, one every 0.05 s, until the object is destroyed after 3 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_9_jn_3 : MonoBehaviour
{
    public GameObject DanM;
    int R = -70;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_9_3");
        Destroy(this.gameObject, 3f);
    }
    IEnumerator GO_9_3()
    {
        for (int i = 0; i <= 200; i++)
        {
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, R));
            R += 10;
            if (R >= 70)
            {
                R = -70;
            }
            yield return new WaitForSeconds(0.05f);
        }
    }
}
