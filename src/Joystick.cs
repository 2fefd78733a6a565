using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// On-screen stick. The input is the press's offset from the background's centre over the
/// radius (half the background's size), at most length 1.
/// </summary>
public class Joystick : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
{
    public float Horizontal { get { return input.x; } }
    public float Vertical { get { return input.y; } }

    public AxisOptions axisOptions = AxisOptions.Both;
    public RectTransform background;

    private RectTransform baseRect;
    private Vector2 input = Vector2.zero;

    protected virtual void Start()
    {
        baseRect = GetComponent<RectTransform>();
    }

    /// <summary>
    /// A press reads as a drag, so the stick answers at once.
    /// </summary>
    public virtual void OnPointerDown(PointerEventData eventData)
    {
        OnDrag(eventData);
    }

    public void OnDrag(PointerEventData eventData)
    {
        Vector2 radius = background.sizeDelta / 2;
        Vector2 centre = baseRect.anchoredPosition + background.anchoredPosition;
        input = (eventData.position - centre) / radius;
        if (axisOptions == AxisOptions.Horizontal)
        {
            input.y = 0;
        }
        if (axisOptions == AxisOptions.Vertical)
        {
            input.x = 0;
        }
        HandleInput(input.magnitude, input.normalized, radius, null);
    }

    /// <summary>
    /// The screen-space canvas has no camera, so cam is null here.
    /// </summary>
    protected virtual void HandleInput(float magnitude, Vector2 normalised, Vector2 radius, Camera cam)
    {
        if (magnitude > 1)
        {
            input = normalised;
        }
    }

    public virtual void OnPointerUp(PointerEventData eventData)
    {
        input = Vector2.zero;
    }

    /// <summary>
    /// The background's anchored position lies in the stick's own rect.
    /// </summary>
    protected Vector2 ScreenPointToAnchoredPosition(Vector2 screenPosition)
    {
        return screenPosition - baseRect.anchoredPosition;
    }
}
