/*
 * Homes toward the object tagged Ds every frame. Once within 0.3 units of it, spawns the duoshe
 * effect for one second, raises GameManager.level by one and destroys itself.
 */
using UnityEngine;

public class Duoshe : MonoBehaviour
{
    public float MoveSpeed = 20f;
    public GameObject duoshe;
    private GameObject Ds;
    private void Awake()
    {
        // An object tagged Ds must exist when this wakes, because the lookup result is used
        // without a check.
        Ds = GameObject.FindGameObjectWithTag("Ds").gameObject;
    }
    void Update()
    {
        Vector3 v = Ds.transform.position - transform.position;
        // Atan2(x, y) gives the clockwise angle from world up; subtracting it from 360 turns it
        // into a Z rotation that points local up at Ds. For example, Ds to the right gives 90, so
        // Z is 270.
        float j = 360 - Mathf.Atan2(v.x, v.y) * Mathf.Rad2Deg;
        transform.eulerAngles = new Vector3(0, 0, j);
        transform.Translate(Vector3.up * MoveSpeed * Time.deltaTime);

        if (Vector3.Distance(transform.position, Ds.transform.position) < 0.3f)
        {
            GameObject go = Instantiate(duoshe, transform.position, Quaternion.identity);
            GameManager.level++;
            Destroy(go, 1f);
            Destroy(gameObject);
        }
    }
}
