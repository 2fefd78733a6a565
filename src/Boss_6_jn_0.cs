/*
 * Four times, 2 s apart, spawns a bullet at a fixed world point on the left. The object removes
 * itself after 7 s, after the last shot at 6 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_6_jn_0 : MonoBehaviour
{
    public GameObject DanM;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_6_0");
        Destroy(this.gameObject, 7f);
    }
    IEnumerator GO_6_0()
    {
        for (int i = 0; i < 4; i++)
        {
            // A coin flip picks the row: y = -2 or y = -5, both at x = -12 wherever this object
            // is.
            if (Random.Range(0, 2) == 0)
            {
                Instantiate(DanM, new Vector3(-12f, -2, 0), Quaternion.identity);
            }
            else
            {
                Instantiate(DanM, new Vector3(-12f, -5, 0), Quaternion.identity);
            }
            yield return new WaitForSeconds(2);
        }
    }
}
