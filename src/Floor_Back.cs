/*
 * When the player touches this trigger, saves progress, switches the manager's music to clips[0],
 * loads scene 1 and resets isFind to false and isHave to true.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Floor_Back : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            print("player");
            GameManager.instance.SaveByJson();
            GameManager.instance.GetComponent<AudioSource>().clip = GameManager.instance.clips[0];
            GameManager.instance.GetComponent<AudioSource>().Play();
            // LoadSceneAsync returns at once, so the two flag resets below still run in this call.
            SceneManager.LoadSceneAsync(1);
            GameManager.isFind = false;
            GameManager.isHave = true;
        }
    }
}
