using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>Each test starts the game afresh, on the example's own scenes, with an empty save
/// folder.</summary>
public abstract class Game
{
    protected Game()
    {
        Host.Reset();
        Scenes.Register();
        Application.persistentDataPath = Directory.CreateTempSubdirectory("boss-rush-").FullName;
        (GameManager.level, GameManager.NEXTDS, GameManager.isFind, GameManager.isHave) = (0, 0, false, true);
        (TFui.TFindex, PlayerInfo.isWudi, StartPoint.openFloor, StartPoint.openui) = (0, false, false, false);
    }

    protected static PlayerMove Player => PlayerMove.Plinstance;
    protected static GameObject[] Companions => GameManager.instance.DSS;
    protected static BossUI Boss => GameObject.FindGameObjectWithTag("Boss")?.GetComponent<BossUI>();

    /// <summary>The hub at this level, by Continue from the menu with no save yet.</summary>
    protected static void Hub(int level = 0)
    {
        GameManager.level = level;
        Host.Load(0);
        Program.Do("continue");
        Host.Frame();
    }

    /// <summary>Up the hub's floor to level's boss, 5 seconds after arriving; no companions along.</summary>
    protected static void BossFloor(int level)
    {
        Hub();
        GameManager.level = level;
        Program.Do("go");
        Host.Run(1.2f + 5.1f);
    }

    protected static int Count(string tag) => Host.objects.Count(g => g.inScene && g.tag == tag);

    protected static string Text(string name) => GameObject.Find(name)?.GetComponent<UnityEngine.UI.Text>().text;

    /// <summary>A boss bullet where the player stands.</summary>
    protected static void Bullet()
    {
        var bullet = new GameObject("bullet") { tag = "BossAttack" };
        bullet.transform.position = Player.transform.position;
        bullet.AddComponent<BoxCollider2D>().isTrigger = true;
        Host.Frame();
    }
}
