// Stand-in for the Unity engine, which does not run here: the members these scripts use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3(float x, float y, float z) { public float x = x, y = y, z = z; }

    public class GameObject
    {
        private readonly List<Component> components = [];
        /// <summary>
        /// The transform is not a listed component here, so GetComponent&lt;Transform&gt; gives
        /// null, unlike Unity.
        /// </summary>
        public Transform transform { get; } = new();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            // Only Awake runs here, while Unity also calls OnEnable at once and Start before the
            // first Update.
            Call(component, "Awake");
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public void SendMessage(string methodName, object value) => components.ForEach(component => Call(component, methodName, value));

        private static void Call(Component component, string methodName, params object[] arguments) =>
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, arguments);
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform { public Vector3 position; }
    public class MonoBehaviour : Component { }
    public class Collider2D : Component { }
    public class SpriteRenderer : Component { public bool forceRenderingOff; }
    public class TextMesh : Component { public string text; }

#pragma warning disable CS9113
    public class SerializeField : Attribute { }
    public class HeaderAttribute(string header) : Attribute { }
    public class TooltipAttribute(string tooltip) : Attribute { }
    public class RequireComponent(params Type[] types) : Attribute { }
}

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        private Action calls;
        public void AddListener(Action call) => calls += call;
        public void Invoke() => calls?.Invoke();
    }
}
