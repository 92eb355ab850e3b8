using UnityEngine;

/// <summary>
/// What the device's screen allows.
/// </summary>
public class DisplaySettings
{
	private const float LargeScreenInches = 7f;
	private static DisplaySettings instance;

	public static DisplaySettings Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new DisplaySettings();
			}
			return instance;
		}
	}

	/// <summary>
	/// The screen's diagonal is 7 inches or more.
	/// </summary>
	public bool largeScreenSize
	{
		get
		{
			float diagonal = (float)System.Math.Sqrt(Screen.width * Screen.width + Screen.height * Screen.height);
			return diagonal / Screen.dpi >= LargeScreenInches;
		}
	}
}
