/*
 * Places six bullets in a row to the right of this object, at x offsets 3, 5, 7, 9, 11 and 13, and
 * removes itself after 5 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_5_jn_1 : MonoBehaviour
{
    public GameObject DanM;
    int R = 3;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_5_1");
        Destroy(this.gameObject, 5f);
    }
    IEnumerator GO_5_1()
    {
        for (int i = 1; i <= 6; i++)
        {
            Instantiate(DanM, transform.position + new Vector3(R, 0, 0), Quaternion.identity);
            R += 2;
            // This wait is shorter than a frame, so about one bullet appears per frame.
            yield return new WaitForSeconds(0.001f);
        }
    }
}
