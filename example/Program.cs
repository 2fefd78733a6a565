// The program's start: registers the scenes, loads the menu, then turns each typed command into
// the player's tap or key and runs the engine stand-in's frames.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Program
{
    const string Commands = "commands: new, continue, quit, left, right, stop, jump, attack, talent, shop, go, s, l, wait N, look";
    static readonly Vector2 press = new Vector2(200, 200);

    public static void Main()
    {
        Scenes.Register();
        Host.Load(0);
        Console.WriteLine(Commands);
        string line;
        while (!Host.Quit && (line = Console.ReadLine()) != null) Do(line);
    }

    /// <summary>One command; each but wait is handed to one frame, as a tap is.</summary>
    public static void Do(string command)
    {
        string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        Action tap = null;
        switch (words.FirstOrDefault())
        {
            case null: return;
            case "new": tap = () => On<Mune>("menu")?.NewGame(); break;
            case "continue": tap = () => On<Mune>("menu")?.JxGame(); break;
            case "quit": tap = () => On<Mune>("menu")?.ExitGame(); break;
            case "left": tap = () => Drag(-1); break;
            case "right": tap = () => Drag(1); break;
            case "stop": tap = () => Player()?.joystick.OnPointerUp(new PointerEventData { position = press }); break;
            case "jump": tap = () => Player()?.JumpButton(); break;
            case "attack": tap = () => Player()?.Attack(); break;
            case "talent": tap = () => On<TFui>("talent button")?.An(); break;
            case "shop": tap = () => On<Floor>("floor")?.OpenShop(); break;
            case "go": tap = () => On<Floor>("floor")?.GoScene(); break;
            case "s": Host.Press(KeyCode.S); break;
            case "l": Host.Press(KeyCode.L); break;
            case "wait" when words.Length > 1 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds):
                Host.Run(seconds);
                return;
            case "look":
                Host.Frame();
                Console.WriteLine(Look());
                return;
            default: Console.WriteLine(Commands); return;
        }
        Host.Frame(tap);
    }

    /// <summary>Presses the stick and drags it a full radius to one side.</summary>
    static void Drag(int side)
    {
        Joystick stick = Player()?.joystick;
        if (stick == null) return;
        stick.OnPointerDown(new PointerEventData { position = press });
        stick.OnDrag(new PointerEventData { position = press + new Vector2(side * stick.background.sizeDelta.x / 2, 0) });
    }

    static PlayerMove Player()
    {
        if (PlayerMove.Plinstance == null) Console.WriteLine("(there is no player here)");
        return PlayerMove.Plinstance == null ? null : PlayerMove.Plinstance;
    }

    static T On<T>(string name) where T : Component
    {
        GameObject found = GameObject.Find(name);
        if (found == null) Console.WriteLine($"(there is no {name} here)");
        return found == null ? null : found.GetComponent<T>();
    }

    /// <summary>The screen as text.</summary>
    public static string Look()
    {
        var seen = new List<string> { $"scene {Host.Scene}" };
        PlayerMove player = PlayerMove.Plinstance;
        if (player != null)
        {
            seen.Add($"player at {(Vector2)player.transform.position} facing {(player.transform.localScale.x < 0 ? "left" : "right")}");
            seen.Add($"talent {TFui.TFindex}");
        }
        foreach (string name in new[] { "HP text", "Lv text", "story", "boss name", "boss HP" })
        {
            GameObject text = GameObject.Find(name);
            if (text != null) seen.Add($"{name}: {text.GetComponent<Text>().text}");
        }
        GameManager game = GameManager.instance;
        if (game != null)
        {
            AudioSource music = game.GetComponent<AudioSource>();
            seen.Add($"music: {(music.isPlaying ? music.clip.name : "none")}");
            seen.Add("companions: " + string.Join(", ", game.DSS.Where(c => c.activeSelf).Select(c => c.name).DefaultIfEmpty("none")));
        }
        seen.AddRange(Scenes.Panels.Where(name => GameObject.Find(name) != null).Select(name => "shown: " + name));
        if (Host.Scene >= 2) seen.Add(GameObject.Find("way back") != null ? "way back open" : "way back closed");
        return string.Join(" | ", seen);
    }
}
