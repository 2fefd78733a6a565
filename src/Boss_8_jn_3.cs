/*
 * Spawns five child bullets fanned at 0, ±25 and ±50 degrees. As children, they keep those angles
 * relative to this object and are destroyed with it after 5 seconds.
 */
using UnityEngine;

public class Boss_8_jn_3 : MonoBehaviour
{
    public GameObject DanM;

    GameObject go;
    GameObject go_2;
    GameObject go_3;
    GameObject go_4;
    GameObject go_5;
    // Use this for initialization

    void Awake()
    {
        // Parenting each bullet right after it is created ties its lifetime to this object's 5 s
        // timer.
        go = Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, 0));
        go.transform.parent = transform;
        go_2 = Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, -25));
        go_2.transform.parent = transform;
        go_3 = Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, -50));
        go_3.transform.parent = transform;
        go_4 = Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, 25));
        go_4.transform.parent = transform;
        go_5 = Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, 50));
        go_5.transform.parent = transform;
        Destroy(this.gameObject, 5f);
    }

}
