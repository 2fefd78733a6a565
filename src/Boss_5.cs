/*
 * Every 8 seconds sets an Animator trigger named "jn_" plus a random index into BossJNs. Its
 * public methods spawn the matching BossJNs prefab at the boss as a child, so the attack moves
 * with the boss.
 */
using UnityEngine;

/// <summary>
/// BOSS   TTTTTTTTTTTTTTTTTTTT
/// </summary>
public class Boss_5 : MonoBehaviour
{
    public GameObject[] BossJNs;

    /// <summary>
    /// Starts at 0, so the first trigger fires on the first Update; after that it counts down by
    /// frame time.
    /// </summary>
    private float Jntime;
    private Animator anim;

    void Awake()
    {
        anim = GetComponent<Animator>();
    }

    void Update()
    {
        if (Jntime <= 0)
        {
            // Range(0, Length) gives 0 to Length-1, so four prefabs give the triggers jn_0 to
            // jn_3.
            int index = UnityEngine.Random.Range(0, BossJNs.Length);
            anim.SetTrigger("jn_" + index);
            Jntime = 8;
        }
        else
        {
            Jntime -= Time.deltaTime;
        }
    }
    /// <summary>
    /// Each method indexes BossJNs directly, so the array needs at least four entries for all of
    /// them.
    /// </summary>
    public void Boss_1_jn_0()
    {
        GameObject go = Instantiate(BossJNs[0], transform.position, Quaternion.identity);
        go.transform.parent = transform;
    }
    public void Boss_1_jn_1()
    {
        GameObject go = Instantiate(BossJNs[1], transform.position, Quaternion.identity);
        go.transform.parent = transform;
    }
    public void Boss_1_jn_2()
    {
        GameObject go = Instantiate(BossJNs[2], transform.position, Quaternion.identity);
        go.transform.parent = transform;
    }
    public void Boss_1_jn_3()
    {
        GameObject go = Instantiate(BossJNs[3], transform.position, Quaternion.identity);
        go.transform.parent = transform;
    }
}
