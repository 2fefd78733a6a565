/*
 * Boss arena start. On Awake it moves the player here and, five seconds later, spawns the boss and
 * shows its UI. When the static openFloor is set, it plays the dschane effect for one second and
 * activates BackFloor three seconds later. While openui is false, the boss UI is hidden every
 * frame.
 */
using UnityEngine;

public class StartPoint : MonoBehaviour
{

    public GameObject boss;
    public GameObject bossui;
    public static bool openFloor;
    public static bool openui = false;
    public GameObject BackFloor;
    public GameObject dschane;

    private void Awake()
    {
        GameObject.FindGameObjectWithTag("Player").gameObject.transform.position = this.transform.position;
        Invoke("initBoss", 5);
    }

    private void Update()
    {
        if (openFloor)
        {
            Invoke("Opf", 3);
            GameObject effect = Instantiate(dschane, this.transform.position, Quaternion.identity);
            // Clearing the flag at once stops the Invoke and the effect from repeating on every
            // frame.
            openFloor = false;
            Destroy(effect.gameObject, 1f);
        }
        if (!openui)
        {
            bossui.SetActive(false);
        }
      
       
    }

    void initBoss()
    {
        Instantiate(boss, transform.position, Quaternion.identity);
        // openui must be true here, or the next Update would hide the UI again at once.
        openui = true;
        bossui.SetActive(true);
    }
    public void DesBossUI()
    {
        Destroy(bossui);
    }

    void Opf()
    {
        BackFloor.SetActive(true);
        openFloor = false;
    }
}
