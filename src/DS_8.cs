/*
 * Three seconds after Awake, and then every 18 seconds, spawns a DanM copy rotated -180 degrees as
 * a child of this object and destroys it four seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DS_8 : MonoBehaviour
{
    public GameObject DanM;
    private void Awake()
    {
        Invoke("OpenF", 3f);
    }


    IEnumerator Ds_8()
    {
        yield return new WaitForSeconds(18);
        OpenF();
    }


    void OpenF()
    {
        GameObject g = Instantiate(DanM, this.transform.position, Quaternion.Euler(0, 0, -180));
        // As a child, the copy follows this object's later moves and rotations.
        g.transform.parent = this.transform;
        Destroy(g.gameObject, 4);
        StartCoroutine("Ds_8");
    }
}
