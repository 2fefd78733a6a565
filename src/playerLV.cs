/*
 * Shows the level counted from one as "Lv." plus level + 1, refreshed every frame. For example,
 * level 0 displays Lv.1.
 */
using UnityEngine;
using UnityEngine.UI;

public class playerLV : MonoBehaviour
{
    private Text text;
    private void Start()
    {
        text = GetComponent<Text>();
        text.text = "Lv." + (GameManager.level + 1);
    }

    private void Update()
    {
        text.text = "Lv." + (GameManager.level + 1);
    }
}
