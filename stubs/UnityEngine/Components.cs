// A plain stand-in for Unity, written from the game's calls: the components.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.renderer;
		public Collider collider => gameObject.collider;
		public Animation animation => gameObject.animation;
		public Camera camera => gameObject.camera;
		public GUITexture guiTexture => gameObject.guiTexture;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		/// <summary>A copy for Instantiate, its field values copied.</summary>
		internal virtual Component CloneFor() => (Component)MemberwiseClone();

		internal override void Kill()
		{
			gameObject.components.Remove(this);
			base.Kill();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		internal override Component CloneFor()
		{
			MonoBehaviour copy = (MonoBehaviour)base.CloneFor();
			copy.awoken = copy.started = false;
			return copy;
		}

		/// <summary>Runs at once up to its first yield.</summary>
		public Coroutine StartCoroutine(IEnumerator routine) => Engine.Run(this, routine);

		public Coroutine StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Engine.Send(this, methodName));

		public void InvokeRepeating(string methodName, float time, float repeatRate) =>
			Engine.invokes.Add(new Engine.Invoke { owner = this, method = methodName, at = Engine.now + time, repeat = repeatRate });

		public void CancelInvoke() => Engine.invokes.RemoveAll(i => ReferenceEquals(i.owner, this));
	}

	/// <summary>Positions add up along the parents: no rotation or scale is carried down.</summary>
	public class Transform : Component, IEnumerable
	{
		Transform parentTransform;
		readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 position
		{
			get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
			set => localPosition = parentTransform == null ? value : value - parentTransform.position;
		}

		/// <summary>Setting it keeps the world position.</summary>
		public Transform parent
		{
			get => parentTransform;
			set
			{
				Vector3 world = position;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = world;
			}
		}

		/// <summary>
		/// Moves along world axes and ignores rotation, unlike Unity, whose Translate by default
		/// moves along the object's own rotated axes.
		/// </summary>
		public void Translate(Vector3 translation) => position = position + translation;

		public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		Material[] materials = new Material[1];
		bool ownCopy;

		public Material sharedMaterial
		{
			get => materials.Length > 0 ? materials[0] : null;
			set { materials = new[] { value }; ownCopy = false; }
		}

		public Material[] sharedMaterials
		{
			get => materials;
			set { materials = value; ownCopy = false; }
		}

		/// <summary>The renderer's own copy, "&lt;name&gt; (Instance)", made on first read or on assignment.</summary>
		public Material material
		{
			get
			{
				if (!ownCopy && sharedMaterial != null)
					material = sharedMaterial;
				return sharedMaterial;
			}
			set
			{
				materials = new[] { new Material(value) { name = value.name + " (Instance)" } };
				ownCopy = true;
			}
		}
	}

	public class Collider : Component
	{
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}

	/// <summary>
	/// This Camera has no projection: ScreenPointToRay only adds the camera's position to the point
	/// and always points along +z, whereas Unity maps screen pixels through the camera's view and
	/// rotation.
	/// </summary>
	public class Camera : Behaviour
	{
		public Color backgroundColor;

		/// <summary>A ray from the camera's position plus p, straight ahead.</summary>
		public Ray ScreenPointToRay(Vector3 p) => new Ray(transform.position + p, Vector3.forward);

		/// <summary>The enabled camera tagged "MainCamera".</summary>
		public static Camera main => Engine.objects.Where(g => g.tag == "MainCamera" && g.activeInHierarchy)
			.Select(g => g.camera).FirstOrDefault(c => c != null && c.enabled);
	}

	public class AnimationClip : Object
	{
		/// <summary>Seconds, as the scene gives it.</summary>
		public float length;
	}

	public class AnimationState
	{
		public AnimationClip clip;
		public float length => clip.length;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public AnimationClip clip;
		public string playing;

		public void AddClip(AnimationClip clip, string newName)
		{
			states[newName] = new AnimationState { clip = clip };
			if (this.clip == null) this.clip = clip;
		}

		public AnimationState this[string name] => states[name];

		/// <summary>
		/// Only records the name and reports whether such a clip was added; nothing advances over
		/// time, unlike Unity, which plays the clip.
		/// </summary>
		public bool Play(string animation)
		{
			playing = animation;
			return states.ContainsKey(animation);
		}
	}

	public class AudioSource : Behaviour
	{
		/// <summary>Told to the host; silent while AudioListener.pause is on.</summary>
		public void Play()
		{
			if (!AudioListener.pause) Engine.Tell("sound " + name);
		}
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class GUITexture : Behaviour
	{
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;
	}

	public class TextMesh : Component
	{
		public string text = "";
	}
}
