/*
 * Every 0.4 s spawns a mirrored pair of bullets 7 units left and right of this object, up to
 * eleven pairs. The object removes itself after 4 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_5_jn_2 : MonoBehaviour
{
    public GameObject DanM;
    int R=7;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_5_2");
        Destroy(this.gameObject, 4f);
    }
    IEnumerator GO_5_2()
    {
        for (int i = 0; i <= 10; i++)
        {
            Instantiate(DanM, transform.position + new Vector3(R, 0, 0), Quaternion.identity);
            Instantiate(DanM, transform.position + new Vector3(-R, 0, 0), Quaternion.identity);
            yield return new WaitForSeconds(0.4f);
        }
    }
}
