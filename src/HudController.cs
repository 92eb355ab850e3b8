/*
 * On start, the HUD plays a sound and fills its labels from PlayerStats2: lives, score, coins and
 * the current world's name. It then calls GameManager.PopAd. Each button plays a click sound, then
 * either continues through ContinueFightBoss or loads the story map scene.
 */
using UnityEngine;
using Localization;

public class HudController : MonoBehaviour
{
	public tk2dTextMesh marioLife;
	public tk2dTextMesh score;
	public tk2dTextMesh coin;
	public tk2dTextMesh worldInfoAbove;
	// Use this for initialization
	void Start ()
	{
		Analytics.Instance.PlaySfx (LocalizedStrings.DeathSound ());
		// Concatenating with "" converts each stat to a string for the text mesh.
		marioLife.text = "" + PlayerStats2.GetLives ();
		score.text = "" + PlayerStats2.GetScore ();
		coin.text = "" + PlayerStats2.GetCoins ();
		worldInfoAbove.text = "" + PlayerStats2.GetWorldName (PlayerStats2.GetCurrentWorld ());
		GameManager.PopAd ();
	}
	
	public void OnReplayClick ()
	{
		Analytics.Instance.PlaySfx (LocalizedStrings.ButtonSound ());
		GameManager.ContinueFightBoss ();
	}
	
	public void OnHomeClick ()
	{
		Analytics.Instance.PlaySfx (LocalizedStrings.ButtonSound ());
		Application.LoadLevel (LocalizedStrings.StoryMapScene ());
	}
}
