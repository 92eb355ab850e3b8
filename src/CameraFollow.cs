using UnityEngine;

/// <summary>
/// Keeps the main camera on the player, inside the bounds of the level or map it is in.
/// </summary>
public class CameraFollow : MonoBehaviour
{
	public Vector2 minXAndY;
	public Vector2 maxXAndY;

	private void LateUpdate()
	{
		MoveInside(GameManager.Instance.GetPlayer().transform.position, maxXAndY, maxXAndY.y);
	}

	/// <summary>
	/// Moves the camera inside minXAndY..max now, no higher than maxableY.
	/// </summary>
	public void UpdateBounds(Vector2 max, float maxableY)
	{
		MoveInside(transform.position, max, maxableY);
	}

	private void MoveInside(Vector3 target, Vector2 max, float maxableY)
	{
		float x = Mathf.Clamp(target.x, minXAndY.x, max.x);
		float y = Mathf.Clamp(target.y, minXAndY.y, Mathf.Min(max.y, maxableY));
		transform.position = new Vector3(x, y, transform.position.z);
	}
}
