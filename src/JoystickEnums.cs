/// <summary>
/// Enums for joystick axis options and joystick types, each with explicit integer values.
/// </summary>
public enum AxisOptions
{
    Both = 0,
    Horizontal = 1,
    Vertical = 2
}

public enum JoystickType
{
    Fixed = 0,
    Floating = 1,
    Dynamic = 2
}
