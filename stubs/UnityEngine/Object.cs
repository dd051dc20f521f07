// Stand-in for Unity's engine (UnityEngine), which is not rebuilt here: the scene's objects and
// components, with only the members that the game's scripts, the example and the tests call.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {
		string objectName;
		internal bool destroyed;

		public virtual string name {
			get { return objectName; }
			set { objectName = value; }
		}

		public static void Destroy (Object obj) {
			Destroy(obj, 0f);
		}

		// Unity destroys at the end of the frame in which the delay has passed.
		public static void Destroy (Object obj, float t) {
			if (obj != null) {
				Host.destroys.Add(new KeyValuePair<Object, float>(obj, Host.time + t));
			}
		}

		// Copies a GameObject with its components; each copied behaviour wakes as a new one.
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component component in source.components.ToArray()) {
				if (component != source.transform) {
					((Component)component.MemberwiseClone()).Attach(copy);
				}
			}
			return copy;
		}

		public static Object FindObjectOfType (System.Type type) {
			Object[] found = FindObjectsOfType(type);
			return found.Length == 0 ? null : found[0];
		}

		public static Object[] FindObjectsOfType (System.Type type) {
			List<Object> found = new List<Object>();
			foreach (GameObject go in Host.scene) {
				foreach (Component component in go.components) {
					if (type.IsInstanceOfType(component)) {
						found.Add(component);
					}
				}
			}
			return found.ToArray();
		}

		public static void DontDestroyOnLoad (Object target) {
			Component component = target as Component;
			GameObject go = component is null ? (GameObject)target : component.gameObject;
			go.kept = true;
		}

		// As in Unity, a destroyed object equals null.
		public static bool operator == (Object x, Object y) {
			bool xNull = x is null || x.destroyed;
			bool yNull = y is null || y.destroyed;
			if (xNull || yNull) {
				return xNull == yNull;
			}
			return ReferenceEquals(x, y);
		}

		public static bool operator != (Object x, Object y) {
			return !(x == y);
		}

		public static implicit operator bool (Object exists) {
			return exists != null;
		}

		public override bool Equals (object other) {
			return this == (other as Object);
		}

		public override int GetHashCode () {
			return base.GetHashCode();
		}
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component>();
		internal bool kept;
		public string tag = "Untagged";

		public GameObject (string name) {
			this.name = name;
			transform = new Transform();
			transform.Attach(this);
			Host.scene.Add(this);
		}

		public Transform transform { get; private set; }

		public GameObject gameObject {
			get { return this; }
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components) {
				if (component is T) {
					return (T)component;
				}
			}
			return null;
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.Attach(this);
			return component;
		}

		public void SendMessage (string methodName, object value) {
			foreach (Component component in components.ToArray()) {
				if (component is MonoBehaviour) {
					Host.Call((MonoBehaviour)component, methodName, value);
				}
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; private set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public string tag {
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}

		// Unity calls Awake as soon as a behaviour is added.
		internal void Attach (GameObject owner) {
			gameObject = owner;
			destroyed = false;
			owner.components.Add(this);
			MonoBehaviour behaviour = this as MonoBehaviour;
			if (!(behaviour is null)) {
				behaviour.started = false;
				Host.Call(behaviour, "Awake", null);
			}
		}
	}

	public class Behaviour : Component {
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public Coroutine StartCoroutine (IEnumerator routine) {
			return Host.StartCoroutine(this, routine);
		}

		public Coroutine StartCoroutine (string methodName) {
			return StartCoroutine(methodName, null);
		}

		public Coroutine StartCoroutine (string methodName, object value) {
			return StartCoroutine((IEnumerator)Host.Call(this, methodName, value));
		}
	}

	public class Coroutine {
		internal MonoBehaviour owner;
		internal IEnumerator routine;
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;

		// Rotation is not simulated, so Space.Self moves as Space.World does.
		public void Translate (float x, float y, float z, Space relativeTo) {
			position = new Vector3(position.x + x, position.y + y, position.z + z);
		}
	}

	public class RectTransform : Transform {
		public Vector2 sizeDelta;
	}

	public enum Space { World, Self }
}
