// Stand-in for the UnityEngine 2D physics and camera members the scripts use: box colliders,
// rigidbodies (a kinematic flag only), Physics2D.Linecast, layer names and Camera. Nothing moves
// by itself: the host sends the trigger messages.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider2D : Behaviour
	{
		/// <summary>The box around the object's position.</summary>
		public Vector2 size = new Vector2(1f, 1f);
	}

	public class Rigidbody2D : Component
	{
		public bool isKinematic = true;
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;
	}

	public static class Physics2D
	{
		/// <summary>The enabled collider the segment from start to end meets first.</summary>
		public static RaycastHit2D Linecast(Vector2 start, Vector2 end)
		{
			RaycastHit2D hit = new RaycastHit2D();
			float nearest = float.MaxValue;
			foreach (GameObject go in Engine.scene)
			{
				Collider2D col = go.GetComponent<Collider2D>();
				if (go.Live && col != null && col.enabled)
				{
					Vector3 centre = go.transform.position;
					float enter = 0f;
					float exit = 1f;
					if (Clip(start.x, end.x, centre.x, col.size.x, ref enter, ref exit) && Clip(start.y, end.y, centre.y, col.size.y, ref enter, ref exit) && enter < nearest)
					{
						nearest = enter;
						hit.collider = col;
					}
				}
			}
			return hit;
		}

		// Narrows [enter, exit], the part of the segment inside the box's slab on one axis.
		private static bool Clip(float from, float to, float centre, float size, ref float enter, ref float exit)
		{
			float min = centre - size / 2f;
			float max = centre + size / 2f;
			float delta = to - from;
			if (Math.Abs(delta) < 1e-6f)
			{
				return from >= min && from <= max;
			}
			float t1 = (min - from) / delta;
			float t2 = (max - from) / delta;
			enter = Math.Max(enter, Math.Min(t1, t2));
			exit = Math.Min(exit, Math.Max(t1, t2));
			return enter <= exit;
		}
	}

	public struct LayerMask
	{
		internal static readonly Dictionary<string, int> layers = new Dictionary<string, int>();

		/// <summary>Host-only: names a layer.</summary>
		public static void Define(string layerName, int layer)
		{
			layers[layerName] = layer;
		}

		public static int NameToLayer(string layerName)
		{
			int layer;
			return layers.TryGetValue(layerName, out layer) ? layer : -1;
		}
	}

	public class Camera : Behaviour
	{
		public Color backgroundColor;

		/// <summary>The first enabled camera tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in Engine.scene)
				{
					Camera camera = go.GetComponent<Camera>();
					if (go.Live && go.CompareTag("MainCamera") && camera != null && camera.enabled)
					{
						return camera;
					}
				}
				return null;
			}
		}
	}
}
