/*
 * Adds a progress counter of the form amount/price, with a currency emoji, to a localised label,
 * placed before or after its text. It is added once on Awake and again whenever the localiser
 * reports a text change.
 */
using UnityEngine;

public class LocalizedCounter : MonoBehaviour 
{
    public LanguageLocalize lLocalizer;
    public eCurrencyType type;
    public eProductType productType;
    public bool Before;
    public int MaxCount = 15;
    
	void Awake ()
    {
        AddText(lLocalizer);
        lLocalizer.TextChanged += AddText;
	}

    void AddText(LanguageLocalize localizer)
    {
        // Currencies other than coin and gem count as zero.
        int amount = 0;
        switch (type)
        {
            case eCurrencyType.coin:
                amount = Inventory.GetCoinCount();
                break;
            case eCurrencyType.gem:
                amount = Inventory.GetGemCount();
                break;
            default:
                break;
        }
        // For cat products the cap becomes the cat price, so with a price of 20 and 35 coins the
        // counter reads 20/20.
        switch (productType)
        {
            case eProductType.cat:
                MaxCount = CatPurchaser.Price;
                break;
        }

        if (amount > MaxCount)
        {
            amount = MaxCount;
        }

        // The total shown is CatPurchaser.Price whatever MaxCount holds.
        if (Before)
        {
            localizer.label.text = amount + "/" + CatPurchaser.Price + Inventory.GetEmojiCode(type) + localizer.label.text;
        }
        else
        {
            localizer.label.text = localizer.label.text + " \n"+ amount + "/" + CatPurchaser.Price + Inventory.GetEmojiCode(type);
        }
    }
}
