using UnityEngine;

/// <summary>
/// Base of the level's blocks: caches its transform and finds the camera that brings it to life.
/// </summary>
public class BlockBase : MonoBehaviour
{
	protected Transform CacheTrans;
	protected bool _mActiveCreated;
	protected Transform _mPlayerCamera;
	protected float _mDeltaPosition;
	protected SoundPlayer mysterBoxAudio = new SoundPlayer();

	protected void Awake()
	{
		CacheTrans = transform;
	}

	protected void Start()
	{
		if (Camera.main != null)
		{
			_mPlayerCamera = Camera.main.transform;
		}
	}

	public Transform GetTransform()
	{
		return CacheTrans;
	}

	/// <summary>
	/// The collider's centre lies below this one's, by more than it lies aside.
	/// </summary>
	protected bool CheckPlayerHitFromBelow(Collider2D col)
	{
		Vector3 delta = col.transform.position - CacheTrans.position;
		return -delta.y > Mathf.Abs(delta.x);
	}
}
