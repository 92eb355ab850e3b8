using UnityEngine;

/// <summary>
/// The underwater overlay shown while the player is in a water map.
/// </summary>
public class WaterEffect : MonoBehaviour
{
	public void Activate()
	{
		gameObject.SetActive(true);
	}

	public void Deactivate()
	{
		gameObject.SetActive(false);
	}
}
