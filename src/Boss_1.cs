/*
 * Every 8 seconds the boss fires one of three random Animator triggers, "jn_0" to "jn_2". The
 * matching public Boss_1_jn_N method spawns BossJNs[N] at the boss and parents it there, so the
 * attack moves with the boss.
 */
using UnityEngine;

public class Boss_1 : MonoBehaviour
{
    public GameObject[] BossJNs;
    private float Jntime;
    private Animator anim;
    private void Awake()
    {

      
        anim=GetComponent<Animator>();

    }
    private void Update()
    {
        // Jntime starts at 0, so the first attack fires on the first Update.
        if (Jntime<=0)
        {
            // The integer maximum is exclusive, so i is 0, 1 or 2, and BossJNs needs three
            // entries.
            int i = Random.Range(0, 3);
            anim.SetTrigger("jn_" + i);
            Jntime = 8;
        }
        else
        {
            Jntime -= Time.deltaTime;
        }
    }
    public void Boss_1_jn_0()
    {
        GameObject gj_0= Instantiate(BossJNs[0], transform.position, Quaternion.identity);
        gj_0.transform.parent = transform;
    }
    public void Boss_1_jn_1()
    {
        GameObject gj_1 = Instantiate(BossJNs[1], transform.position, Quaternion.identity);
        gj_1.transform.parent = transform;
    }
    public void Boss_1_jn_2()
    {
        GameObject gj_2 = Instantiate(BossJNs[2], transform.position, Quaternion.identity);
        gj_2.transform.parent = transform;
    }
}
