/*
 * A joystick whose background stays hidden until pressed. On press it appears centred where the
 * pointer went down, and it hides again on release. When the handle is pushed past moveThreshold,
 * the background is dragged after the pointer.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class DynamicJoystick : Joystick
{
    [SerializeField] private float moveThreshold = 1;
    /// <summary>
    /// The setter stores the absolute value, so -2 becomes 2.
    /// </summary>
    public float MoveThreshold { get { return moveThreshold; } set { moveThreshold = Mathf.Abs(value); } }

    protected override void Start()
    {
        // Sending the serialized value back through the setter applies the same Abs rule to
        // inspector input.
        MoveThreshold = moveThreshold;
        base.Start();
        background.gameObject.SetActive(false);
    }

    public override void OnPointerDown(PointerEventData eventData)
    {
        background.anchoredPosition = ScreenPointToAnchoredPosition(eventData.position);
        background.gameObject.SetActive(true);
        base.OnPointerDown(eventData);
    }

    public override void OnPointerUp(PointerEventData eventData)
    {
        background.gameObject.SetActive(false);
        base.OnPointerUp(eventData);
    }

    protected override void HandleInput(float magnitude, Vector2 normalised, Vector2 radius, Camera cam)
    {
        if (magnitude > moveThreshold)
        {
            // Radius scales each axis. With magnitude 1.3 and threshold 1, the background shifts
            // 0.3 of the radius toward the pointer.
            Vector2 difference = normalised * (magnitude - moveThreshold) * radius;
            background.anchoredPosition += difference;
        }
        base.HandleInput(magnitude, normalised, radius, cam);
    }
}
