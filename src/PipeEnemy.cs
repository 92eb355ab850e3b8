using UnityEngine;

public class PipeEnemy : MonoBehaviour
{
	private Vector3 startPosition;

	private void Awake()
	{
		startPosition = transform.position;
	}

	/// <summary>
	/// Puts it back at its start, inside the pipe.
	/// </summary>
	public void ForceStopOnMoveOutPipe()
	{
		transform.position = startPosition;
	}
}
