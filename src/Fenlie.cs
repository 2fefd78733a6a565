/*
 * One second after Awake, spawns nine fenlie copies in a full circle around its position and then
 * destroys itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Fenlie : MonoBehaviour
{
    public GameObject fenlie;
    private void Awake()
    {
        Invoke("FenLie", 1f);
    }

    void FenLie()
    {
        StartCoroutine("Fl");
    }

    IEnumerator Fl()
    {
        // Steps of j * 40 cover 0 to 320 degrees, spacing the nine copies evenly over 360 degrees.
        for (int j = 0; j < 9; j++)
        {
            Instantiate(fenlie, transform.position, Quaternion.Euler(0, 0, j * 40));
        }
        Destroy(gameObject);
        yield break;
    }
}
