// Stand-in for the Unity engine's UI components (UnityEngine.UI): only the members that the game's
// scripts and the example host use. Nothing is drawn.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
        Sprite overridden;
        Color tint = new Color(1f, 1f, 1f, 1f);

        /// <summary>The sprite shown: the override where one is set, else sprite.</summary>
        public Sprite overrideSprite
        {
            get => overridden ?? sprite;
            set => overridden = value;
        }

        /// <summary>Each channel is held within 0 to 1.</summary>
        public Color color
        {
            get => tint;
            set => tint = new Color(Clamp01(value.r), Clamp01(value.g), Clamp01(value.b), Clamp01(value.a));
        }

        /// <summary>Sizes the image to its sprite; a placeholder has no size, so nothing changes.</summary>
        public void SetNativeSize()
        {
        }

        static float Clamp01(float value) => value < 0f ? 0f : value > 1f ? 1f : value;
    }

    public class Slider : Behaviour
    {
        public float minValue = 0f;
        public float maxValue = 1f;
        float current;

        /// <summary>Held between minValue and maxValue.</summary>
        public float value
        {
            get => current;
            set => current = value < minValue ? minValue : value > maxValue ? maxValue : value;
        }
    }

    public class Text : Behaviour
    {
        public string text;
    }
}
