/*
 * Flies in a straight line toward where the Player was when it spawned, moving at MoveSpeed units
 * per second along its local right.
 */
using UnityEngine;

public class Yanshijiguang : MonoBehaviour
{
    GameObject Player;
    Vector3 dir;

    //子弹移动速度
    public float MoveSpeed = 20;

    void Awake()
    {
        Player = GameObject.FindGameObjectWithTag("Player").gameObject;
        // The direction is captured only once, so later player movement does not change the
        // heading. For example, dir (1, 1) gives 45 degrees.
        dir = Player.transform.position - transform.position;
    }
    // Update is called once per frame

    void Update()
    {
        float angle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
        transform.eulerAngles = new Vector3(0, 0, angle);
        //子弹移动
        transform.Translate(Vector3.right * MoveSpeed * Time.deltaTime);
    }
}
