// Stand-in for Unity, written for this project: UI components, pointer events and scene loading.
using System;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        string content = "";
        public Color color = Color.white;
        public int fontSize = 14;

        public string text
        {
            get { return content; }
            set { content = value ?? ""; }
        }
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class Slider : Behaviour
    {
        float min, max = 1f, current;

        public float minValue
        {
            get { return min; }
            set { min = value; this.value = current; }
        }

        public float maxValue
        {
            get { return max; }
            set { max = value; this.value = current; }
        }

        public float value
        {
            get { return current; }
            set { current = Math.Clamp(value, min, Math.Max(min, max)); }
        }
    }

    public class ScrollRect : Behaviour
    {
        public float verticalNormalizedPosition;
    }
}

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Carries no data and needs no EventSystem, unlike Unity's PointerEventData, which holds
    /// position and button data and takes an EventSystem in its constructor.
    /// </summary>
    public class PointerEventData
    {
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Engine.nextScene = sceneName;
        }
    }
}
