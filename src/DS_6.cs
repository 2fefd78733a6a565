/*
 * Three seconds after Awake, and then every 15 seconds, spawns a half-ring of DanM copies spaced
 * 10 degrees apart around this object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DS_6 : MonoBehaviour
{
    public GameObject DanM;
    private void Awake()
    {
        Invoke("OpenF", 3f);
    }

    IEnumerator Ds_6()
    {
        yield return new WaitForSeconds(15);
        OpenF();
    }


    void OpenF()
    {
        // The bound is inclusive, giving 19 copies at 0, 10, and so on up to 180 degrees.
        for (int i = 0; i <= 18; i++)
        {
            Instantiate(DanM, this.transform.position, Quaternion.Euler(0, 0, i * 10));
        }

        StartCoroutine("Ds_6");
    }
}
