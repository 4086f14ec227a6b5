/*
 * Shows or hides the bell and labels it with Inventory's coin price for the seconds left, plus the
 * coin emoji code.
 */
using TMPro;
using UnityEngine;

public class BellUI : MonoBehaviour
{
    public TextMeshProUGUI PriceLabel;

    public void EnableBell(bool enable)
    {
        gameObject.SetActive(enable);
    }

    public void UpdatePrice(float secondsLeft)
    {
        PriceLabel.text = Inventory.GetBellPrice(secondsLeft) + Inventory.GetEmojiCode(eCurrencyType.coin);
    }
}
