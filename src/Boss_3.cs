/*
 * Runs the same 8-second random Animator trigger loop as the other bosses, with Boss_1_jn_N
 * spawning BossJNs[N] as a child. Update also drives a shield cycle. When wuditime runs out, Wudi
 * shows the wudi object, disables the BoxCollider2D and schedules CloseWudi 5 s later. CloseWudi
 * hides the shield and re-enables the collider.
 */
using UnityEngine;

public class Boss_3 : MonoBehaviour
{
    public GameObject wudi;
     private bool isWudi;
    /// <summary>
    /// Starts at 15, so the first shield comes about 15 s in.
    /// </summary>
    private float wuditime=15;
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
            int i = Random.Range(0, BossJNs.Length);
            anim.SetTrigger("jn_" + i);
            Jntime = 8;
        }
        else
        {
            Jntime -= Time.deltaTime;
        }
        Wudi();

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



    void Wudi()
    {
        if (wuditime<=0)
        {
            wudi.SetActive(true);
            Invoke("CloseWudi",5);
            // The timer resets at once and counts down during the 5 s shield. That leaves about 10
            // s unshielded between shields.
            wuditime = 15;
            // While the BoxCollider2D is off, no trigger contact is reported for it.
            GetComponent<BoxCollider2D>().enabled = false;
        }
        else
        {
            wuditime -= Time.deltaTime;
        }

    }

    void CloseWudi()
    {
        wudi.SetActive(false);
        GetComponent<BoxCollider2D>().enabled = true;
    }



   
}
