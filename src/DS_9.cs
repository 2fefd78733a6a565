/*
 * Three seconds after Awake, and then every 14 seconds, spawns three DanM copies in a spread
 * around this object's position.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DS_9 : MonoBehaviour
{
    public GameObject DanM;
    private void Awake()
    {
        Invoke("OpenF", 3f);
    }

    IEnumerator Ds_9()
    {
        yield return new WaitForSeconds(14);
        OpenF();
    }


    void OpenF()
    {
        // The three angles are 45 degrees apart and centred on 180 degrees, so the middle copy
        // points straight down its local axis.
        Instantiate(DanM, this.transform.position, Quaternion.Euler(0, 0, 135));
        Instantiate(DanM, this.transform.position, Quaternion.Euler(0, 0, 180));
        Instantiate(DanM, this.transform.position, Quaternion.Euler(0, 0, 225));

        StartCoroutine("Ds_9");
    }
}
