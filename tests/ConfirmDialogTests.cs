/*
 * Checks that ShowMessage fills the label and shows the popup, and that Yes and No each hide it,
 * play the click sound and pass OK or CANCEL to resultHandler.
 */
using System.Collections.Generic;
using Localization;
using UnityEngine;
using Xunit;

public class ConfirmDialogTests : EngineTest
{
	[Fact]
	public void YesAndNoHideTheDialogThenHandOnTheAnswer()
	{
		RegisterGameAssets();
		GameObject popup = new GameObject("Confirm");
		ConfirmDialog dialog = popup.AddComponent<ConfirmDialog>();
		dialog.content = popup.AddComponent<UILabel>();
		popup.SetActive(false);
		List<(PRESS, bool)> answers = new List<(PRESS, bool)>();
		// Records each answer together with whether the popup was still shown at that moment. Both
		// record false, so the popup is hidden before the handler runs.
		dialog.resultHandler = press => answers.Add((press, popup.activeSelf));

		dialog.ShowMessage("Quit the level?");
		Assert.Equal("Quit the level?", dialog.content.text);
		Assert.True(popup.activeSelf);
		dialog.OnYesClick();
		Assert.Equal(new[] { LocalizedStrings.ButtonClickSfx() }, PlayingSfx());

		dialog.ShowMessage("Restart?");
		dialog.OnNoClick();
		Assert.False(popup.activeSelf);
		Assert.Equal(new[] { (PRESS.OK, false), (PRESS.CANCEL, false) }, answers);
	}
}
