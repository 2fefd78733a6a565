/*
 * Every 0.05 s fires four bullets 90 degrees apart and turns the cross 10 degrees. Destroying the
 * object after 1 s also stops its coroutine, so about twenty volleys go out.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_4_jn_2 : MonoBehaviour
{
    public GameObject DanM;
    private float R;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_4_2");
        Destroy(this.gameObject, 1f);
    }
    IEnumerator GO_4_2()
    {
        // The int overload gives a starting angle from 0 to 59, which is stored in a float.
        R = Random.Range(0, 60);
        for (int i=0; i <= 500; i++)
        {
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, R));
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, R + 90));
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, R + 180));
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, R + 270));
            R = R + 10;
            yield return new WaitForSeconds(0.05f);
        }
    }
}
