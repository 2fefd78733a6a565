/*
 * Spawns one unrotated DanM on creation and destroys itself one second later.
 */
using UnityEngine;

public class Boss_2_jn_3 : MonoBehaviour
{
    public GameObject DanM;

    private void Awake()
    {
        Instantiate(DanM, transform.position, Quaternion.identity);
        Destroy(this.gameObject, 1);

    }

}
