// Stand-in for the UnityEngine services the scripts use: Time, Screen, GUI, textures, Resources,
// PlayerPrefs (in memory), Application (level loading, reachability) and audio (clips, sources,
// listener). Nothing is drawn or heard: draws and playing state are kept for the host to read.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }

		public static float time { get; internal set; }
	}

	public static class Screen
	{
		/// <summary>Set by the host.</summary>
		public static int width { get; set; } = 1280;

		/// <summary>Set by the host.</summary>
		public static int height { get; set; } = 720;

		/// <summary>Set by the host.</summary>
		public static float dpi { get; set; } = 96f;
	}

	public static class GUI
	{
		/// <summary>One texture drawn during this frame's OnGUI, with the GUI colour at the time.</summary>
		public struct Draw
		{
			public Rect position;
			public Texture image;
			public Color color;
		}

		internal static readonly List<Draw> drawn = new List<Draw>();

		public static Color color { get; set; }

		/// <summary>Host-only: what was drawn in the last frame.</summary>
		public static IReadOnlyList<Draw> drawnThisFrame
		{
			get { return drawn; }
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			drawn.Add(new Draw { position = position, image = image, color = color });
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
		}
	}

	public static class Resources
	{
		/// <summary>The asset the host registered under path, or null.</summary>
		public static Object Load(string path)
		{
			Object asset;
			return Engine.assets.TryGetValue(path, out asset) ? asset : null;
		}

		public static T Load<T>(string path) where T : Object
		{
			return Load(path) as T;
		}
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork
	}

	public static class Application
	{
		/// <summary>Set by the host; there is no device to ask.</summary>
		public static NetworkReachability internetReachability { get; set; }

		/// <summary>The name of the last level loaded. No scene file is read: the host builds the
		/// level's objects.</summary>
		public static string loadedLevelName { get; internal set; }

		/// <summary>Destroys every object not kept by DontDestroyOnLoad and records the name.</summary>
		public static void LoadLevel(string name)
		{
			foreach (GameObject go in Engine.scene.ToArray())
			{
				if (!go.kept)
				{
					Engine.DestroyNow(go);
				}
			}
			loadedLevelName = name;
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;

		/// <summary>True from Play to Stop: clips have no length here.</summary>
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public static class AudioListener
	{
		public static bool pause { get; set; }
	}
}
