/*
 * Moves the object against its local up axis every physics step, and destroys it three seconds
 * after Awake.
 */
using UnityEngine;

public class AttackDown : MonoBehaviour
{
    public float MoveSpeed = 20;
    private void Awake()
    {
        Destroy(gameObject, 3f);
    }

    private void FixedUpdate()
    {
        // The step is MoveSpeed times fixedDeltaTime, so the speed is in units per second.
        transform.Translate(Vector3.up * -1 * MoveSpeed * Time.fixedDeltaTime);
    }
}
