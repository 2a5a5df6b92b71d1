// A plain stand-in for the Unity engine: only the members this project calls, playing the engine's part.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Behaviour
    {
        bool on;
        internal GameObject gameObject;

        public bool enabled
        {
            get { return on; }
            set
            {
                if (on != value)
                {
                    on = value;
                    Send(value ? "OnEnable" : "OnDisable");
                }
            }
        }

        internal void Send(string message)
        {
            GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }

        public T GetComponent<T>() where T : Behaviour
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class GameObject
    {
        readonly List<Behaviour> components = new List<Behaviour>();

        public T AddComponent<T>() where T : Behaviour, new()
        {
            var component = new T();
            component.gameObject = this;
            components.Add(component);
            component.Send("Awake");
            component.enabled = true;
            return component;
        }

        public T GetComponent<T>() where T : Behaviour
        {
            return (T)components.Find(c => c is T);
        }
    }

    public class RequireComponent : Attribute
    {
        /// <summary>
        /// The type is ignored in this stub, so AddComponent adds no required component, unlike
        /// Unity, which adds it automatically.
        /// </summary>
        public RequireComponent(Type type)
        {
        }
    }

    public enum FontStyle
    {
        Normal
    }

    public class Font
    {
        public static event Action<Font> textureRebuilt;
        public HashSet<char> atlas = new HashSet<char>();

        /// <summary>
        /// Size and style are ignored here and characters join one shared set, whereas Unity caches
        /// glyphs per size and style.
        /// </summary>
        public void RequestCharactersInTexture(string characters, int size, FontStyle style)
        {
            atlas.UnionWith(characters);
        }

        public void RebuildTexture()
        {
            atlas.Clear();
            textureRebuilt?.Invoke(this);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
        public int fontSize;
        public FontStyle fontStyle;
        public int refreshes;

        public void FontTextureChanged()
        {
            refreshes++;
        }
    }
}
