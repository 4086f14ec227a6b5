/*
 * Switches one boutique slot between two looks: equipped shows the item sprite, its background and
 * the unequip button, and empty shows the type icon instead. Equip with a null sprite falls back
 * to Unequip.
 */
using UnityEngine;
using UnityEngine.UI;

public class BoutiqueUISelected : MonoBehaviour
{
	public eBoutiqueTypes type;

	public GameObject unequipBtn;
	public GameObject typeImg;

	public Image bgImg;
	public Image itemImg;

	public void Equip(Sprite img = null, Color? baseColor = null)
	{
		if (img != null)
		{
			itemImg.sprite = img;
			// A null baseColor tints the sprite white, which leaves its colours unchanged.
			itemImg.color = (baseColor) ?? Color.white;
			
			itemImg.gameObject.SetActive(true);
			bgImg.gameObject.SetActive(true);
		
			unequipBtn.SetActive(true);
			typeImg.SetActive(false);
		}
		else
		{
			Unequip();
		}
	}

	public void Unequip()
	{
		unequipBtn.SetActive(false);
		bgImg.gameObject.SetActive(true);
		itemImg.gameObject.SetActive(false);
		typeImg.SetActive(true);
	}

	public void SetColor(Color value)
	{
		bgImg.color = value;
	}
}
