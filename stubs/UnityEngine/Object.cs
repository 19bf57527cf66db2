// Stand-in for Unity's scene objects (Object, GameObject, Component, Behaviour, MonoBehaviour, Transform):
// objects live in the loaded scene and the host's frames run their scripts (see Engine.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)] public class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute { public RequireComponent(Type type) { } }

	public class Object
	{
		public virtual string name { get; set; }

		public static Object Instantiate(Object original)
		{
			return Engine.Clone((GameObject)original, null);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = Engine.Clone((GameObject)original, t => { t.position = position; t.rotation = rotation; });
			return copy;
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.transform.root.gameObject.keptOnLoad = true;
		}

		public override string ToString() { return name; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keptOnLoad;
		bool active = true;

		public string tag = "Untagged";
		public int layer;
		public Transform transform { get; private set; }
		public GameObject gameObject { get { return this; } }

		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			bool rect = Array.IndexOf(components, typeof(RectTransform)) >= 0;
			transform = rect ? new RectTransform() : new Transform();
			transform.gameObject = this;
			this.components.Add(transform);
			Engine.objects.Add(this);
			foreach (Type t in components)
				if (t != typeof(RectTransform) && t != typeof(Transform)) AddComponent(t);
		}

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			if (value) Engine.Activated(this);
			else Engine.Deactivated(this);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			Engine.FillSerialized(c);
			components.Add(c);
			if (c is MonoBehaviour) Engine.Added((MonoBehaviour)c);
			return c;
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component c in components)
				if (c is T) return c as T;
			return null;
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in Engine.objects)
				if (go.name == name && go.activeInHierarchy) return go;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		internal readonly List<Coroutine> coroutines = new List<Coroutine>();

		public static void print(object message) { Debug.Log(message); }

		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = Engine.Method(GetType(), methodName);
			object result = m.Invoke(this, null);
			IEnumerator routine = result as IEnumerator;
			if (routine == null) return null;
			Coroutine co = new Coroutine { name = methodName, routine = routine };
			coroutines.Add(co);
			co.Step(this, 0);
			return co;
		}

		public void StopCoroutine(string methodName)
		{
			foreach (Coroutine co in coroutines.ToArray())
				if (co.name == methodName) co.done = true;
			coroutines.RemoveAll(co => co.done);
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine co in coroutines) co.done = true;
			coroutines.Clear();
		}
	}

	public class Coroutine
	{
		internal string name;
		internal IEnumerator routine;
		internal float wait;
		internal bool done;

		// Runs the routine up to its next yield, once its wait is over.
		internal void Step(MonoBehaviour owner, float dt)
		{
			if (done) return;
			wait -= dt;
			if (wait > 0) return;
			if (!routine.MoveNext()) { done = true; owner.coroutines.Remove(this); return; }
			WaitForSeconds w = routine.Current as WaitForSeconds;
			wait = w != null ? w.seconds : 0;
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform : Component, IEnumerable
	{
		Vector3 localPos;
		Quaternion localRot = Quaternion.identity;
		public Vector3 localScale = Vector3.one;
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get { return localPos; } set { localPos = value; } }
		public Quaternion localRotation { get { return localRot; } set { localRot = value.Normalized(); } }
		public Vector3 localEulerAngles { get { return localRot.eulerAngles; } set { localRot = Quaternion.Euler(value); } }

		Vector3 lossyScale { get { return parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); } }

		public Vector3 position
		{
			get { return parentTransform == null ? localPos : parentTransform.position + parentTransform.rotation * Vector3.Scale(parentTransform.lossyScale, localPos); }
			set
			{
				if (parentTransform == null) { localPos = value; return; }
				Vector3 p = Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position), s = parentTransform.lossyScale;
				localPos = new Vector3(p.x / s.x, p.y / s.y, p.z / s.z);
			}
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRot : parentTransform.rotation * localRot; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value.Normalized(); }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 right { get { return rotation * Vector3.right; } }
		public Vector3 up { get { return rotation * Vector3.up; } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public Transform parent { get { return parentTransform; } set { SetParent(value); } }
		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

		public void SetParent(Transform newParent) { SetParent(newParent, true); }

		public void SetParent(Transform newParent, bool worldPositionStays)
		{
			Vector3 p = position;
			Quaternion r = rotation;
			if (parentTransform != null) parentTransform.children.Remove(this);
			parentTransform = newParent;
			if (newParent != null) newParent.children.Add(this);
			if (worldPositionStays) { position = p; rotation = r; }
		}

		public Transform FindChild(string name)
		{
			foreach (Transform t in children)
				if (t.name == name) return t;
			return null;
		}

		public void Translate(Vector3 translation) { position += rotation * translation; }
		public void Rotate(Vector3 eulers) { localRotation = localRot * Quaternion.Euler(eulers); }

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}

		public void LookAt(Vector3 worldPosition) { rotation = Quaternion.LookRotation(worldPosition - position, Vector3.up); }

		public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }
	}

	public class RectTransform : Transform { }
}
