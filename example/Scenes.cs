// The host's part: builds each scene of the build in code, as Unity would load it, with the
// game's scripts on its objects and their fields set. Art and sound are blank, named placeholders.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    public const int GroundLayer = 8;
    public static readonly string[] Panels = { "prompt 0", "prompt 1", "shop panel 0", "shop panel 1" };
    static readonly AudioClip hubMusic = new AudioClip { name = "hub music" }, bossMusic = new AudioClip { name = "boss music" };

    public static void Register()
    {
        Host.Scenes[0] = Menu;
        Host.Scenes[1] = Hub;
        for (int level = 0; level < 10; level++)
        {
            int floor = level;
            Host.Scenes[level + 2] = () => BossFloor(floor);
        }
    }

    static void Menu()
    {
        Make("level control").AddComponent<LevelCtol>();
        Make("menu").AddComponent<Mune>();
    }

    static void Hub()
    {
        Ground();
        GameObject manager = Make("GameManager", null, new Vector3(0, -3.5f));
        manager.tag = "GameManager";
        AudioSource music = manager.AddComponent<AudioSource>();
        music.clip = hubMusic;
        music.Play();
        GameManager game = manager.AddComponent<GameManager>();
        game.clips = new[] { hubMusic, bossMusic };
        game.DSS = Enumerable.Range(1, 10).Select(i => Companion(i, manager.transform)).ToArray();
        Make("Ds", manager.transform).tag = "Ds";
        Player();
        Make("start", null, new Vector3(-4, -5)).AddComponent<startPlayer>();
        GameObject floor = Make("floor", null, new Vector3(0, -4.5f));
        Box(floor, 2, 3, true);
        Floor stairs = floor.AddComponent<Floor>();
        stairs.isFinds = new[] { Hidden(Panels[0]), Hidden(Panels[1]) };
        stairs.shop = new[] { Hidden(Panels[2]), Hidden(Panels[3]) };
        stairs.danru = Fade();
        GameObject story = Make("story");
        story.AddComponent<Text>();
        story.AddComponent<juQing>().textFile = Enumerable.Range(0, 11)
            .Select(level => new TextAsset($"(story line for level {level})") { name = $"story {level}" }).ToArray();
        Make("hint: move, jump and attack").AddComponent<xuz>();
    }

    static void Player()
    {
        GameObject player = Make("player", null, new Vector3(0, -4));
        player.tag = "Player";
        Box(player, 0.8f, 1.6f, false);
        player.AddComponent<Rigidbody2D>();
        player.AddComponent<Animator>().events["isAttack"] = "Attack_";
        player.AddComponent<PlayerInfo>();
        player.AddComponent<PlayerBox>().PlayerDamageEfc = Effect("hurt effect");
        PlayerMove move = player.AddComponent<PlayerMove>();
        move.isGroundPoint = Make("ground point", player.transform, new Vector3(0, -0.8f));
        move.AttackPoints = Make("attack point", player.transform, new Vector3(0, 1)).transform;
        move.AttackGo = Shot<PlayerAttack>("PlayerAttack");
        move.danru = Fade();
        Set(move, "ground", (LayerMask)(1 << GroundLayer));

        GameObject stick = Make("joystick", player.transform);
        stick.AddComponent<RectTransform>();
        RectTransform background = Make("joystick background", stick.transform).AddComponent<RectTransform>();
        background.sizeDelta = new Vector2(100, 100);
        FloatingJoystick joystick = stick.AddComponent<FloatingJoystick>();
        joystick.background = background;
        move.joystick = joystick;

        GameObject hud = Make("HUD", player.transform);
        PlayerHP hp = hud.AddComponent<PlayerHP>();
        hp.HpUi = Make("HP bar", hud.transform);
        hp.HpUi.AddComponent<Slider>();
        hp.HpText = Make("HP text", hud.transform);
        hp.HpText.AddComponent<Text>();
        GameObject lv = Make("Lv text", hud.transform);
        lv.AddComponent<Text>();
        lv.AddComponent<playerLV>();
        GameObject talent = Make("talent button", hud.transform);
        talent.AddComponent<Image>();
        talent.AddComponent<AudioSource>();
        talent.AddComponent<TFui>().sprites = Enumerable.Range(0, 3).Select(i => new Sprite { name = $"talent {i}" }).ToArray();
    }

    /// <summary>Companion i (DS_i), off until a boss falls, with the shot or part that its script fires.</summary>
    static GameObject Companion(int i, Transform manager)
    {
        GameObject companion = Make($"companion {i}", manager, new Vector3(-2 + 0.4f * i, 0));
        Component script = Add(companion, typeof(DS_1).Assembly.GetType("DS_" + i));
        GameObject danM = i switch
        {
            3 => Make("shield", companion.transform),
            4 => Prefab("heal", "Untagged"),
            5 or 6 or 7 or 10 => Shot<attackRight>("PlayerAttack"),
            _ => Shot<AttackDown>("PlayerAttack"),
        };
        if (i == 3) danM.SetActive(false);
        if (i == 4) danM.AddComponent<xixue_Player>();
        Set(script, "DanM", danM);
        companion.SetActive(false);
        return companion;
    }

    static void BossFloor(int level)
    {
        Ground();
        GameObject back = Make("way back", null, new Vector3(6, -4.5f));
        Box(back, 2, 3, true);
        back.AddComponent<Floor_Back>();
        back.SetActive(false);
        GameObject bar = Make("boss bar");
        Bosscanves canvas = bar.AddComponent<Bosscanves>();
        canvas.Name = Make("boss name", bar.transform).AddComponent<Text>();
        canvas.text = Make("boss HP", bar.transform).AddComponent<Text>();
        canvas.slider = Make("boss slider", bar.transform).AddComponent<Slider>();
        bar.SetActive(false);
        StartPoint start = Make("start point", null, new Vector3(0, -1)).AddComponent<StartPoint>();
        start.boss = Boss(level);
        start.bossui = bar;
        start.BackFloor = back;
        start.dschane = Effect("way back effect");
    }

    /// <summary>The boss prefab of floor level, Boss_(level+1), with its patterns in order.</summary>
    static GameObject Boss(int level)
    {
        GameObject boss = Prefab($"Boss {level + 1}", "Boss");
        Box(boss, 2, 2, true);
        BossUI ui = boss.AddComponent<BossUI>();
        ui.Name = $"Boss {level + 1}";
        ui.HPMAX = 100 + 50 * level;
        ui.Up = Prefab("companion orb", "Untagged");
        ui.Up.AddComponent<Duoshe>().duoshe = Effect("companion joins");
        ui.BossDamegeEfc = Effect("hit effect");
        GameObject[] patterns = Patterns(level);
        Animator animator = boss.AddComponent<Animator>();
        for (int k = 0; k < patterns.Length; k++) animator.events["jn_" + k] = "Boss_1_jn_" + k;
        Set(Add(boss, typeof(Boss_1).Assembly.GetType("Boss_" + (level + 1))), "BossJNs", patterns);
        if (level == 2)
        {
            boss.GetComponent<Boss_3>().wudi = Make("guard", boss.transform);
            boss.GetComponent<Boss_3>().wudi.SetActive(false);
        }
        return boss;
    }

    /// <summary>Each pattern's bullet flies by one of the game's movers; every mover flies on some floor.</summary>
    static GameObject[] Patterns(int level)
    {
        GameObject down = Shot<AttackDown>("BossAttack"), aimed = Shot<Yanshijiguang>("BossAttack"), fast = Shot<BiansuJiguang>("BossAttack");
        return level switch
        {
            0 => new[] { Pattern<Boss_1_jn_1>(down), Pattern<Boss_1_jn_2>(down), Pattern<Boss_1_jn_3>(down) },
            1 => new[] { Pattern<Boss_2_jn_0>(aimed), Pattern<Boss_2_jn_1>(down), Pattern<Boss_2_jn_2>(down), Pattern<Boss_2_jn_3>(Splitting(down)) },
            2 => new[] { Pattern<Boss_3_jn_0>(down), Pattern<Boss_3_jn_1>(down), Pattern<Boss_3_jn_2>(fast) },
            3 => new[] { Pattern<Boss_4_jn_0>(down), Pattern<Boss_4_jn_1>(down), Pattern<Boss_4_jn_2>(fast), Pattern<Boss_4_jn_3>(Drain(), "Xixue") },
            4 => new[] { Pattern<Boss_5_jn_0>(aimed), Pattern<Boss_5_jn_1>(down), Pattern<Boss_5_jn_2>(down), Pattern<Boss_5_jn_3>(down) },
            5 => new[] { Pattern<Boss_6_jn_0>(fast), Pattern<Boss_6_jn_1>(fast), Pattern<Boss_6_jn_2>(Flowing()), Pattern<Boss_6_jn_3>(fast) },
            6 => new[] { Pattern<Boss_7_jn_0>(down), Pattern<Boss_7_jn_1>(down), Pattern<Boss_7_jn_2>(fast), Pattern<Boss_7_jn_3>(aimed) },
            7 => new[] { Pattern<Boss_8_jn_0>(fast), Pattern<Boss_8_jn_1>(Blade()), Pattern<Boss_8_jn_2>(fast), Pattern<Boss_8_jn_3>(down) },
            8 => new[] { Pattern<Boss_9_jn_0>(down), Pattern<Boss_9_jn_1>(down), Pattern<Boss_9_jn_2>(fast), Pattern<Boss_9_jn_3>(down) },
            _ => new[] { Pattern<Boss_10_jn_0>(fast) },
        };
    }

    static GameObject Pattern<T>(GameObject bullet, string field = "DanM") where T : MonoBehaviour, new()
    {
        GameObject pattern = Prefab(typeof(T).Name, "Untagged");
        Set(pattern.AddComponent<T>(), field, bullet);
        return pattern;
    }

    static GameObject Shot<T>(string tag) where T : Component, new()
    {
        GameObject shot = Prefab(typeof(T).Name + " shot", tag);
        Box(shot, 0.4f, 0.4f, true);
        shot.AddComponent<T>();
        return shot;
    }

    /// <summary>Falls, then splits into nine falling shots.</summary>
    static GameObject Splitting(GameObject down)
    {
        GameObject shot = Shot<AttackDown>("BossAttack");
        shot.AddComponent<Fenlie>().fenlie = down;
        return shot;
    }

    /// <summary>Speeds up while its heading keeps turning.</summary>
    static GameObject Flowing()
    {
        GameObject shot = Shot<BiansuJiguang>("BossAttack");
        shot.AddComponent<Liuguang>();
        return shot;
    }

    /// <summary>A spinning edge that circles its pivot.</summary>
    static GameObject Blade()
    {
        GameObject pivot = Prefab("blade", "Untagged");
        GameObject edge = Make("blade edge", pivot.transform, new Vector3(1.5f, 0));
        edge.tag = "BossAttack";
        Box(edge, 0.4f, 0.4f, true);
        edge.AddComponent<selfRota>().point = pivot.transform;
        return pivot;
    }

    static GameObject Drain()
    {
        GameObject drain = Prefab("life drain", "Untagged");
        drain.AddComponent<Xixue>();
        return drain;
    }

    static void Ground()
    {
        GameObject ground = Make("ground", null, new Vector3(0, -7));
        ground.layer = GroundLayer;
        Box(ground, 100, 2, false);
    }

    static GameObject Fade()
    {
        GameObject fade = Prefab("fade", "Untagged");
        fade.AddComponent<des>();
        return fade;
    }

    static GameObject Effect(string name) => Prefab(name, "Untagged");

    static GameObject Hidden(string name)
    {
        GameObject panel = Make(name);
        panel.SetActive(false);
        return panel;
    }

    static GameObject Prefab(string name, string tag)
    {
        GameObject prefab = Host.Prefab(name);
        prefab.tag = tag;
        return prefab;
    }

    static GameObject Make(string name, Transform parent = null, Vector3 offset = default)
    {
        var made = new GameObject(name);
        made.transform.parent = parent;
        made.transform.position = (parent is null ? default : parent.position) + offset;
        return made;
    }

    static void Box(GameObject g, float width, float height, bool trigger)
    {
        BoxCollider2D box = g.AddComponent<BoxCollider2D>();
        box.size = new Vector2(width, height);
        box.isTrigger = trigger;
    }

    static Component Add(GameObject g, Type script) =>
        (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(g, null);

    /// <summary>Sets a field the way the scene file would, private [SerializeField] ones too.</summary>
    static void Set(Component script, string field, object value) =>
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(script, value);
}
