/*
 * Every frame spins 600 degrees per second about its own Z axis while orbiting point at 450
 * degrees per second.
 */
using UnityEngine;

public class selfRota : MonoBehaviour
{
    public Transform point;
    private void Update()
    {
        transform.Rotate(Vector3.forward, 600f * Time.deltaTime);
        transform.RotateAround(point.position, Vector3.forward, 450f * Time.deltaTime);
    }
}
