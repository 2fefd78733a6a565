/*
 * Main menu actions. NewGame writes a save with LEVEL 0, flags a new game and loads scene 1.
 * JxGame loads scene 1 and keeps the saved level. ExitGame quits the application.
 */
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Mune : MonoBehaviour
{
    public void NewGame()
    {
        SAVE save = new SAVE();
        save.LEVEL = 0;

        using (StreamWriter sw = new StreamWriter(new FileStream(Application.persistentDataPath + "\\新建文本文档 (4).txt", FileMode.Create)))
        {
            sw.Write(JsonUtility.ToJson(save));
        }


        // This flag makes GameManager's Awake reset level to 0 after it reads the save.
        LevelCtol.Lctol.isNewGame = true;
        SceneManager.LoadSceneAsync(1);
        print("拨放剧情");
    }


    public void JxGame()
    {
       
        SceneManager.LoadSceneAsync(1);
        LevelCtol.Lctol.isNewGame = false;


    }
    
    public void ExitGame()
    {
        Application.Quit();
    }
}
