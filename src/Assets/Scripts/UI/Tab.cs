/*
 * Selecting a tab shows its Content, tints the button with SelectedColor and disables the button;
 * DisableTab reverses all three.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tab : MonoBehaviour
{
	public Color SelectedColor;
	public Color UnSelectedColor;
	public Button button;

	public GameObject Content;

	public void EnableTab()
	{
		button.image.color = SelectedColor;
		button.enabled = false;
		Content.SetActive(true);

	}
	public void DisableTab()
	{
		button.image.color = UnSelectedColor;
		button.enabled = true;
		Content.SetActive(false);
	}


}
