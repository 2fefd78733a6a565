/*
 * Spins about Z by R degrees per frame. R starts at a random value from 0.5 to 2 and grows by
 * deltaTime every frame, so the spin speeds up.
 */
using System;
using UnityEngine;

public class Liuguang : MonoBehaviour
{
    private float R;
    private void Start()
    {
        R = UnityEngine.Random.Range(0.5f, 2);
    }

    // Update is called once per frame
    void Update()
    {
        transform.rotation = transform.rotation * Quaternion.Euler(0, 0, R);
        R += Time.deltaTime;
    }
}
