/*
 * Spawns one Xixue prefab at this object's position, then removes this object after 1 second.
 */
using UnityEngine;

public class Boss_4_jn_3 : MonoBehaviour
{
    public GameObject Xixue;
    // Use this for initialization
    void Awake()
    {
        Instantiate(Xixue, transform.position, Quaternion.identity);
        Destroy(this.gameObject,1f);
    }
}
