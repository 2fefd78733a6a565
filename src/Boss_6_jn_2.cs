/*
 * Every 0.2 s fires two bullets in opposite directions and turns the pair 10 degrees. Destroying
 * the object after 3 s ends the coroutine after about 15 pairs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_6_jn_2 : MonoBehaviour
{
    public GameObject DanM;
    private int R;
    // Use this for initialization
    void Awake()
    {
        StartCoroutine("GO_6_2");
        Destroy(this.gameObject, 3f);
    }
    IEnumerator GO_6_2()
    {
        // The starting angle is 0 to 89.
        R = Random.Range(0, 90);
        for (int i = 0; i <= 500; i++)
        {
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, R));
            Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, R + 180));
            R = R + 10;
            yield return new WaitForSeconds(0.2f);
        }
    }
}
