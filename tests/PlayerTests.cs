/*
 * Tests for the player, driven through the test host: stick and jump commands, talent cycling,
 * shot rate, boss bullet damage and the shield, death and the return to the menu, and the HUD,
 * story and tutorial hint. Each test starts on the hub floor, advances time with Host.Run and
 * checks the player's transform, stats and UI texts.
 */
using UnityEngine;
using Xunit;

public class PlayerTests : Game
{
    [Fact]
    public void TheStickMovesAndTurnsThePlayerAndAJumpLandsAgain()
    {
        Hub();
        Host.Run(0.5f);
        Vector3 start = Player.transform.position;
        Program.Do("left");
        Host.Run(0.2f);
        // In 0.2 s the player moves more than one unit to the left, and a negative x scale means
        // the player faces left.
        Assert.True(Player.transform.position.x < start.x - 1);
        Assert.True(Player.transform.localScale.x < 0);
        Program.Do("right");
        Host.Run(0.2f);
        Assert.True(Player.transform.localScale.x > 0);
        Program.Do("stop");
        Vector3 stopped = Player.transform.position;
        Program.Do("jump");
        Host.Run(0.2f);
        Assert.True(Player.transform.position.y > stopped.y + 0.3f);
        Assert.False(Player.isGround);
        Host.Run(1f);
        // The precision of 2 decimal places allows small float drift: after the jump the player
        // lands at the stopped height, and x stays put because "stop" came first.
        Assert.Equal(stopped.y, Player.transform.position.y, 2);
        Assert.Equal(stopped.x, Player.transform.position.x, 2);
        Assert.True(Player.isGround);
    }

    [Fact]
    public void TalentsCycleAndSpeedJumpAndAttackFollow()
    {
        Hub();
        // Each "talent" command moves TFindex on one step, from 1 to 2 and back to 0, and speed,
        // jump force and attack must change to match.
        foreach ((int talent, float speed, float jump, int attack) in new[] { (1, 250f, 300f, 10), (2, 250f, 200f, 20), (0, 500f, 200f, 10) })
        {
            Program.Do("talent");
            Assert.Equal((talent, speed, jump, attack), (TFui.TFindex, Player.MoveSpeed, Player.jumpForce, Player.AttackNum));
        }
    }

    [Fact]
    public void ATapShootsOnceFromTheAttackPointWithinTheRateLimit()
    {
        Hub();
        Program.Do("attack");
        Assert.Equal(1, Count("PlayerAttack"));
        Assert.Equal(Player.AttackPoints.position, GameObject.FindGameObjectWithTag("PlayerAttack").transform.position);
        Program.Do("attack");
        // A second tap in the same frame is refused, and after 0.1 s a tap shoots again.
        Assert.Equal(1, Count("PlayerAttack"));
        Host.Run(0.1f);
        Program.Do("attack");
        Assert.Equal(2, Count("PlayerAttack"));
    }

    [Fact]
    public void ABossBulletTakesTenHpButNoneWhileTheShieldIsUp()
    {
        Hub();
        Bullet();
        // One bullet takes 10 from 200. The bullet is removed at once, but the HP text only
        // changes on the next frame.
        Assert.Equal(190, PlayerInfo.Hp);
        Assert.Equal(0, Count("BossAttack"));
        Host.Frame();
        Assert.Equal("190/200", Text("HP text"));
        // With companion 2 active, the shield is up by 15.1 s, and a second bullet leaves HP at
        // 190.
        Companions[2].SetActive(true);
        Host.Run(15.1f);
        Assert.True(PlayerInfo.isWudi);
        Bullet();
        Assert.Equal(190, PlayerInfo.Hp);
    }

    [Fact]
    public void AtZeroHpThePlayerAndGameManagerGoAndTheMenuLoads()
    {
        Hub();
        PlayerInfo.Hp = 0;
        // The hub scene is still loaded 2.4 s after death, and the menu (scene 0) is loaded 0.2 s
        // later.
        Host.Run(2.4f);
        Assert.Equal(1, Host.Scene);
        Host.Run(0.2f);
        Assert.Equal(0, Host.Scene);
        Assert.True(PlayerMove.Plinstance == null && GameManager.instance == null);
    }

    [Fact]
    public void TheHudShowsTheLevelAndTheStoryTypesThatLevelsLine()
    {
        Hub(2);
        // The level is shown one-based, so level 2 reads "Lv.3".
        Assert.Equal("Lv.3", Text("Lv text"));
        Host.Run(0.5f);
        // The typed text is passed as the expected prefix, so this passes while the story is only
        // partly typed. At 0.5 s it holds 4 to 7 characters, and the whole line is shown 3 s
        // later.
        Assert.StartsWith(Text("story"), "(story line for level 2)");
        Assert.InRange(Text("story").Length, 4, 7);
        Host.Run(3f);
        Assert.Equal("(story line for level 2)", Text("story"));
    }

    [Theory]
    [InlineData(2, 0.02f)]
    [InlineData(0, 8f)]
    public void TheTutorialHintGoesAtOncePastLevelZero(int level, float seconds)
    {
        Hub(level);
        // At level 0 the hint still exists at 7.96 s and is gone by 8.02 s. At higher levels it is
        // already gone at the first check.
        Host.Run(seconds - 0.04f);
        Assert.Equal(level == 0, GameObject.Find("hint: move, jump and attack") != null);
        Host.Run(0.06f);
        Assert.Null(GameObject.Find("hint: move, jump and attack"));
    }
}
