/*
 * Fires a full ring of 36 bullets at 0 to 350 degrees, and the tiny wait puts about one bullet on
 * each frame. Removes itself after 3 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_7_jn_0 : MonoBehaviour
{
    public GameObject DanM;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_7_0");
        Destroy(this.gameObject, 3f);
    }
    IEnumerator GO_7_0()
    {
        for (int i = 0; i < 36; i++)
        {
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, i * 10));
            yield return new WaitForSeconds(0.0003f);
        }
    }
}
