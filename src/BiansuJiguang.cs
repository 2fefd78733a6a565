/*
 * Moves the object along its local right axis, speeds it up after 1.5 seconds, and destroys it at
 * 5.
 */
using UnityEngine;


public class BiansuJiguang : MonoBehaviour
{
    public float MoveSpeed = 2;
    private void Awake()
    {
        Destroy(gameObject, 5f);
        // Invoke finds Bs by name, so renaming Bs silently stops the speed-up.
        Invoke("Bs", 1.5f);
    }

    private void FixedUpdate()
    {
        transform.Translate(Vector3.right * MoveSpeed * Time.fixedDeltaTime);
    }

    void Bs()
    {
        MoveSpeed = 20;
    }
    
}
