/*
 * Steers toward the object tagged Player on a curved path. Once it is within 0.5 units, it adds 30
 * to HP on the Boss's BossUI and destroys itself.
 */
using UnityEngine;

public class Xixue : MonoBehaviour
{
    // Use this for initialization
    public float MoveSpeed = 20; //子弹移动速度
    GameObject Player;
    GameObject Boss;
    void Awake()
    {
        Player = GameObject.FindGameObjectWithTag("Player").gameObject;
        Boss = GameObject.FindGameObjectWithTag("Boss").gameObject;
    }
    void Update()
    {
        Vector3 playerDelta = Player.transform.position - transform.position;
        // Atan2(x, y) measures from +y, so this points local up at the player. After the extra 30
        // degrees, local right runs 60 degrees off the player direction, so each step still closes
        // in. With the player straight above, movement is along (0.87, 0.5).
        float dir = 360 - Mathf.Atan2(playerDelta.x, playerDelta.y) * Mathf.Rad2Deg;
        transform.eulerAngles = new Vector3(0, 0, dir);
        transform.rotation = transform.rotation * Quaternion.Euler(0, 0, 30);
        transform.Translate(Vector3.right * MoveSpeed * Time.deltaTime);  //子弹移动
        if (Vector3.Distance(transform.position, Player.transform.position) < 0.5F)
        {
            Boss.GetComponent<BossUI>().HP += 30;
            Destroy(this.gameObject);
        }
    }
}
