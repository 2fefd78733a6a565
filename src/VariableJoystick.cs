using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Behaves as a fixed, floating or dynamic stick, as joystickType says.
/// </summary>
public class VariableJoystick : Joystick
{
    public JoystickType joystickType = JoystickType.Fixed;
    [SerializeField] private float moveThreshold = 1;

    protected override void Start()
    {
        base.Start();
        background.gameObject.SetActive(joystickType == JoystickType.Fixed);
    }

    public override void OnPointerDown(PointerEventData eventData)
    {
        if (joystickType != JoystickType.Fixed)
        {
            background.anchoredPosition = ScreenPointToAnchoredPosition(eventData.position);
            background.gameObject.SetActive(true);
        }
        base.OnPointerDown(eventData);
    }

    public override void OnPointerUp(PointerEventData eventData)
    {
        if (joystickType != JoystickType.Fixed)
        {
            background.gameObject.SetActive(false);
        }
        base.OnPointerUp(eventData);
    }

    protected override void HandleInput(float magnitude, Vector2 normalised, Vector2 radius, Camera cam)
    {
        if (joystickType == JoystickType.Dynamic && magnitude > moveThreshold)
        {
            background.anchoredPosition += normalised * (magnitude - moveThreshold) * radius;
        }
        base.HandleInput(magnitude, normalised, radius, cam);
    }
}
