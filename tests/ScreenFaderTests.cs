/*
 * Checks the fader's full-screen black overlay. FadeIn and FadeOut change alpha linearly over two
 * seconds and then remove the fader. StartFadeIn and StartFadeOut call back once at the end and
 * destroy the fader only when asked.
 */
using System.Collections.Generic;
using Localization;
using UnityEngine;
using Xunit;

public class ScreenFaderTests : EngineTest
{
	private readonly Texture2D black;

	public ScreenFaderTests()
	{
		RegisterGameAssets();
		black = Resources.Load<Texture2D>(LocalizedStrings.BlackScreenTexturePath());
	}

	/// <summary>The alpha the fader drew in each frame of 0.5 s, until it is gone.</summary>
	private List<float> Alphas()
	{
		List<float> alphas = new List<float>();
		// Stops at 20 frames so a fader that never goes cannot loop forever. Each frame must draw
		// the black texture once, across the full screen width.
		while (Object.FindObjectOfType<ScreenFader>() != null && alphas.Count < 20)
		{
			Engine.RunFrame(0.5f);
			GUI.Draw draw = Assert.Single(GUI.drawnThisFrame);
			Assert.Same(black, draw.image);
			Assert.Equal(Screen.width, draw.position.width);
			alphas.Add(draw.color.a);
		}
		return alphas;
	}

	[Fact]
	public void FadeInGoesFromBlackToClearOverTwoSecondsThenGoes()
	{
		ScreenFader.FadeIn();
		// Alpha drops by 0.25 per 0.5 s frame, which makes 2 s in all.
		Assert.Equal(new[] { 0.75f, 0.5f, 0.25f, 0f }, Alphas());
	}

	[Fact]
	public void FadeOutGoesFromClearToBlack()
	{
		ScreenFader.FadeOut();
		Assert.Equal(new[] { 0.25f, 0.5f, 0.75f, 1f }, Alphas());
	}

	[Fact]
	public void FadeInWithDelayHoldsBlackFirst()
	{
		ScreenFader.FadeIn(1, 2);
		// One extra frame is held at full black before the same four steps.
		Assert.Equal(new[] { 1f, 0.75f, 0.5f, 0.25f, 0f }, Alphas());
	}

	[Fact]
	public void StartFadeCallsBackAtTheEnd()
	{
		int done = 0;
		ScreenFader fader = new GameObject("fader").AddComponent<ScreenFader>();
		fader.StartFadeOut(1, () => done++, isDestroyWhenDone: false);
		Engine.RunFrame(0.5f);
		Assert.Equal(0, done);
		Engine.RunFrame(0.5f);
		Assert.Equal(1, done);
		// The callback is not called again once done, and the fader is kept because
		// isDestroyWhenDone is false.
		Engine.RunFrame(0.5f);
		Assert.Equal(1, done);
		Assert.True(fader != null);

		fader.StartFadeIn(1, () => done++, isDestroyWhenDone: true);
		Engine.Run(1.1f);
		Assert.Equal(2, done);
		Assert.True(fader == null);
	}
}
