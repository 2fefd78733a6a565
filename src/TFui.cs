/*
 * Each An call moves the static TFindex through 0, 1, 2 and back to 0, showing the matching sprite
 * and playing a sound; PlayerMove reads the index to choose its stat preset.
 */
using UnityEngine;
using UnityEngine.UI;

public class TFui : MonoBehaviour
{
    public Sprite[] sprites;
    public static int TFindex;
    public void An()
    {
        if (TFindex == 2)
        {
            // Setting -1 before the increment wraps 2 back to 0.
            TFindex = -1;
        }
        TFindex++;
        GetComponent<Image>().sprite = sprites[TFindex];
        GetComponent<AudioSource>().Play();
    }
    
}
