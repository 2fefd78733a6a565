/*
 * Tracks a boss's hit points and handles its defeat. Awake finds the Player-tagged object and
 * fills HP to HPMAX. Each trigger hit from a "PlayerAttack" object destroys that object, shows
 * BossDamegeEfc for one second and subtracts the player's PlayerMove.AttackNum. At zero HP, Deach
 * opens the next GameManager stage, spawns Up, sets StartPoint flags and destroys the boss.
 */
using UnityEngine;

public class BossUI : MonoBehaviour
{
    public string Name="模板";
    public int HP;
    public int HPMAX=100;
    private GameObject player;
    //上一层入口
    public GameObject Up;
    //受伤特效
    public GameObject BossDamegeEfc;
    private void Awake()
    {
        player = GameObject.FindGameObjectWithTag("Player").gameObject;
        HP = HPMAX;

    }
    void damage(int hit)
    {
        // A boss already at 0 has fallen: later shots of the same step don't defeat it again.
        if (HP<=0)
        {
            return;
        }
        HP -= hit;
        if (HP<=0)
        {
            // Clamping keeps the shown HP at zero: HP 5 hit for 8 ends at 0, not -3.
            HP = 0;
            Deach();
        }
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "PlayerAttack")
        {
            Destroy(other.gameObject);
            Destroy(Instantiate(BossDamegeEfc, transform.position, Quaternion.identity).gameObject, 1f);
            damage(player.GetComponent<PlayerMove>().AttackNum);
        }
      
    }
    private void Deach()
    {
        print("死亡");
        // Activating before incrementing makes successive defeats open DSS[0], DSS[1] and so on,
        // in order.
        GameManager.instance.DSS[GameManager.NEXTDS].SetActive(true);
        GameManager.NEXTDS += 1;
        Instantiate(Up, transform.position,Quaternion.identity);
        StartPoint.openFloor = true;
        StartPoint.openui = false;
        Destroy(this.gameObject);
    }
}
