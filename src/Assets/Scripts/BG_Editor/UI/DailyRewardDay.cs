/*
 * Tints a reward-day tile's three background images green when used or purple when not, using
 * index 0 for the top and front and index 1 for the back bottom, and sets its icon sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class DailyRewardDay : MonoBehaviour
{
	public Image backTop;

	public Image backBottom;

	public Image frontBottom;

	public Image mainSprite;

	public Color[] greenColors;

	public Color[] purpleColors;

	public void SetUsed(bool value, Sprite spriteToDraw)
	{
		if (!value)
		{
			this.backTop.color = this.purpleColors[0];
			this.backBottom.color = this.purpleColors[1];
			this.frontBottom.color = this.purpleColors[0];
			this.mainSprite.sprite = spriteToDraw;
		}
		else
		{
			this.backTop.color = this.greenColors[0];
			this.backBottom.color = this.greenColors[1];
			this.frontBottom.color = this.greenColors[0];
			this.mainSprite.sprite = spriteToDraw;
		}
	}
}
