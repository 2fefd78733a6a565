/*
 * Spawns three unrotated DanM at its position, half a second apart. It destroys itself after 3 s,
 * well after the last shot at about 1 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_1_jn_1 : MonoBehaviour
{
    public GameObject DanM;


    

    private void Awake()
    {
 
        StartCoroutine("GO_1_1");
        Destroy(gameObject, 3f);
    }

    IEnumerator GO_1_1()
    {
        for (int i = 0; i <= 2; i++)
        {
            Instantiate(DanM, transform.position, Quaternion.identity);
            yield return new WaitForSeconds(0.5f);
        }

    }
   



}
