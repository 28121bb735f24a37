// A plain stand-in for Unity, written from the game's calls: Object and GameObject.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string ownName;
		internal bool destroyed;

		public virtual string name { get => ownName; set => ownName = value; }

		static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;

		public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => !IsNull(o);

		/// <summary>Copies a GameObject with its children and components, at the root, at that position.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// The cast means only a GameObject can be copied, unlike Unity, which also accepts a
			// component and copies its object.
			GameObject copy = Copy((GameObject)original, null);
			copy.name = original.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		static GameObject Copy(GameObject original, Transform parent)
		{
			GameObject copy = new GameObject(original.name) { tag = original.tag };
			copy.activeSelf = original.activeSelf;
			copy.transform.parent = parent;
			copy.transform.localPosition = original.transform.localPosition;
			copy.transform.rotation = original.transform.rotation;
			foreach (Component c in original.components)
				if (!(c is Transform))
					copy.Attach(c.CloneFor());
			foreach (Transform child in original.transform)
				Copy(child.gameObject, copy.transform);
			return copy;
		}

		/// <summary>Acts at the end of the frame.</summary>
		public static void Destroy(Object obj) => Destroy(obj, 0);

		/// <summary>Acts at the end of the first frame at least that many seconds of game time later.</summary>
		public static void Destroy(Object obj, float t)
		{
			if (obj) Engine.doomed.Add((obj, Engine.now + t));
		}

		internal virtual void Kill() => destroyed = true;
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public bool activeSelf { get; internal set; } = true;
		public string tag = "Untagged";
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			Engine.objects.Add(this);
		}

		internal void Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
		}

		public GameObject gameObject => this;
		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public bool active { get => activeInHierarchy; set => SetActive(value); }
		/// <summary>
		/// Sets the flag only; Unity also sends OnEnable or OnDisable to the scripts whose active
		/// state changes, which never happens here.
		/// </summary>
		public void SetActive(bool value) => activeSelf = value;

		public void SetActiveRecursively(bool state)
		{
			activeSelf = state;
			foreach (Transform child in transform)
				child.gameObject.SetActiveRecursively(state);
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			Attach(c);
			return c;
		}

		/// <summary>Calls the method on every script of this object.</summary>
		public void SendMessage(string methodName) => Engine.SendAll(this, methodName);

		public Renderer renderer => GetComponent<Renderer>();
		public Collider collider => GetComponent<Collider>();
		public Animation animation => GetComponent<Animation>();
		public Camera camera => GetComponent<Camera>();
		public GUITexture guiTexture => GetComponent<GUITexture>();

		public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.objects.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();

		internal override void Kill()
		{
			foreach (Transform child in transform)
				child.gameObject.Kill();
			foreach (Component c in components)
				c.destroyed = true;
			transform.parent = null;
			Engine.objects.Remove(this);
			base.Kill();
		}
	}
}
