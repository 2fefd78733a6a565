using UnityEngine;
public class Boss_8_jn_0 : MonoBehaviour
{
    public GameObject DanM;
    // Use this for initialization
    void Awake()
    {
        GameObject go = Instantiate(DanM, transform.position, Quaternion.Euler(0, 0, -90));
        go.transform.parent = transform;
        Destroy(this.gameObject,1f);
    }

    // Update is called once per frame
    void Update()
    {
        transform.Rotate(Vector3.forward, 100 * Time.deltaTime);
    }
}
