// Stand-in for Unity 4's scene graph: Object, GameObject, Component, Transform, MonoBehaviour and the
// built-in art components (Renderer, Animation, AudioSource, ...). No art exists, so a built-in
// component is created on an object the first time it is asked for, and GameObject.Find makes blank
// placeholders for the scene objects that the missing scene files would hold.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string _name = "";
		public virtual string name { get { return _name; } set { _name = value; } }

		static bool dead (Object o) { return (object)o == null || o.destroyed; }
		public static bool operator == (Object a, Object b) { return dead (a) || dead (b) ? dead (a) && dead (b) : ReferenceEquals (a, b); }
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public override bool Equals (object o) { return this == o as Object; }
		public override int GetHashCode () { return base.GetHashCode (); }

		/// Done at the end of the frame, as in Unity.
		public static void Destroy (Object obj) { if (!dead (obj)) Engine.destroy_queue.Add (obj); }
		public static void DestroyObject (Object obj) { Destroy (obj); }

		public static Object Instantiate (Object original)
		{
			GameObject go = original as GameObject;
			// Any object other than a GameObject comes back as itself, not a copy; Unity copies
			// it, and for a component it copies the whole GameObject and returns the copy's
			// component.
			if (go == null) return original;
			GameObject copy = go.clone (null);
			copy.name = go.name + "(Clone)";
			Engine.wake (copy);
			return copy;
		}
	}

	public class Component : Object
	{
		internal GameObject go;
		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public override string name { get { return go.name; } set { go.name = value; } }
		public Renderer renderer { get { return go.renderer; } }
		public Animation animation { get { return go.animation; } }
		public Rigidbody rigidbody { get { return go.rigidbody; } }
		public Component GetComponent (string type) { return go.GetComponent (type); }
		public Component GetComponent (Type type) { return go.GetComponent (type); }
		public T GetComponent<T> () where T : Component { return go.GetComponent<T> (); }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine (IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = this, routine = routine };
			Engine.step (c);
			return c;
		}

		public Coroutine StartCoroutine (string methodName)
		{
			return StartCoroutine ((IEnumerator)Engine.call (this, methodName));
		}
	}

	public sealed class GameObject : Object
	{
		internal List<Component> components = new List<Component> ();
		internal bool active = true, in_scene;
		Transform t;

		public GameObject () : this ("New Game Object") { }
		public GameObject (string name) : this (name, true) { }
		internal GameObject (string name, bool scene)
		{
			this.name = name;
			in_scene = scene;
			t = new Transform { go = this };
			components.Add (t);
			if (scene) Engine.roots.Add (this);
		}

		public Transform transform { get { return t; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && !destroyed && (t.parent == null || t.parent.go.activeInHierarchy); } }

		public void SetActive (bool value)
		{
			active = value;
			if (value) Engine.wake (this);
		}

		public Renderer renderer { get { return GetComponent<Renderer> (); } }
		public Animation animation { get { return GetComponent<Animation> (); } }
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }
		public Light light { get { return GetComponent<Light> (); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody> (); } }

		/// Finds the class by name in the game's assembly, as Unity 4 finds a script by its name.
		public Component AddComponent (string className)
		{
			Type type = Engine.find_type (className);
			if (type == null) {
				Engine.print ("error AddComponent: no script named " + className);
				return null;
			}
			return AddComponent (type);
		}

		public T AddComponent<T> () where T : Component { return (T)AddComponent (typeof (T)); }

		public Component AddComponent (Type type)
		{
			Component c = (Component)Activator.CreateInstance (type);
			c.go = this;
			components.Add (c);
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null) {
				Engine.behaviours.Add (mb);
				Engine.wake (this);
			}
			return c;
		}

		public Component GetComponent (string type)
		{
			Type found = Engine.find_type (type);
			return found == null ? null : GetComponent (found);
		}

		/// A built-in art component (anything but a script) is there on every object: it is made when first asked for.
		public Component GetComponent (Type type)
		{
			foreach (Component c in components)
				if (!c.destroyed && type.IsInstanceOfType (c)) return c;
			// Only scripts and abstract types give null here; Unity gives null for any component
			// type the object does not have.
			if (typeof (MonoBehaviour).IsAssignableFrom (type) || type.IsAbstract) return null;
			return AddComponent (type);
		}

		public T GetComponent<T> () where T : Component { return (T)GetComponent (typeof (T)); }

		/// Calls the method on every script of the object that has it.
		public void SendMessage (string methodName, object value)
		{
			foreach (Component c in components.ToArray ())
				if (c is MonoBehaviour && !c.destroyed) Engine.call ((MonoBehaviour)c, methodName, value);
		}

		/// A path "a/b" is looked up from an object named "a" anywhere in the scene, active or not.
		/// There are no scene files, so missing parts are made as blank placeholders at their parent's place.
		public static GameObject Find (string name)
		{
			// Unity returns null when no active object matches and never makes one; here a name is
			// matched on inactive objects too, and a missing one is always made.
			string[] parts = name.Split ('/');
			GameObject cur = Engine.find_named (parts [0]);
			if (cur == null) cur = new GameObject (parts [0]);
			for (int i = 1; i < parts.Length; i++) {
				GameObject next = null;
				foreach (Transform c in cur.transform.children)
					if (c.go.name == parts [i] && !c.go.destroyed) { next = c.go; break; }
				if (next == null) {
					next = new GameObject (parts [i]);
					next.transform.reparent (cur.transform);
				}
				cur = next;
			}
			return cur;
		}

		internal GameObject clone (Transform parent)
		{
			GameObject copy = new GameObject (name, parent == null);
			copy.active = active;
			copy.transform.copy_from (transform);
			if (parent != null) copy.transform.reparent (parent);
			foreach (Component c in components) {
				if (c is Transform || c.destroyed) continue;
				Component cc = (Component)c.MemberwiseCloneCopy ();
				cc.go = copy;
				copy.components.Add (cc);
				MonoBehaviour mb = cc as MonoBehaviour;
				if (mb != null) { mb.awoken = mb.started = false; Engine.behaviours.Add (mb); }
			}
			foreach (Transform ch in transform.children.ToArray ())
				ch.go.clone (copy.transform);
			return copy;
		}
	}

	static class CloneExt
	{
		static readonly System.Reflection.MethodInfo mc = typeof (object).GetMethod ("MemberwiseClone", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
		internal static object MemberwiseCloneCopy (this object o) { return mc.Invoke (o, null); }
	}

	/// Positions are kept local; the world position adds the parents' positions (translation only).
	public class Transform : Component, IEnumerable
	{
		public IEnumerator GetEnumerator () { return children.ToArray ().GetEnumerator (); }
		internal Transform _parent;
		internal List<Transform> children = new List<Transform> ();
		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3 (1, 1, 1);
		public Vector3 localEulerAngles { get; set; }

		/// <summary>
		/// A parent's rotation and scale do not move the child here; Unity also turns and scales
		/// the local position by every parent.
		/// </summary>
		public Vector3 position {
			get { return _parent == null ? localPosition : _parent.position + localPosition; }
			set { localPosition = _parent == null ? value : value - _parent.position; }
		}
		/// <summary>
		/// Angles add axis by axis; Unity composes the rotations, which gives the same result only
		/// for turns about one shared axis.
		/// </summary>
		public Vector3 eulerAngles {
			get { return _parent == null ? localEulerAngles : _parent.eulerAngles + localEulerAngles; }
			set { localEulerAngles = _parent == null ? value : value - _parent.eulerAngles; }
		}
		public Quaternion rotation {
			get { Vector3 e = eulerAngles; return Quaternion.Euler (e.x, e.y, e.z); }
			set { eulerAngles = value.eulerAngles; }
		}
		public Quaternion localRotation {
			set { localEulerAngles = value.eulerAngles; }
		}

		/// Setting the parent keeps the world position, as in Unity.
		public Transform parent {
			get { return _parent; }
			set { Vector3 p = position; reparent (value); position = p; }
		}

		internal void reparent (Transform value)
		{
			if (_parent != null) _parent.children.Remove (this); else Engine.roots.Remove (go);
			_parent = value;
			if (value != null) value.children.Add (this); else if (go.in_scene) Engine.roots.Add (go);
			if (value != null && value.go.in_scene) go.in_scene = true;
		}

		internal void copy_from (Transform o)
		{
			localPosition = o.localPosition; localScale = o.localScale; localEulerAngles = o.localEulerAngles;
		}

		public void Translate (Vector3 v) { position = position + rotation * v; }
		public void Translate (float x, float y, float z) { Translate (new Vector3 (x, y, z)); }
		/// <summary>
		/// The angles are added to the stored Euler angles; Unity's Rotate applies the turn as a
		/// rotation in local space.
		/// </summary>
		public void Rotate (Vector3 e) { localEulerAngles = localEulerAngles + e; }
		public void Rotate (float x, float y, float z) { Rotate (new Vector3 (x, y, z)); }
	}

	public class Texture : Object
	{
		/// <summary>
		/// Always 1 here; Unity gives the texture's size in pixels.
		/// </summary>
		public int width { get { return 1; } }
		public int height { get { return 1; } }
	}

	public sealed class Texture2D : Texture { }

	public class Material
	{
		public Texture mainTexture { get; set; }
		public Color color { get; set; } = Color.white;
	}

	public class Renderer : Component
	{
		Material m;
		public Material material { get { return m ?? (m = new Material ()); } }
		public bool enabled { get; set; } = true;
	}

	public class TrailRenderer : Renderer { }
	public class Collider : Component { }
	public class Light : Component { public float intensity { get; set; } = 1; }

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
		/// <summary>
		/// Velocity changes at once by force times deltaTime, with no mass; Unity divides by the
		/// body's mass and applies the force in the physics step.
		/// </summary>
		public void AddForce (Vector3 force) { velocity = velocity + force * Time.deltaTime; }
		public void Sleep () { velocity = Vector3.zero; angularVelocity = Vector3.zero; }
	}

	public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4 }

	public class AnimationState
	{
		public float speed { get; set; } = 1;
		public WrapMode wrapMode { get; set; }
	}

	/// A clip plays 1 s / speed; looping clips play on until another is played or it is stopped.
	public class Animation : Component
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState> ();
		internal string clip;
		float until;
		public WrapMode wrapMode { get; set; }

		public AnimationState this [string name] {
			get {
				AnimationState s;
				if (!states.TryGetValue (name, out s)) states [name] = s = new AnimationState ();
				return s;
			}
		}

		public bool Play (string animation)
		{
			clip = animation;
			float speed = Math.Abs (this [animation].speed);
			until = speed > 0 ? Time.time + 1 / speed : float.MaxValue;
			return true;
		}

		public void Stop (string name) { if (clip == name) clip = null; }

		public bool isPlaying {
			get {
				if (clip == null) return false;
				WrapMode w = this [clip].wrapMode == WrapMode.Default ? wrapMode : this [clip].wrapMode;
				return w == WrapMode.Loop || w == WrapMode.PingPong || Time.time < until;
			}
		}
	}

	/// Playing prints "sound <object path>"; a sound plays for 1 s.
	public class AudioSource : Component
	{
		float until = -1;
		public void Play () { Engine.print ("sound " + Engine.path (go)); until = Time.time + 1; }
		public void Stop () { until = -1; }
		public bool isPlaying { get { return Time.time < until; } }
	}

	public class Camera : Component
	{
		/// <summary>
		/// Finds, or makes, the object named "Main Camera" and its camera; Unity returns the first
		/// enabled camera tagged MainCamera, or null.
		/// </summary>
		public static Camera main { get { return GameObject.Find ("Main Camera").GetComponent<Camera> (); } }

		/// 1 unit per pixel around the camera's position.
		public Vector3 ScreenToWorldPoint (Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3 (c.x + p.x - Screen.width / 2, c.y + p.y - Screen.height / 2, c.z + p.z);
		}

		public Vector3 WorldToScreenPoint (Vector3 w)
		{
			Vector3 c = transform.position;
			return new Vector3 (w.x - c.x + Screen.width / 2, w.y - c.y + Screen.height / 2, w.z - c.z);
		}

		public Ray ScreenPointToRay (Vector3 p)
		{
			Vector3 o = ScreenToWorldPoint (new Vector3 (p.x, p.y, 0));
			return new Ray (o);
		}
	}
}
