/*
 * Runs the same 8-second random trigger loop, but draws the index from all of BossJNs. Only
 * Boss_1_jn_0 spawns anything, using BossJNs[0].
 */
using UnityEngine;

public class Boss_10 : MonoBehaviour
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
            // With three entries, i is 0, 1 or 2, giving "jn_0" to "jn_2".
            int i = Random.Range(0, BossJNs.Length);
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
        GameObject gj_0 = Instantiate(BossJNs[0], transform.position, Quaternion.identity);
        gj_0.transform.parent = transform;
    }
   
}
