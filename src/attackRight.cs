/*
 * Moves along its local right axis every physics step at MoveSpeed and destroys itself five
 * seconds after Awake.
 */
using UnityEngine;

public class attackRight : MonoBehaviour
{
    public float MoveSpeed = 10;
    private void Awake()
    {
        Destroy(gameObject, 5f);
    }

    private void FixedUpdate()
    {        
        transform.Translate(Vector3.right * MoveSpeed * Time.fixedDeltaTime);
    }
}
