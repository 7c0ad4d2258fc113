/*
 * Base MonoBehaviour for score bonuses: its setters copy a denominator and a request tag into
 * public fields, and its StartBonus is empty.
 */
using UnityEngine;
using System;

public class AbstractPresetScoreBonus : MonoBehaviour, IPresetScoreBonus
{
	public int LOWEST_BONUS_DENOMINATOR;
	public string resourceRequestTag;
	private bool shouldShowInstructions;
	
	public bool ShouldShowInstructions
	{
		get { return shouldShowInstructions; }
		set { shouldShowInstructions = value; }
	}
	
	public virtual void SetBonusDenominator(int bonusDenominator)
	{
		LOWEST_BONUS_DENOMINATOR = bonusDenominator;
	}

	public virtual void SetResourceRequestTag(string resourceRequestTag)
	{
		this.resourceRequestTag = resourceRequestTag;
	}
	
	/// <summary>
	/// Empty in this class, so onBonusEnd is never invoked unless a subclass overrides this.
	/// </summary>
	public virtual void StartBonus(int scoreAmount, Action onBonusEnd) { }
}
