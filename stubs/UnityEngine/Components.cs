// Stand-in for Unity's engine (UnityEngine) and UnityEngine.UI: sound, pictures, animation,
// 2D physics, input, the camera and the GUI. Nothing is heard, drawn or simulated: each keeps what
// the scripts set, and the host sends the contacts and clicks with SendMessage.
using System.Collections.Generic;

namespace UnityEngine {

	public class AudioClip : Object {
	}

	public class AudioSource : Behaviour {
		public float volume = 1f;

		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
		}

		public void Stop () {
			isPlaying = false;
		}

		public void PlayOneShot (AudioClip clip) {
			Host.played.Add(clip);
		}

		public static void PlayClipAtPoint (AudioClip clip, Vector3 position, float volume) {
			Host.played.Add(clip);
		}
	}

	public class AudioListener : Behaviour {
	}

	public class Sprite : Object {
	}

	public class SpriteRenderer : Component {
		public Sprite sprite;
		public Color color = new Color(1f, 1f, 1f, 1f);
	}

	public class Texture : Object {
	}

	public class Texture2D : Texture {
		static Texture2D white = new Texture2D(4, 4);

		public Texture2D (int width, int height) {
		}

		public static Texture2D whiteTexture {
			get { return white; }
		}
	}

	public static class GUI {
		public static Color color;

		public static void DrawTexture (Rect position, Texture image) {
		}
	}

	// Keeps the triggers set on it, in order.
	public class Animator : Behaviour {
		public List<string> triggers = new List<string>();

		public void SetTrigger (string name) {
			triggers.Add(name);
		}
	}

	// Orthographic, size 5: the screen's height spans 10 world units, centred on the camera.
	public class Camera : Behaviour {
		public static Camera main {
			get { return (Camera)FindObjectOfType(typeof(Camera)); }
		}

		public Vector3 ScreenToWorldPoint (Vector3 position) {
			float unitsPerPixel = 10f / Screen.height;
			Vector3 centre = transform.position;
			return new Vector3(centre.x + (position.x - Screen.width / 2f) * unitsPerPixel, centre.y + (position.y - Screen.height / 2f) * unitsPerPixel, centre.z + position.z);
		}
	}

	// AddForce sums the forces into totalForce, since no physics step uses them.
	public class Rigidbody2D : Component {
		public Vector2 velocity;
		public Vector2 totalForce;

		public void AddForce (Vector2 force) {
			totalForce = new Vector2(totalForce.x + force.x, totalForce.y + force.y);
		}
	}

	public class Collider2D : Behaviour {
	}

	// Centred on its transform.
	public class BoxCollider2D : Collider2D {
		public Vector2 size = new Vector2(1f, 1f);
	}

	public class Collision2D {
		public GameObject gameObject;
	}

	public struct RaycastHit2D {
		public Collider2D collider;

		public static implicit operator bool (RaycastHit2D hit) {
			return hit.collider != null;
		}
	}

	public static class Physics2D {
		// The scripts cast with a zero direction, a test at the point: the first box there is hit.
		public static RaycastHit2D Raycast (Vector2 origin, Vector2 direction) {
			RaycastHit2D hit = new RaycastHit2D();
			foreach (GameObject go in Host.scene) {
				foreach (Component component in go.components) {
					BoxCollider2D box = component as BoxCollider2D;
					if (!(box is null) && System.Math.Abs(origin.x - box.transform.position.x) <= box.size.x / 2f && System.Math.Abs(origin.y - box.transform.position.y) <= box.size.y / 2f) {
						hit.collider = box;
						return hit;
					}
				}
			}
			return hit;
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 position;
	}

	// Reads what the host sets in Host.touches and Host.axes.
	public static class Input {
		public static int touchCount {
			get { return Host.touches.Count; }
		}

		public static Touch GetTouch (int index) {
			return Host.touches[index];
		}

		public static float GetAxis (string axisName) {
			float value;
			Host.axes.TryGetValue(axisName, out value);
			return value;
		}
	}
}

namespace UnityEngine.UI {

	public class Text : Behaviour {
		public string text;
	}
}
