/*
 * Player projectile that moves along its local up axis every physics step and is destroyed three
 * seconds after Awake.
 */
using UnityEngine;

public class PlayerAttack : MonoBehaviour
{
    public int Hit_num = 5;
    public float MoveSpeed = 20;
    private void Awake()
    {
        Destroy(gameObject, 3f);
    }

    private void FixedUpdate()
    {
        transform.Translate(Vector3.up * MoveSpeed * Time.fixedDeltaTime);
    }
}
