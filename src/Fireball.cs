/*
 * Moves left or right at speed units per second each frame once ShootDirection sets its direction,
 * and despawns to its pool after lifeTime seconds. Before that call the direction is 0, so it
 * stays still.
 */
using UnityEngine;

public class Fireball : MonoBehaviour
{
	public float speed = 5f;
	private float direction;

	public void ShootDirection(bool toLeft, float lifeTime)
	{
		direction = toLeft ? -1f : 1f;
		Invoke("OnLifeEnd", lifeTime);
	}

	private void Update()
	{
		transform.position += new Vector3(direction * speed * Time.deltaTime, 0f, 0f);
	}

	private void OnLifeEnd()
	{
		direction = 0f;
		PoolManager.Despawn(transform);
	}
}
