/*
 * Every frame copies PlayerInfo's health into a slider, as the fraction Hp / Hpmax, and into a
 * text reading Hp/Hpmax.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerHP : MonoBehaviour
{
    public GameObject HpUi;
    public GameObject HpText;

    private GameObject Player;
    private void Start()
    {
        Player = GameObject.FindGameObjectWithTag("Player").gameObject;
        // The float cast avoids integer division. For example, 150 / 200 gives 0.75 rather than 0.
        HpUi.GetComponent<Slider>().value = (float)PlayerInfo.Hp / PlayerInfo.Hpmax;
    }

    void Update()
    {
        HpUi.GetComponent<Slider>().value = (float)PlayerInfo.Hp / PlayerInfo.Hpmax;
        HpText.GetComponent<Text>().text = PlayerInfo.Hp + "/" + PlayerInfo.Hpmax;
    }
}
