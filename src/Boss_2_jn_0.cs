/*
 * Fires eleven unrotated DanM (i from 0 to 10), 0.2 s apart. That takes about 2 s, inside the 3 s
 * before the object destroys itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_2_jn_0 : MonoBehaviour
{
    public GameObject DanM;




    private void Awake()
    {

        StartCoroutine("GO_2_0");
        Destroy(gameObject, 3f);
    }

    IEnumerator GO_2_0()
    {
        for (int i = 0; i <= 10; i++)
        {
          
            Instantiate(DanM, transform.position, Quaternion.identity);
            yield return new WaitForSeconds(0.2f);
        }

    }




}
