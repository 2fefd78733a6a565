/*
 * Fires six rings of six DanM each, 0.5 s apart. The shots in a ring are 60 degrees apart, and
 * each ring is rotated by a fresh random offset. The object is destroyed after 5 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_3_jn_2 : MonoBehaviour
{
    public GameObject DanM;


    private void Awake()
    {

        StartCoroutine("GO_3_2");
        Destroy(gameObject, 5f);
    }

    IEnumerator GO_3_2()
    {
        for (int i = 1; i <= 6; i++)
        {
            // R from 0 to 59 covers every distinct rotation of a 60-degree ring. For example, R =
            // 17 gives 17, 77, 137, 197, 257 and 317 degrees.
            int R = Random.Range(0, 60);
            Instantiate(DanM, transform.position, Quaternion.Euler(0f, 0f, R));
            Instantiate(DanM, transform.position, Quaternion.Euler(0f, 0f, R+60));
            Instantiate(DanM, transform.position, Quaternion.Euler(0f, 0f, R + 120));
            Instantiate(DanM, transform.position, Quaternion.Euler(0f, 0f, R + 180));
            Instantiate(DanM, transform.position, Quaternion.Euler(0f, 0f, R + 240));
            Instantiate(DanM, transform.position, Quaternion.Euler(0f, 0f, R + 300));

            yield return new WaitForSeconds(0.5f);
        }
    }




}
