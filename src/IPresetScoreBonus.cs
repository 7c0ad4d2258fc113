/*
 * Settings and a start call, with an end callback, for a preset score bonus.
 */
using System;

public interface IPresetScoreBonus
{
	bool ShouldShowInstructions { get; set; }
	void SetBonusDenominator(int bonusDenominator);
	void SetResourceRequestTag(string resourceRequestTag);
	void StartBonus(int scoreAmount, Action onBonusEnd);
}
