/*
 * Player hit box. When a BossAttack-tagged collider enters it, spawns a one-second damage effect,
 * destroys the attack and removes 10 Hp unless PlayerInfo.isWudi is set, clamping Hp at 0.
 */
using UnityEngine;

public class PlayerBox : MonoBehaviour
{
    public GameObject PlayerDamageEfc;

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "BossAttack")
        {

            GameObject effect = Instantiate(PlayerDamageEfc, transform.position, Quaternion.identity);
            // The attack object is destroyed even while isWudi is set, so invulnerability still
            // uses up the hit.
            Destroy(other.gameObject);
            Destroy(effect.gameObject, 1);
            print("受伤了");
            PlayerDamage();
        }
    }

    void PlayerDamage()
    {
        if (!PlayerInfo.isWudi)
        {
            PlayerInfo.Hp -= 10;
            // For example, 5 Hp drops to -5 and is clamped to 0, which triggers Deach.
            if (PlayerInfo.Hp <= 0)
            {
                PlayerInfo.Hp = 0;
                Deach();
            }
        }
    }

    void Deach()
    {
        print("玩家死亡");
    }
}
