/*
 * Keeps one list per tag of objects made from the prefab that Resources.Load finds under that tag.
 * Spawn reuses the first inactive object in that list, or instantiates and adds a new one, then
 * places and activates it. Despawn only deactivates an object, which makes it free for the next
 * Spawn.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reuses despawned objects: each tag names the prefab its objects are made from.
/// </summary>
public static class PoolManager
{
	private static readonly Dictionary<string, List<Transform>> pools = new Dictionary<string, List<Transform>>();

	public static Transform Spawn(string tag, Vector3 position)
	{
		List<Transform> pool;
		if (!pools.TryGetValue(tag, out pool))
		{
			pool = new List<Transform>();
			pools[tag] = pool;
		}
		// Destroyed objects compare equal to null in Unity, so they are dropped before the search
		// for a free one.
		pool.RemoveAll(item => item == null);
		Transform spawned = pool.Find(item => !item.gameObject.activeSelf);
		if (spawned == null)
		{
			spawned = ((GameObject)Object.Instantiate(Resources.Load(tag))).transform;
			pool.Add(spawned);
		}
		spawned.position = position;
		spawned.gameObject.SetActive(true);
		return spawned;
	}

	public static T Spawn<T>(string tag, Vector3 position) where T : Component
	{
		return Spawn(tag, position).GetComponent<T>();
	}

	public static void Despawn(Transform item)
	{
		item.gameObject.SetActive(false);
	}
}
