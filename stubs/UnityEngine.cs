// Stand-in for the Unity engine (UnityEngine.CoreModule and its modules): a plain object model of
// game objects, components, renderers and materials, enough for the plugin's code to run.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// A copy named with Unity's "(Clone)" suffix; a GameObject is copied with its whole hierarchy.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            // When T is a Component, only that component is copied, and the copy still points at
            // the original's gameObject; Unity's Instantiate on a component copies its whole game
            // object.
            T copy = (T)original.Clone();
            copy.name = original.name + "(Clone)";
            return copy;
        }

        internal virtual Object Clone()
        {
            return (Object)MemberwiseClone();
        }
    }

    public sealed class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            Attach(component);
            if (component is MonoBehaviour)
            {
                type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            }
            return component;
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            return GetComponentsInChildren<T>().FirstOrDefault();
        }

        /// <summary>
        /// The object itself first, then its descendants depth first.
        /// </summary>
        public T[] GetComponentsInChildren<T>() where T : Component
        {
            return components.OfType<T>()
                .Concat(transform.children.SelectMany(child => child.gameObject.GetComponentsInChildren<T>()))
                .ToArray();
        }

        /// <summary>
        /// No Awake is called on the copied MonoBehaviours here, whereas Unity calls Awake on the
        /// scripts of an active object it instantiates.
        /// </summary>
        internal override Object Clone()
        {
            GameObject copy = new GameObject(name);
            foreach (Component component in components.Where(component => !(component is Transform)))
            {
                copy.Attach((Component)component.Clone());
            }
            foreach (Transform child in transform.children)
            {
                ((GameObject)child.gameObject.Clone()).transform.SetParent(copy.transform);
            }
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parent;

        public void SetParent(Transform parent)
        {
            this.parent?.children.Remove(this);
            this.parent = parent;
            parent?.children.Add(this);
        }

        /// <summary>
        /// A direct child by exact name, else null.
        /// </summary>
        public Transform Find(string name)
        {
            // Unlike Unity's Transform.Find, a name containing slashes is not followed as a path.
            return children.FirstOrDefault(child => child.gameObject.name == name);
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Light : Behaviour
    {
        public Color color { get; set; }
    }

    public class Renderer : Component
    {
        Material[] materials = new Material[0];

        /// <summary>
        /// The first material slot.
        /// </summary>
        public Material material
        {
            // Unity's material getter gives the renderer its own copy of the material; this stub
            // returns the shared one itself.
            get => materials.FirstOrDefault();
            set => materials = new[] { value }.Concat(materials.Skip(1)).ToArray();
        }

        public Material[] sharedMaterials
        {
            get => (Material[])materials.Clone();
            set => materials = (Material[])value.Clone();
        }
    }

    public class LineRenderer : Renderer
    {
        public float startWidth { get; set; }
        public float endWidth { get; set; }
        public Color startColor { get; set; }
        public Color endColor { get; set; }
    }

    public class TrailRenderer : Renderer
    {
        public float widthMultiplier { get; set; }
    }

    public class ParticleSystemRenderer : Renderer
    {
    }

    public class Material : Object
    {
        public Color color { get; set; }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public struct Color32
    {
        public byte r, g, b, a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static implicit operator Color(Color32 c)
        {
            return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
        }

        public static implicit operator Color32(Color c)
        {
            return new Color32(ToByte(c.r), ToByte(c.g), ToByte(c.b), ToByte(c.a));
        }

        static byte ToByte(float value)
        {
            return (byte)Math.Round(Math.Max(0f, Math.Min(1f, value)) * 255f);
        }

        public override string ToString()
        {
            // Unity prints an "RGBA" prefix here; the tests' expected strings rely on this shorter
            // form.
            return $"({r}, {g}, {b}, {a})";
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
