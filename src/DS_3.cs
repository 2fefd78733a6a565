/*
 * Counts frame time and, every 15 seconds, shows DanM and sets PlayerInfo.isWudi, which blocks Hp
 * loss in PlayerBox; both are cleared five seconds later.
 */
using UnityEngine;

public class DS_3 : MonoBehaviour
{
    public GameObject DanM;
    float timer = 0;

    void Update()
    {
        if (timer >= 15)
        {
            DanM.SetActive(true);
            PlayerInfo.isWudi = true;
            Invoke("Close", 5f);
            // The count restarts at activation, so the 5-second active window lies inside the next
            // 15-second count.
            timer = 0;
        }
        else
        {
            timer += Time.deltaTime;
        }
    }
    void Close()
    {
        DanM.SetActive(false);
        PlayerInfo.isWudi = false;
    }    
}
