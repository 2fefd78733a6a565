/*
 * Fires three volleys 0.5 s apart. Each volley is a fan of three DanM at +45, 0 and -45 degrees
 * about z, so nine shots in all. The object destroys itself after 3 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_1_jn_2 : MonoBehaviour
{
    public GameObject DanM;



    private void Awake()
    {

        StartCoroutine("GO_1_2");
        Destroy(gameObject, 3f);
    }

    IEnumerator GO_1_2()
    {
        for (int i = 0; i <= 2; i++)
        {
            Instantiate(DanM, transform.position, Quaternion.Euler(0f,0f,45f));
            Instantiate(DanM, transform.position, Quaternion.identity);
            Instantiate(DanM, transform.position, Quaternion.Euler(0f, 0f, -45f));
            yield return new WaitForSeconds(0.5f);
        }

    }




}
