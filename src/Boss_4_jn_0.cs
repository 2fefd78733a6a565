/*
 * Fires DanM every 0.1 s at an angle from Random.Range(60, -60). Destruction at 4 s cuts the
 * 501-step loop off after about 40 shots.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_4_jn_0 : MonoBehaviour
{
    public GameObject DanM;

   

    private void Awake()
    {

        StartCoroutine("GO_4_0");
        Destroy(gameObject, 4f);
    }

    IEnumerator GO_4_0()
    {
        for (int i = 0; i <= 500; i++)
        {
            int R = Random.Range(60, -60);
            Instantiate(DanM, transform.position, Quaternion.Euler(0f, 0f,  R ));
            yield return new WaitForSeconds(0.1f);
        }

    }




}
