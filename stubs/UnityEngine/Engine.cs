// Stand-in for the engine's player loop, asset database and message dispatch. Its public members
// are host-only: tests and the start play the engine's part with them (register assets, run
// frames, reset everything). The game's scripts never call them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal sealed class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public float due;
			public float rate;
		}

		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<Object> pendingDestroy = new List<Object>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
		private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>Host-only. Makes obj loadable by Resources.Load(path). A GameObject leaves the
		/// scene and becomes a prefab: components added to it afterwards get no messages.</summary>
		public static void RegisterAsset(string path, Object obj)
		{
			if (obj is GameObject go)
			{
				go.isAsset = true;
				scene.Remove(go);
			}
			assets[path] = obj;
		}

		/// <summary>Host-only. Runs one frame: Start for new behaviours, Update, due Invokes,
		/// LateUpdate, OnGUI, then the objects destroyed during the frame go.</summary>
		public static void RunFrame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			GUI.drawn.Clear();
			List<Behaviour> live = scene.ToList().Where(go => go.Live).SelectMany(go => go.components.OfType<Behaviour>()).ToList();
			foreach (Behaviour behaviour in live)
			{
				if (IsRunning(behaviour) && !behaviour.started)
				{
					behaviour.started = true;
					Send(behaviour, "Start");
				}
			}
			SendAll(live, "Update");
			foreach (Invocation invocation in invokes.ToList())
			{
				if (invokes.Contains(invocation) && Time.time >= invocation.due - 0.0001f)
				{
					if (invocation.rate < 0f)
					{
						invokes.Remove(invocation);
					}
					else
					{
						invocation.due = Math.Max(invocation.due + invocation.rate, Time.time);
					}
					Call(invocation.target, invocation.method, null, false);
				}
			}
			SendAll(live, "LateUpdate");
			SendAll(live, "OnGUI");
			foreach (Object obj in pendingDestroy.ToList())
			{
				DestroyNow(obj);
			}
			pendingDestroy.Clear();
		}

		/// <summary>Host-only. Runs frames of deltaTime until seconds have passed.</summary>
		public static void Run(float seconds, float deltaTime = 0.02f)
		{
			for (int frames = (int)Math.Round(seconds / deltaTime); frames > 0; frames--)
			{
				RunFrame(deltaTime);
			}
		}

		/// <summary>Host-only. Empties the scene, the assets, PlayerPrefs and every engine setting.</summary>
		public static void Reset()
		{
			foreach (GameObject go in scene)
			{
				go.destroyed = true;
				go.components.ForEach(c => c.destroyed = true);
			}
			scene.Clear();
			pendingDestroy.Clear();
			invokes.Clear();
			assets.Clear();
			PlayerPrefs.values.Clear();
			GUI.drawn.Clear();
			Time.time = 0f;
			Time.deltaTime = 0f;
			AudioListener.pause = false;
			Application.loadedLevelName = null;
			Application.internetReachability = NetworkReachability.NotReachable;
			LayerMask.layers.Clear();
		}

		private static bool IsRunning(Behaviour behaviour)
		{
			return !behaviour.destroyed && behaviour.enabled && behaviour.gameObject.Live;
		}

		private static void SendAll(List<Behaviour> behaviours, string message)
		{
			foreach (Behaviour behaviour in behaviours)
			{
				if (IsRunning(behaviour) && behaviour.started)
				{
					Send(behaviour, message);
				}
			}
		}

		internal static void Activate(Behaviour behaviour)
		{
			if (!behaviour.awoken)
			{
				behaviour.awoken = true;
				Send(behaviour, "Awake");
			}
			if (behaviour.enabled && behaviour.gameObject.Live)
			{
				Send(behaviour, "OnEnable");
			}
		}

		internal static void Send(Component target, string message)
		{
			Call(target, message, null, false);
		}

		internal static void Send(Component target, string message, object value)
		{
			Call(target, message, value, true);
		}

		/// <summary>Calls the most derived method of that name, of any visibility; one that takes no
		/// parameter is called without the value.</summary>
		private static void Call(Component target, string name, object value, bool hasValue)
		{
			MethodInfo method = FindMethod(target.GetType(), name);
			if (method != null)
			{
				method.Invoke(target, method.GetParameters().Length == 0 ? null : new object[] { hasValue ? value : null });
			}
		}

		private static MethodInfo FindMethod(Type type, string name)
		{
			if (!methods.TryGetValue((type, name), out MethodInfo found))
			{
				for (Type t = type; t != null && t != typeof(Component) && found == null; t = t.BaseType)
				{
					found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
				}
				methods[(type, name)] = found;
			}
			return found;
		}

		internal static void Schedule(MonoBehaviour target, string method, float delay, float rate)
		{
			if (FindMethod(target.GetType(), method) == null)
			{
				// Invoking a method that cannot be found throws here, while Unity logs an error
				// and carries on.
				throw new MissingMethodException(target.GetType().Name, method);
			}
			invokes.Add(new Invocation { target = target, method = method, due = Time.time + delay, rate = rate });
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj.destroyed)
			{
				return;
			}
			if (obj is GameObject go)
			{
				foreach (Component component in go.components.ToList())
				{
					DestroyNow(component);
				}
				scene.Remove(go);
			}
			else if (obj is Component component)
			{
				if (component is Behaviour behaviour && behaviour.awoken)
				{
					if (behaviour.enabled && component.gameObject.Live)
					{
						Send(behaviour, "OnDisable");
					}
					Send(behaviour, "OnDestroy");
				}
				component.gameObject.components.Remove(component);
				invokes.RemoveAll(i => i.target == component);
			}
			obj.destroyed = true;
		}

		/// <summary>Copies a GameObject: new components (constructors run), public fields copied,
		/// references to the original's own object and components pointed at the copy's.</summary>
		internal static GameObject Clone(GameObject original)
		{
			GameObject copy = new GameObject(original.name + "(Clone)");
			copy.tag = original.tag;
			copy.layer = original.layer;
			copy.transform.position = original.transform.position;
			Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			map[original] = copy;
			map[original.transform] = copy.transform;
			foreach (Component component in original.components.Where(c => !(c is Transform)))
			{
				Component made = (Component)Activator.CreateInstance(component.GetType(), true);
				copy.Attach(made);
				map[component] = made;
			}
			foreach (Component component in original.components.Where(c => !(c is Transform)))
			{
				Component made = (Component)map[component];
				for (Type t = component.GetType(); t != typeof(Component); t = t.BaseType)
				{
					// Only public, writable fields are copied here. Unity's Instantiate also
					// copies private fields marked SerializeField, and leaves fields of types it
					// does not serialize, such as dictionaries, at their initial values, while
					// here they are shared with the original.
					foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
					{
						if (!field.IsInitOnly)
						{
							field.SetValue(made, MapValue(field.GetValue(component), map));
						}
					}
				}
				if (made is Behaviour behaviour)
				{
					behaviour.SetEnabledSilently(((Behaviour)component).enabled);
				}
			}
			copy.activeSelf = false;
			copy.SetActive(original.activeSelf);
			return copy;
		}

		private static object MapValue(object value, Dictionary<object, object> map)
		{
			if (value == null)
			{
				return null;
			}
			if (map.TryGetValue(value, out object mapped))
			{
				return mapped;
			}
			if (value is Array array)
			{
				Array made = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++)
				{
					made.SetValue(MapValue(array.GetValue(i), map), i);
				}
				return made;
			}
			if (value is IList list && value.GetType().IsGenericType)
			{
				IList made = (IList)Activator.CreateInstance(value.GetType());
				foreach (object item in list)
				{
					made.Add(MapValue(item, map));
				}
				return made;
			}
			return value;
		}
	}
}
