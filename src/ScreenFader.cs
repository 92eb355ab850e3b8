/*
 * Draws a black texture over the whole screen with an alpha driven by remaining over duration. A
 * fade-in goes from opaque to clear, and a fade-out goes from clear to opaque. The static helpers
 * create a new object for each fade, and that object destroys itself when done. Update counts down
 * the delay first and then the remaining time, and it fires the callback at zero.
 */
using System;
using UnityEngine;

public class ScreenFader : MonoBehaviour
{
	public Texture2D blackScreen;

	private float duration;

	private bool fadingIn;

	private Color color = Color.black;

	private float remaining;

	private float delay;

	private Action onFadeDone;

	private bool destroyWhenDone = true;

	private void Awake()
	{
		blackScreen = LoadTexture();
	}

	private Texture2D LoadTexture()
	{
		return Resources.Load<Texture2D>(Localization.LocalizedStrings.BlackScreenTexturePath());
	}

	public static void FadeIn()
	{
		new GameObject(Localization.LocalizedStrings.ScreenFaderObjectName()).AddComponent<ScreenFader>().StartFadeIn(2, null, isDestroyWhenDone: true);
	}

	public static void FadeIn(int delaySeconds, int durationSeconds)
	{
		ScreenFader screenFader = new GameObject(Localization.LocalizedStrings.ScreenFaderObjectName()).AddComponent<ScreenFader>();
		screenFader.StartFadeIn(durationSeconds, null, isDestroyWhenDone: true);
		// StartFadeIn leaves delay untouched, so setting it afterwards works. During the delay
		// remaining equals duration, which keeps a fade-in fully opaque.
		screenFader.delay = delaySeconds;
	}

	public static void FadeOut()
	{
		new GameObject(Localization.LocalizedStrings.ScreenFaderObjectName()).AddComponent<ScreenFader>().StartFadeOut(2, null, isDestroyWhenDone: true);
	}

	public void StartFadeIn(int time, Action onDone, bool isDestroyWhenDone)
	{
		onFadeDone = onDone;
		destroyWhenDone = isDestroyWhenDone;
		duration = time;
		remaining = time;
		fadingIn = true;
	}

	public void StartFadeOut(int time, Action onDone, bool isDestroyWhenDone)
	{
		onFadeDone = onDone;
		destroyWhenDone = isDestroyWhenDone;
		duration = time;
		remaining = time;
		fadingIn = false;
	}

	protected void OnGUI()
	{
		if (fadingIn)
		{
			// With duration 2 and remaining 1.5, alpha is 0.75 when fading in and 0.25 when fading
			// out.
			color.a = remaining / duration;
		}
		else
		{
			color.a = 1f - remaining / duration;
		}
		GUI.color = color;
		GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), blackScreen);
	}

	protected void Update()
	{
		delay -= Time.deltaTime;
		// delay keeps falling below zero once it has expired, which this test tolerates.
		if (!(delay > 0f))
		{
			remaining -= Time.deltaTime;
			if (remaining <= 0f)
			{
				// Clamping leaves alpha exactly at its end value. A fader that is not destroyed
				// reaches this branch every frame, but the cleared callback does not fire again.
				remaining = 0f;
				// The callback runs once; it may start the next fade with a callback of its own.
				Action done = onFadeDone;
				onFadeDone = null;
				done?.Invoke();
				if (destroyWhenDone)
				{
					UnityEngine.Object.Destroy(gameObject);
				}
			}
		}
	}
}
