// Stand-in for the Unity engine's UI module (UnityEngine.UI, UnityEngine.EventSystems): plain state that the
// host can show. A button's On Click is the host's `click` command.
namespace UnityEngine.UI
{
    public class Graphic : Behaviour { public Color color = Color.white; }
    public class Image : Graphic { public Sprite sprite; }
    public class Text : Graphic { public string text = ""; }
    public class Selectable : Behaviour
    {
        Image target;
        public Image image { get => target ?? (target = GetComponent<Image>()); set => target = value; }
    }
    public class Button : Selectable { }
    public class InputField : Selectable { public string text = ""; }
    public class Slider : Selectable
    {
        public float maxValue = 1;
        public float value;
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }
    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
}
