/*
 * Tests for the menu, saving and loading, driven through the test host: key presses, scene loads,
 * menu commands given to Program.Do and advanced frames or seconds. Each test sets up a floor with
 * Hub or BossFloor, acts, then checks the scene index and GameManager state. To prove what was
 * written to the save, a test overwrites GameManager.level in memory and reads the save back with
 * LoadByJson.
 */
using UnityEngine;
using Xunit;

public class MenuAndSaveTests : Game
{
    static void Save()
    {
        // The S press is followed by one frame, and the tests treat the save as written once Save
        // returns.
        Host.Press(KeyCode.S);
        Host.Frame();
    }

    [Fact]
    public void NewGameSavesLevelZeroAndStartsTheHubAtLevelZero()
    {
        Hub(4);
        Save();
        Host.Load(0);
        Program.Do("new");
        Assert.Equal(1, Host.Scene);
        Assert.Equal(0, GameManager.level);
        Assert.False(LevelCtol.Lctol.isNewGame);
        // Level 4 had been saved earlier, so reading back 0 shows that "new" overwrote that save.
        GameManager.level = 4;
        GameManager.instance.LoadByJson();
        Assert.Equal(0, GameManager.level);
    }

    [Fact]
    public void ContinueKeepsTheSavedLevelAndTheLKeyReadsItBack()
    {
        Hub(3);
        Save();
        GameManager.level = 0;
        Host.Load(0);
        Program.Do("continue");
        Assert.Equal((1, 3), (Host.Scene, GameManager.level));
        // Level 7 exists only in memory, so the L key must restore the saved 3.
        GameManager.level = 7;
        Host.Press(KeyCode.L);
        Host.Frame();
        Assert.Equal(3, GameManager.level);
    }

    [Fact]
    public void OneCompanionPerSavedLevelAndTheNextBossTurnsOnTheNextOne()
    {
        Hub(3);
        // With level 3, companions 0 to 2 are active and companion 3 is not: one per saved level.
        Assert.Equal(new[] { true, true, true, false }, System.Array.ConvertAll(Companions[..4], c => c.activeSelf));
        GameManager.level = 3;
        Host.Load(5);
        Host.Run(5.1f);
        // At HP 10, one shot of the default attack of 10 (see the talent test) brings the boss to
        // zero.
        Boss.HP = 10;
        Program.Do("attack");
        Host.Run(0.5f);
        Assert.True(Companions[3].activeSelf);
        Assert.False(Companions[4].activeSelf);
    }

    [Fact]
    public void TheWayBackSavesAndReturnsToTheHubWithItsMusicAndAFreshShop()
    {
        BossFloor(0);
        (GameManager.level, GameManager.isFind, GameManager.isHave) = (1, true, false);
        GameObject.Find("start point").GetComponent<StartPoint>().BackFloor.SetActive(true);
        Program.Do("right");
        Host.Run(1f);
        Assert.Equal(1, Host.Scene);
        AudioSource music = GameManager.instance.GetComponent<AudioSource>();
        Assert.Equal(("hub music", true), (music.clip.name, music.isPlaying));
        Assert.Equal((false, true), (GameManager.isFind, GameManager.isHave));
        // The way back saved level 1, so reading it back replaces this 0.
        GameManager.level = 0;
        GameManager.instance.LoadByJson();
        Assert.Equal(1, GameManager.level);
    }
}
