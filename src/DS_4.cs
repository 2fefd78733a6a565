/*
 * Three seconds after Awake, and then every 8 seconds, spawns one unrotated DanM copy at this
 * object's position.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DS_4 : MonoBehaviour
{
    public GameObject DanM;
    private void Awake()
    {
        Invoke("OpenF", 3f);
    }


    IEnumerator Ds_4()
    {
        yield return new WaitForSeconds(8);
        OpenF();
    }


    void OpenF()
    {
        Instantiate(DanM, this.transform.position, Quaternion.identity);      

        // After its wait the coroutine calls OpenF back, which forms the repeat loop.
        StartCoroutine("Ds_4");
    }
}
