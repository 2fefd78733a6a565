/*
 * Spawns one unrotated DanM at its position and removes itself after 3 seconds.
 */
using UnityEngine;

public class Boss_7_jn_3 : MonoBehaviour
{
    public GameObject DanM;
    // Use this for initialization
    void Awake()
    {
        Instantiate(DanM, transform.position, Quaternion.identity);
        Destroy(this.gameObject,3f);
    }
}
