/*
 * Fires seven DanM at 45, 30, 15, 0, -15, -30 and -45 degrees, forming a fan. The 0.001 s waits
 * release them almost at once. The object is destroyed after 5 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_3_jn_1 : MonoBehaviour
{
    public GameObject DanM;
    private int R = 45;
   

    private void Awake()
    {

        StartCoroutine("GO_3_1");
        Destroy(gameObject, 5f);
    }

    IEnumerator GO_3_1()
    {
        for (int i = 1; i <= 7 ; i++)
        {
            
            Instantiate(DanM, transform.position, Quaternion.Euler(0f, 0f, R));
            R -=15;
            yield return new WaitForSeconds(0.001f);
        }
    }




}
