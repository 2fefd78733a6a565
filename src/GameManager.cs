/*
 * Persistent manager holding the static progress state (level, isFind, isHave) and the music
 * clips. The first instance survives scene loads. On Awake it reads level from the JSON save file,
 * resets it to 0 when LevelCtol flags a new game, copies it into NEXTDS and activates the first
 * level entries of DSS. The S and L keys save or reload the file by hand.
 */
using System.IO;
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public GameObject[] DSS;
    public AudioClip[] clips;
    public static int level = 0;
    public static bool isFind = false;
    public static bool isHave = true;
    public static GameManager instance;
    public static int NEXTDS;
    private void Awake()
    {
        // Destroy is deferred to the end of the frame, so the remaining Awake steps still run for
        // a second copy.
        if (instance == null)
        {
            DontDestroyOnLoad(gameObject);
            instance = this;
        }
        else
        {
            Destroy(gameObject);
        }

        LoadByJson();
        // Needs LevelCtol.Lctol to be set already; the flag is cleared once consumed, so only the
        // first load after a new game resets level.
        if (LevelCtol.Lctol.isNewGame)
        {
            level = 0;
            LevelCtol.Lctol.isNewGame = false;
        }
        print(LevelCtol.Lctol.isNewGame);
        print("读取存档");
        print(level);
        NEXTDS = level;
        // DSS must hold at least level entries. For example, level 3 activates DSS[0], DSS[1] and
        // DSS[2].
        for (int i = 0; i < level; i++)
        {
            DSS[i].SetActive(true);
        }
    }

    public void addLevel()
    {
        level++;
        
    }
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.S))
        {
            SaveByJson();
            print("存档成功");
            print(level);
        }


        if (Input.GetKeyDown(KeyCode.L))
        {
            LoadByJson();
            print("读取存档");
            print(level);
        }
    }

    /// <summary>
    /// 存档
    /// </summary>
    public void SaveByJson()
    {
        SAVE save = new SAVE();
        save.LEVEL = level;
        // FileMode.Create replaces any earlier save, and the using block flushes and closes the
        // file.
        using (StreamWriter sw = new StreamWriter(new FileStream(Application.persistentDataPath + "\\新建文本文档 (4).txt", FileMode.Create)))
        {
            sw.Write(JsonUtility.ToJson(save));
        }
    }
    /// <summary>
    /// 读取
    /// </summary>
    public void LoadByJson()
    {
        string path = Application.persistentDataPath + "\\新建文本文档 (4).txt";
        // Without a save file, level keeps whatever value it already holds.
        if (!File.Exists(path))
        {
            return;
        }
        //创建需要存储对象
        SAVE save = null;
        using (StreamReader sr = new StreamReader(new FileStream(path, FileMode.Open)))
        {
            save = JsonUtility.FromJson<SAVE>(sr.ReadToEnd());
        }
        // A null parse result leaves level unchanged.
        if (save != null)
        {
            level = save.LEVEL;
        }
    }
}
