/*
 * Fires six DanM 0.1 s apart, each at a random whole angle within a cone, then destroys itself
 * after 3 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_1_jn_3 : MonoBehaviour
{
    public GameObject DanM;



    private void Awake()
    {

        StartCoroutine("GO_1_3");
        Destroy(gameObject, 3f);
    }

    IEnumerator GO_1_3()
    {
        for (int i = 0; i <= 5; i++)
        {
            // The integer maximum is exclusive, so angles run from -45 to 44.
            int R = Random.Range(-45, 45);
            Instantiate(DanM, transform.position, Quaternion.Euler(0f, 0f, R)) ;
            yield return new WaitForSeconds(0.1f);
        }

    }




}
