/*
 * Fires mirrored pairs at +i and -i degrees, with i running 40, 50 … 340. That makes 31 pairs, 0.1
 * s apart, about 3.1 s of firing. The object is destroyed after 5 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_3_jn_0 : MonoBehaviour
{
    public GameObject DanM;



    private void Awake()
    {

        StartCoroutine("GO_3_0");
        Destroy(gameObject, 5f);
    }

    IEnumerator GO_3_0()
    {
        for (int i = 40; i <= 340; i+=10)
        {

          
            Instantiate(DanM, transform.position, Quaternion.Euler(0f, 0f, i));
            Instantiate(DanM, transform.position, Quaternion.Euler(0f, 0f, -i));
            yield return new WaitForSeconds(0.1f);
        }
    }




}
