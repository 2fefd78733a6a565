/*
 * On spawn heals the player by 30 Hp, capped at Hpmax, then moves along its local right axis until
 * it is destroyed three seconds later.
 */
using UnityEngine;

public class xixue_Player : MonoBehaviour
{
    public float MoveSpeed = 20f;
    private GameObject Player;
    private GameObject Boss;

    private void Awake()
    {
        Destroy(gameObject, 3);
        PlayerInfo.Hp += 30;
        // For example, 190 Hp becomes 220 and is clamped to 200.
        if (PlayerInfo.Hp > PlayerInfo.Hpmax)
        {
            PlayerInfo.Hp = PlayerInfo.Hpmax;
        }
    }
    void Update()
    {       
        transform.Translate(Vector3.right * MoveSpeed * Time.deltaTime);
    }
}
