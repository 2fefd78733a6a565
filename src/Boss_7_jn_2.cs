/*
 * Fires eight bullets at -i*25 degrees for i from -2 to 5, that is 50, 25, 0 and on down to -125.
 * Removes itself after 3 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_7_jn_2 : MonoBehaviour
{
    public GameObject DanM;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_7_2");
        Destroy(this.gameObject, 3f);
    }
    IEnumerator GO_7_2()
    {
        for (int i = -2; i <= 5 ; i++)
        {
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, -i*25));
            yield return new WaitForSeconds(0.003f);
        }
    }
}
