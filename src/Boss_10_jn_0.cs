/*
 * Fires six DanM shots (i from 0 to 5), 0.1 s apart. Each shot is rotated about z to a random
 * whole angle from -150 to -26 degrees. The object destroys itself after 3 s, which also ends the
 * coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_10_jn_0 : MonoBehaviour
{
    public GameObject DanM;

    private int R;


    private void Awake()
    {

        StartCoroutine("GO_10_0");
        Destroy(gameObject, 3f);
    }

    IEnumerator GO_10_0()
    {
        for (int i = 0; i <= 5; i++)
        {
            R = Random.Range(-150, -25);
            Instantiate(DanM, transform.position, Quaternion.Euler(0f, 0f, R));
            yield return new WaitForSeconds(0.1f);
        }

    }




}
