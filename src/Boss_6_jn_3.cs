/*
 * Every 0.3 s fires five bullets at fixed angles from -25 to -145 degrees, 30 degrees apart. The
 * object's 3 s life stops the coroutine after about ten volleys.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_6_jn_3 : MonoBehaviour
{
    public GameObject DanM;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_6_3");
        Destroy(this.gameObject, 3f);
    }
    IEnumerator GO_6_3()
    {
        for (int i = 0; i <= 300; i++)
        {
            // The angles never change between volleys, so each volley repeats the same fan.
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, -25));
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, -55));
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, -85));
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, -115));
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, -145));
            yield return new WaitForSeconds(0.3f);
        }
    }
}
