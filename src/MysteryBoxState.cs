/// <summary>
/// What a bumped block gives; Program sets its block to Coin.
/// </summary>
public enum MysteryBoxState
{
	Coin,
	Mushroom,
	Glowing_Star,
	Fire_Flower
}
