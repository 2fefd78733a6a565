/*
 * Fires six mirrored pairs 0.1 s apart. R steps 50, 40, 30, 20, 10, 0, so the pairs close from ±50
 * degrees to a final pair both pointing straight. The object is destroyed after 3 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_2_jn_1 : MonoBehaviour
{
    public GameObject DanM;
    private int R = 50;



    private void Awake()
    {

        StartCoroutine("GO_2_1");
        Destroy(gameObject, 3f);
    }

    IEnumerator GO_2_1()
    {
        for (int i = 0; i <= 5; i++)
        {
            Instantiate(DanM, transform.position, Quaternion.Euler(0f, 0f, R));
            Instantiate(DanM, transform.position, Quaternion.Euler(0f, 0f, -R));
            R-=10;
            yield return new WaitForSeconds(0.1f);
        }

    }






}
