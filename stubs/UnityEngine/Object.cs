// Stand-in for the UnityEngine object model (Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform): only the members the game's scripts call. It is not the engine: the
// scene is a flat list of objects and Engine (host-only) runs its frames.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		// An object compares equal to null once it has been destroyed, as in the engine.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed;
			bool bNull = (object)b == null || b.destroyed;
			if (aNull || bNull)
			{
				return aNull && bNull;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object o ? this == o : other == null && destroyed;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public static Object Instantiate(Object original)
		{
			// Only a GameObject can be cloned here, since a component fails the cast. Unity
			// accepts a component, clones its GameObject and returns the matching component of the
			// copy.
			return Engine.Clone((GameObject)original);
		}

		public static void Destroy(Object obj)
		{
			Engine.pendingDestroy.Add(obj);
		}

		public static void DestroyImmediate(Object obj)
		{
			Engine.DestroyNow(obj);
		}

		public static void DontDestroyOnLoad(Object obj)
		{
			GameObject go = obj as GameObject ?? ((Component)obj).gameObject;
			go.kept = true;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return FindObjectsOfType<T>().FirstOrDefault();
		}

		/// <summary>Host-only here: the scripts don't call it.</summary>
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return Engine.scene.Where(go => go.Live).SelectMany(go => go.components.OfType<T>()).ToArray();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool isAsset;
		internal bool kept;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			Engine.scene.Add(this);
		}

		public Transform transform { get; private set; }

		public string tag { get; set; } = "Untagged";

		public int layer { get; set; }

		public bool activeSelf { get; internal set; } = true;

		internal bool Live
		{
			get { return activeSelf && !isAsset && !destroyed; }
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value)
			{
				return;
			}
			activeSelf = value;
			if (isAsset || destroyed)
			{
				return;
			}
			foreach (Behaviour behaviour in components.OfType<Behaviour>().ToList())
			{
				if (value)
				{
					Engine.Activate(behaviour);
				}
				else if (behaviour.enabled && behaviour.awoken)
				{
					Engine.Send(behaviour, "OnDisable");
				}
			}
		}

		internal void Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
		}

		public T AddComponent<T>() where T : Component
		{
			T component = (T)Activator.CreateInstance(typeof(T), true);
			Attach(component);
			if (Live && component is Behaviour behaviour)
			{
				Engine.Activate(behaviour);
			}
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>Host-only here: the scripts don't call it.</summary>
		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		public bool CompareTag(string tag)
		{
			return this.tag == tag;
		}

		/// <summary>Calls the named method on every behaviour of this object that has one.</summary>
		public void SendMessage(string methodName, object value)
		{
			// Nothing is reported when no behaviour has the method, while Unity's SendMessage with
			// this overload logs an error when there is no receiver.
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
			{
				Engine.Send(behaviour, methodName, value);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public string tag
		{
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public bool CompareTag(string tag)
		{
			return gameObject.CompareTag(tag);
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public Collider2D collider2D
		{
			get { return GetComponent<Collider2D>(); }
		}
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }

		// There is no hierarchy, so local and world positions are the same.
		public Vector3 localPosition
		{
			get { return position; }
			set { position = value; }
		}
	}

	public class Behaviour : Component
	{
		private bool isEnabled = true;
		internal bool awoken;
		internal bool started;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value)
				{
					return;
				}
				isEnabled = value;
				if (awoken && gameObject.Live)
				{
					Engine.Send(this, value ? "OnEnable" : "OnDisable");
				}
			}
		}

		internal void SetEnabledSilently(bool value)
		{
			isEnabled = value;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke(string methodName, float time)
		{
			Engine.Schedule(this, methodName, time, -1f);
		}

		/// <summary>A repeatRate of 0 calls the method once, as Invoke does.</summary>
		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Engine.Schedule(this, methodName, time, repeatRate > 0f ? repeatRate : -1f);
		}

		public void CancelInvoke(string methodName)
		{
			Engine.invokes.RemoveAll(i => i.target == this && i.method == methodName);
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute
	{
	}
}
