/// <summary>
/// Shows a message in a popup. Each answer plays the click sound and calls Hide with a callback
/// that sends OK or CANCEL as the result.
/// </summary>
public class ConfirmDialog : PopupBase
{
	public UILabel content;

	public void ShowMessage(string text)
	{
		content.text = text;
		Show(null);
	}

	public void OnYesClick()
	{
		Analytics.Instance.PlaySfx(Localization.LocalizedStrings.ButtonClickSfx());
		base.Hide(delegate
		{
			SendResult(PRESS.OK);
		});
	}

	public void OnNoClick()
	{
		Analytics.Instance.PlaySfx(Localization.LocalizedStrings.ButtonClickSfx());
		base.Hide(delegate
		{
			SendResult(PRESS.CANCEL);
		});
	}
}
