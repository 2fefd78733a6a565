using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the health and name of the object tagged Boss on a bar and two text fields.
/// </summary>
public class Bosscanves : MonoBehaviour
{
    private GameObject Boss;
    public Text text;
    public Text Name;
    public Slider slider;
    private void Awake()
    {
        // Looked up once in Awake, so the boss must already be in the scene and tagged when this
        // wakes.
        Boss = GameObject.FindGameObjectWithTag("Boss").gameObject;

    }
    private void Update()
    {
        if (text!=null)
        {
            text.text = Boss.GetComponent<BossUI>().HP + "/" + Boss.GetComponent<BossUI>().HPMAX;
            Name.text = Boss.GetComponent<BossUI>().Name;
            // The float cast keeps integer division from dropping to 0: HP 25 of HPMAX 100 gives
            // 0.25.
            slider.value = (float)Boss.GetComponent<BossUI>().HP / Boss.GetComponent<BossUI>().HPMAX;

        }
        else
        {
            // No HP text is set, so only the name and an empty bar are shown.
            Name.text = Boss.GetComponent<BossUI>().Name;
            slider.value = 0;
        }
    }
}
