// Stand-in for the Unity engine, which is not to be had here: only the members that the game's code,
// the example and the tests call. It draws nothing; SendMessage calls a method such as Awake or
// Start on each component of a GameObject, as the engine does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
    public class SerializeField : Attribute { }
    public class SpaceAttribute : Attribute { }

    public class Object {
        public string name;

        // A copy of the prefab with copies of its components, under the parent.
        public static GameObject Instantiate(GameObject original, Transform parent) {
            GameObject copy = new GameObject(original.name + "(Clone)");
            foreach (Component component in original.components) {
                if (component is Transform) continue;
                Component clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                copy.components.Add(clone);
            }
            copy.SetActive(original.activeSelf);
            parent.children.Add(copy.transform);
            return copy;
        }
    }

    public class TextAsset : Object {
        public readonly string text;
        public TextAsset(string text) { this.text = text; }
    }

    public class Component : Object {
        public GameObject gameObject { get; internal set; }
    }

    public class Behaviour : Component { }
    public class MonoBehaviour : Behaviour { }

    public class Transform : Component {
        internal readonly List<Transform> children = new List<Transform>();
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }
    }

    public sealed class GameObject : Object {
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; }

        public GameObject(string name) {
            this.name = name;
            activeSelf = true;
            transform = AddComponent<Transform>();
        }

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new() {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component {
            foreach (Component component in components) {
                if (component is T) return (T)component;
            }
            return null;
        }

        public void SendMessage(string methodName) {
            foreach (Component component in components) {
                MethodInfo method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null) method.Invoke(component, null);
            }
        }
    }
}

namespace UnityEngine.UI {
    public class Text : MonoBehaviour {
        public string text;
    }
}
