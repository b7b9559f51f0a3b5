// A plain stand-in for the Unity engine, with only what src/ and example/ call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

    public class GameObject {

        public List<GameObject> children = new();
        /// <summary>
        /// Starts false, unlike a new Unity GameObject, which is active.
        /// </summary>
        public bool activeSelf { get; private set; }
        public GameObject gameObject => this;
        public GameObject transform => this;
        public int childCount => children.Count;

        public GameObject() { Send("Awake"); }

        public GameObject GetChild(int i) => children[i];
        public T GetComponent<T>() where T : class => this as T;
        /// <summary>
        /// Direct children only, unlike Unity, which also searches the object itself and deeper
        /// descendants.
        /// </summary>
        public T[] GetComponentsInChildren<T>() => children.OfType<T>().ToArray();

        public void SetActive(bool on) {
            bool enable = on && !activeSelf;
            activeSelf = on;
            if (enable) Send("OnEnable");
        }

        private void Send(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class MonoBehaviour : GameObject { }
}

namespace UnityEngine.UI {

    public class Text : MonoBehaviour { public string text; }
    public class InputField : MonoBehaviour { public string text; public Text placeholder; }
    public class Toggle : MonoBehaviour { public bool isOn, interactable = true; }

    public class ToggleGroup : MonoBehaviour {

        public void SetAllTogglesOff() {
            foreach (Toggle toggle in GetComponentsInChildren<Toggle>())
                toggle.isOn = false;
        }
    }
}
