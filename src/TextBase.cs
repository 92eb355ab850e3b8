/*
 * Caches its transform on Awake for subclasses; OnEnable does nothing here.
 */
using UnityEngine;

public class TextBase : MonoBehaviour
{
	protected Transform transCached;

	public virtual void Awake()
	{
		transCached = transform;
	}

	public virtual void OnEnable()
	{
	}
}
