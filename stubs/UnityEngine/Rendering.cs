/*
 * Stand-in for the Unity engine's value types, sprites, renderers and audio: plain data, no
 * drawing and no sound. A sprite is only a named placeholder (Resources.Load names it by its path),
 * and AudioSource.Play reports its clip's name to Engine.reports instead of playing it.
 */
namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class Material : Object
    {
        public Color color = new Color(1f, 1f, 1f, 1f);
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Material material = new Material();
    }

    public class AudioSource : Component
    {
        public AudioClip clip;

        public void Play()
        {
            Engine.Report("sound " + clip.name);
        }

        public void Stop()
        {
        }
    }
}
