/*
 * Every 8 seconds the boss chooses a random attack. It fires Animator trigger "jn_i" with i drawn
 * over BossJNs. The public Boss_1_jn_0 to Boss_1_jn_3 methods each spawn the matching prefab at
 * the boss and parent it there.
 */
using UnityEngine;

public class Boss_4 : MonoBehaviour
{
    public GameObject[] BossJNs;
    private float Jntime;
    private Animator anim;
    private void Awake()
    {


        anim = GetComponent<Animator>();

    }
    private void Update()
    {
        if (Jntime <= 0)
        {
            // The integer maximum is exclusive, so with four entries i is 0 to 3. Fewer entries
            // would leave Boss_1_jn_3 indexing past the array.
            int i = Random.Range(0, BossJNs.Length);
            anim.SetTrigger("jn_" + i);
            // The timer restarts after each trigger, so attacks come about 8 s apart.
            Jntime = 8;
        }
        else
        {
            Jntime -= Time.deltaTime;
        }
    }
    public void Boss_1_jn_0()
    {
        GameObject gj_0 = Instantiate(BossJNs[0], transform.position, Quaternion.identity);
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
    public void Boss_1_jn_3()
    {
        GameObject gj_3 = Instantiate(BossJNs[3], transform.position, Quaternion.identity);
        gj_3.transform.parent = transform;
    }
}
