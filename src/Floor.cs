/*
 * Scene exit point. When the player enters its trigger, it activates isFinds[0] or isFinds[1]
 * according to GameManager.isFind. The public OpenShop method opens a shop panel and updates the
 * static isFind and isHave flags. GoScene spawns danru, and 1.2 seconds later switches the
 * manager's music to clips[1] and loads the scene at build index level + 2.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Floor : MonoBehaviour
{
    public int SceneNum;
    public GameObject[] shop;
    public GameObject[] isFinds;
    public GameObject danru;
    private void OnTriggerEnter2D(Collider2D other)
    {
        print(GameManager.isFind);
        if (other.tag == "Player")
        {
            // The two checks test opposite values of isFind, so exactly one of the two isFinds
            // objects is activated.
            if (!GameManager.isFind)
            {
                isFinds[0].SetActive(true);
            }
            if (GameManager.isFind)
            {
                isFinds[1].SetActive(true);
            }
            print("player");

        }
        
    }

    public void OpenShop()
    {
        // isHave selects the panel: shop[0] when it is set, shop[1] otherwise.
        if (GameManager.isHave)
        {
            // At any level other than 10, opening the shop sets isFind and clears isHave. At level
            // 10 it shows the same panel but leaves isFind false and isHave true.
            if (GameManager.level != 10)
            {
                shop[0].SetActive(true);
                GameManager.isFind = true;
                GameManager.isHave = false;
            }
            else
            {
                print(123);
                shop[0].SetActive(true);
                GameManager.isFind = false;
                GameManager.isHave = true;
            }
        }
        else
        {
            shop[1].SetActive(true);
        }
    }

    public void GoScene()
    {
        Instantiate(danru,this.transform.position,Quaternion.identity);
        StartCoroutine("wait");
    }

    IEnumerator wait()
    {
        
        // The delay gives the spawned danru object time to play before the scene changes.
        yield return new WaitForSeconds(1.2f);
        GameManager.instance.GetComponent<AudioSource>().clip = GameManager.instance.clips[1];
        GameManager.instance.GetComponent<AudioSource>().Play();
        // The build index is level + 2. For example, level 0 loads scene 2 and level 3 loads scene
        // 5.
        SceneManager.LoadSceneAsync(GameManager.level + 2);
    }
}
