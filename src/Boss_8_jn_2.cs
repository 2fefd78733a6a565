/*
 * Spawns two child bullets at +20 and -20 degrees and spins them in opposite directions at 300
 * degrees per second. Both are destroyed with this object after 1 s, so each turns about 300
 * degrees.
 */
using UnityEngine;

public class Boss_8_jn_2 : MonoBehaviour
{
    public GameObject DanM;
    /// <summary>
    /// These are kept as fields so that Update can rotate the two spawned objects each frame.
    /// </summary>
    GameObject go;
    GameObject go_2;
    // Use this for initialization
    void Awake()
    {
        go = Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, 20));
        go.transform.parent = transform;
        go_2 = Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, -20));
        go_2.transform.parent = transform;
        Destroy(this.gameObject, 1f);
    }

    // Update is called once per frame
    void Update()
    {
        go.transform.Rotate(Vector3.forward, 300 * Time.deltaTime);
        go_2.transform.Rotate(Vector3.forward*(-1), 300 * Time.deltaTime);
    }
}
