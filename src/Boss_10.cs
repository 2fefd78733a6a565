using UnityEngine;

/// <summary>
/// Has one pattern and no timer of its own, so nothing here picks when it fires.
/// </summary>
public class Boss_10 : MonoBehaviour
{
    public GameObject[] BossJNs;
    private float Jntime;
    private Animator anim;
    private void Awake()
    {


        anim = GetComponent<Animator>();

    }
   
    public void Boss_1_jn_0()
    {
        GameObject gj_0 = Instantiate(BossJNs[0], transform.position, Quaternion.identity);
        gj_0.transform.parent = transform;
    }
   
}
