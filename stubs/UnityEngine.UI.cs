// Stand-in for Unity's UI components (UnityEngine.UI): each keeps the state that the scripts set and
// the host shows; nothing is drawn.
using System;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Image : Component
    {
        public Sprite sprite;
    }

    public class Button : Component
    {
        public bool interactable = true;
    }

    public class Toggle : Component
    {
        public bool isOn = true;
    }

    public class Slider : Component
    {
        float min, max = 1, current;

        public float minValue { get => min; set { min = value; this.value = current; } }
        public float maxValue { get => max; set { max = value; this.value = current; } }
        /// <summary>Kept between minValue and maxValue.</summary>
        public float value { get => current; set => current = Math.Max(min, Math.Min(max, value)); }
    }
}
