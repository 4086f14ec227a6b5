/*
 * Drives one shared yes/no dialog. Ask sets the question and stores both callbacks, replacing
 * earlier ones. Confirm or Negate hides the dialog and invokes the matching callback if one was
 * given.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class GenericConfirmation : MonoBehaviour
{
	public static GenericConfirmation instance;

	[SerializeField]
	private GameObject confirmation;

	[SerializeField]
	private TextMeshProUGUI questionLabel;

	private Action ConfirmCall;
	private Action NegateCall;

	void Awake()
	{
		instance = this;
	}

	public void Ask(string question, Action confirmCallback, Action negateCallback = null)
	{
		questionLabel.text = question;
		ConfirmCall = confirmCallback;
		NegateCall = negateCallback;
		confirmation.SetActive(true);
	}

	public void Confirm()
	{
		// Hiding first lets the callback call Ask to show a follow-up question.
		confirmation.SetActive(false);
		if (ConfirmCall != null)
			ConfirmCall();
	}

	public void Negate()
	{
		if (NegateCall != null)
			NegateCall();
		confirmation.SetActive(false);
	}
}
