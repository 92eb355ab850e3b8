/*
 * Holds a block group's height, 0.46 by default, which ScoreKeeper raises the group by.
 */
using UnityEngine;

public class BlockGroup : MonoBehaviour
{
	public float height = 0.46f;

	public float GetHeight()
	{
		return height;
	}
}
