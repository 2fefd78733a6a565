/*
 * Plays the example game's floors through text commands sent with Program.Do and time stepped with
 * Host.Run and Host.Frame, then checks scene objects, GameManager's statics and the boss's HP.
 * Each test starts from the resets in Game's constructor and reaches the hub or a boss floor
 * through the Hub and BossFloor helpers. The times below count from where those helpers stop;
 * BossFloor, for instance, ends 6.3 seconds after go.
 */
using UnityEngine;
using Xunit;

public class FloorTests : Game
{
    [Theory]
    [InlineData(false, "prompt 0")]
    [InlineData(true, "prompt 1")]
    public void WalkingIntoTheFloorShowsItsPrompt(bool found, string prompt)
    {
        Hub();
        GameManager.isFind = found;
        Program.Do("right");
        Host.Run(0.5f);
        // FindAll keeps only the names in Scenes.Panels that have a live object, so the
        // one-element array requires the matching prompt and no other.
        Assert.Equal(new[] { prompt }, System.Array.FindAll(Scenes.Panels, p => GameObject.Find(p) != null));
    }

    [Fact]
    public void TheShopOpensOnceThenSaysSoAndAtLevelTenStaysOpen()
    {
        Hub();
        Program.Do("shop");
        Assert.NotNull(GameObject.Find("shop panel 0"));
        Assert.Equal((true, false), (GameManager.isFind, GameManager.isHave));
        Assert.Null(GameObject.Find("shop panel 1"));
        Program.Do("shop");
        Assert.NotNull(GameObject.Find("shop panel 1"));
        (GameManager.level, GameManager.isHave) = (10, true);
        Program.Do("shop");
        Assert.Equal((false, true), (GameManager.isFind, GameManager.isHave));
    }

    [Fact]
    public void GoLoadsTheLevelsBossFloorWithTheBossMusic()
    {
        Hub(3);
        Program.Do("go");
        Host.Run(1.1f);
        Assert.Equal(1, Host.Scene);
        Host.Run(0.2f);
        Assert.Equal(5, Host.Scene);
        AudioSource music = GameManager.instance.GetComponent<AudioSource>();
        Assert.Equal(("boss music", true), (music.clip.name, music.isPlaying));
    }

    [Fact]
    public void TheStartPointPlacesThePlayerThenBringsTheBossAndItsBar()
    {
        Hub();
        Host.Load(2);
        Assert.Equal(GameObject.Find("start point").transform.position, Player.transform.position);
        Host.Run(4.9f);
        Assert.Null(Boss);
        Assert.Null(GameObject.Find("boss bar"));
        Host.Run(0.2f);
        Assert.Equal(("Boss 1", "100/100"), (Text("boss name"), Text("boss HP")));
        Boss.HP = 25;
        // One frame is enough for the bar to pick up the new HP: 25 of 100 gives the text 25/100
        // and the slider value 0.25.
        Host.Frame();
        Assert.Equal("25/100", Text("boss HP"));
        Assert.Equal(0.25f, GameObject.Find("boss slider").GetComponent<UnityEngine.UI.Slider>().value);
    }

    [Theory]
    [InlineData(0)]
    [InlineData(9)]
    public void TheBossTimerFiresAPatternThatSpawnsBullets(int level)
    {
        BossFloor(level);
        Assert.True(Count("BossAttack") > 0);
        // BossFloor has already run 6.3 seconds, so the first pattern's bullets exist. They are
        // all gone 6 seconds on, and a new pattern has fired within 2.1 seconds after that.
        Host.Run(6f);
        Assert.Equal(0, Count("BossAttack"));
        Host.Run(2.1f);
        Assert.True(Count("BossAttack") > 0);
    }

    [Fact]
    public void TheThirdBossIsGuardedFiveSecondsInFifteen()
    {
        PlayerInfo.isWudi = true;
        BossFloor(2);
        BoxCollider2D box = Boss.GetComponent<BoxCollider2D>();
        GameObject guard = Boss.GetComponent<Boss_3>().wudi;
        // The guard window opens between 14.7 and 15.1 seconds past BossFloor and lasts about 5
        // seconds. During it the collider is off and wudi is active.
        Host.Run(14.7f);
        Assert.True(box.enabled);
        Host.Run(0.4f);
        Assert.False(box.enabled);
        Assert.True(guard.activeSelf);
        Host.Run(5f);
        Assert.True(box.enabled);
        Assert.False(guard.activeSelf);
    }

    [Fact]
    public void TheDrainHealsTheBossWhenItReachesThePlayer()
    {
        BossFloor(3);
        Host.Run(1.5f);
        Boss.HP = 100;
        Boss.GetComponent<Boss_4>().Boss_1_jn_3();
        // The drain starts from HP 100 and ends at 130 a second later, so it heals by 30.
        Host.Run(1f);
        Assert.Equal(130, Boss.HP);
    }

    [Fact]
    public void ShotsTakeAttackNumUntilTheBossFallsThenItsCompanionJoinsAndTheWayBackOpens()
    {
        BossFloor(0);
        BossUI boss = Boss;
        Program.Do("attack");
        Host.Run(0.3f);
        Assert.Equal(90, boss.HP);
        Program.Do("talent");
        Program.Do("talent");
        boss.HP = 15;
        Program.Do("attack");
        // boss != null turns false once the boss is destroyed, because the stub's == treats
        // destroyed objects as null; the 50 frames bound the wait.
        for (int i = 0; i < 50 && boss != null; i++) Host.Frame();
        Assert.Equal(0, boss.HP);
        Assert.True(Companions[0].activeSelf);
        Assert.Equal(0, GameManager.level);
        Host.Run(0.5f);
        Assert.Equal(1, GameManager.level);
        Host.Run(2.3f);
        Assert.Null(GameObject.Find("way back"));
        Host.Run(0.3f);
        Assert.NotNull(GameObject.Find("way back"));
    }

    [Fact]
    public void TwoShotsInOneStepDefeatTheBossOnce()
    {
        BossFloor(0);
        Boss.HP = 10;
        Object.Instantiate(Player.AttackGo, Boss.transform.position, Quaternion.identity);
        Object.Instantiate(Player.AttackGo, Boss.transform.position, Quaternion.identity);
        Host.Run(1f);
        // Two hits in one step on HP 10 activate only the first companion and raise NEXTDS and
        // level by one each, so the defeat is counted once.
        Assert.Equal(new[] { true, false }, System.Array.ConvertAll(Companions[..2], c => c.activeSelf));
        Assert.Equal((1, 1), (GameManager.NEXTDS, GameManager.level));
    }

    [Fact]
    public void CompanionsFightOnTheirOwnAndTheOrbHealsUpTo200()
    {
        Hub(4);
        (PlayerInfo.Hp, PlayerInfo.isWudi) = (150, true);
        Program.Do("go");
        Host.Run(6.4f);
        Assert.Equal(180, PlayerInfo.Hp);
        // Only the first companion fires between the boss's arrival and 9 seconds in.
        Assert.Equal(300, Boss.HP);
        Host.Run(2.5f);
        Assert.InRange(Boss.HP, 0, 290);
        Host.Run(2.3f);
        Assert.Equal(200, PlayerInfo.Hp);
    }
}
