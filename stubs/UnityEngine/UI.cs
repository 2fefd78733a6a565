// Stand-in for the Unity engine (not Unity's code): the UI, scene and pointer-event members the
// game's scripts call. Nothing is drawn; the host reads the values.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; } = "";
    }

    public class Slider : Behaviour
    {
        public float value { get; set; }
    }

    public class Image : Behaviour
    {
        public Sprite sprite { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>After this frame, every object not kept by DontDestroyOnLoad goes and the
        /// scene builder the host registered under the index runs.</summary>
        public static void LoadSceneAsync(int sceneBuildIndex) => Host.pendingScene = sceneBuildIndex;
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position { get; set; }
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}
