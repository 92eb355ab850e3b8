// Stand-in for the 2D Toolkit text mesh: it holds the text and colour it shows; nothing is drawn.
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour
{
	public string text;
	public Color color = new Color(1f, 1f, 1f, 1f);
}
