/*
 * Tests the joystick scripts by calling their pointer handlers directly with screen positions,
 * then reading Horizontal, Vertical and the background's anchored position. Stick builds a fresh
 * host and stick for each test. Because Host keeps static state, the assembly attribute turns off
 * xUnit's parallel test runs.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JoystickTests
{
    // The stick's rect sits at (10, 10) and its background, radius 50, at (100, 100) within it,
    // so the background's centre is at (110, 110) on the screen.
    static T Stick<T>() where T : Joystick, new()
    {
        Host.Reset();
        var stick = new GameObject("stick");
        stick.AddComponent<RectTransform>().anchoredPosition = new Vector2(10, 10);
        var background = new GameObject("background");
        background.transform.parent = stick.transform;
        RectTransform rect = background.AddComponent<RectTransform>();
        rect.sizeDelta = new Vector2(100, 100);
        rect.anchoredPosition = new Vector2(100, 100);
        T joystick = stick.AddComponent<T>();
        joystick.background = rect;
        Host.Frame();
        return joystick;
    }

    static PointerEventData At(float x, float y) => new PointerEventData { position = new Vector2(x, y) };

    [Fact]
    public void FixedStickReadsThePressOverTheRadiusAtMostOneAndStaysPut()
    {
        FixedJoystick stick = Stick<FixedJoystick>();
        // The press is 25 right of the centre (110, 110), and 25 divided by the radius 50 gives
        // 0.5.
        stick.OnPointerDown(At(135, 110));
        Assert.Equal((0.5f, 0f), (stick.Horizontal, stick.Vertical));
        // The drag is 200 above the centre, which is 4 radii, and is cut to length 1.
        stick.OnDrag(At(110, 310));
        Assert.Equal((0f, 1f), (stick.Horizontal, stick.Vertical));
        Assert.Equal(new Vector2(100, 100), stick.background.anchoredPosition);
        stick.OnPointerUp(At(110, 310));
        Assert.Equal((0f, 0f), (stick.Horizontal, stick.Vertical));
    }

    [Fact]
    public void AxisOptionsKeepOnlyTheirAxis()
    {
        FixedJoystick stick = Stick<FixedJoystick>();
        stick.axisOptions = AxisOptions.Horizontal;
        // The offset (25, 25) divided by 50 is (0.5, 0.5), with length about 0.71, so there is no
        // clamp; the option then zeroes the vertical part.
        stick.OnPointerDown(At(135, 135));
        Assert.Equal((0.5f, 0f), (stick.Horizontal, stick.Vertical));
        stick.axisOptions = AxisOptions.Vertical;
        stick.OnDrag(At(135, 135));
        Assert.Equal((0f, 0.5f), (stick.Horizontal, stick.Vertical));
    }

    [Fact]
    public void FloatingStickAppearsAtThePressHidesOnReleaseAndNeverFollows()
    {
        FloatingJoystick stick = Stick<FloatingJoystick>();
        Assert.False(stick.background.gameObject.activeSelf);
        stick.OnPointerDown(At(300, 300));
        Assert.True(stick.background.gameObject.activeSelf);
        // The background is placed at the press minus the stick's (10, 10), so its centre lands
        // under the finger at (300, 300).
        Assert.Equal(new Vector2(290, 290), stick.background.anchoredPosition);
        // A point 200 right of the centre is 4 radii, clamped to 1.
        stick.OnDrag(At(500, 300));
        Assert.Equal(1f, stick.Horizontal);
        Assert.Equal(new Vector2(290, 290), stick.background.anchoredPosition);
        stick.OnPointerUp(At(500, 300));
        Assert.False(stick.background.gameObject.activeSelf);
        Assert.Equal(0f, stick.Horizontal);
    }

    [Fact]
    public void DynamicStickDragsItsBaseAfterTheFingerPastTheThreshold()
    {
        DynamicJoystick stick = Stick<DynamicJoystick>();
        stick.OnPointerDown(At(300, 300));
        // A point 40 right is 0.8 of the radius, below where the base starts to follow, so the
        // base stays at (290, 290).
        stick.OnDrag(At(340, 300));
        Assert.Equal(new Vector2(290, 290), stick.background.anchoredPosition);
        // Magnitude 1.5 towards (1, 0) with radius 50: the base moves 25 right.
        stick.OnDrag(At(375, 300));
        Assert.Equal(new Vector2(315, 290), stick.background.anchoredPosition);
        Assert.Equal(1f, stick.Horizontal);
    }

    [Fact]
    public void ExamplePlayerMovesItsRigidbodyFromAVariableStick()
    {
        VariableJoystick stick = Stick<VariableJoystick>();
        stick.joystickType = JoystickType.Dynamic;
        var body = new GameObject("ball");
        JoystickPlayerExample player = body.AddComponent<JoystickPlayerExample>();
        player.speed = 10;
        player.variableJoystick = stick;
        player.rb = body.AddComponent<Rigidbody>();
        stick.OnPointerDown(At(300, 300));
        stick.OnDrag(At(375, 300));
        // A VariableJoystick set to Dynamic moves its base just as the DynamicJoystick did for the
        // same press and drag.
        Assert.Equal(new Vector2(315, 290), stick.background.anchoredPosition);
        // The stub's Rigidbody moves only on fixed steps, so time must pass before the position
        // changes.
        Host.Run(0.2f);
        Assert.True(body.transform.position.x > 0.1f);
        Assert.Equal(0f, body.transform.position.z);
    }
}
