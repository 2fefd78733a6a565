/*
 * Sweeps single DanM shots 5 degrees at a time, one every 0.2 s. The 501-step loop is cut off when
 * the object is destroyed at 7 s, after about 35 shots.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_2_jn_2 : MonoBehaviour
{
    public GameObject DanM;
    private float R = 50f;
    private float j = 5f;



    private void Awake()
    {

        StartCoroutine("GO_2_2");
        Destroy(gameObject, 7f);
    }

    IEnumerator GO_2_2()
    {
        for (int i = 0; i <= 500; i++)
        {
            // The sweep turns only once: R falls 45, 40 … -50, then j stays -5 and R climbs again.
            if (R<=-50f)
            {
                j = -5f;

            }
            R -= j;
            Instantiate(DanM, transform.position, Quaternion.Euler(0f,0f, R ));
            yield return new WaitForSeconds(0.2f);
        }

    }






}
