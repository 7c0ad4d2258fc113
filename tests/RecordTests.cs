/*
 * Checks the game's data holders and base classes: each test builds one, sets values and asserts
 * they come back as set. The exception is the multiple-scores generator, whose draws must stay
 * within every score-times-multiplier product.
 */
using System.Collections.Generic;
using GameServerCommunication.Common;
using MelriRia;
using MelriRia.Bonuses;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Tests across the assembly run one at a time because they share static state: the scene list,
/// PlayerPrefs, AudioListener.volume and the localization manager.
/// </summary>
public class RecordTests
{
	[Fact]
	public void PresetScoreBonusKeepsItsSettingsAndNeverEndsByItself()
	{
		var bonus = new GameObject("Bonus").AddComponent<AbstractPresetScoreBonus>();
		IPresetScoreBonus presetBonus = bonus;
		presetBonus.SetBonusDenominator(25);
		presetBonus.SetResourceRequestTag("bonus");
		presetBonus.ShouldShowInstructions = true;
		bool ended = false;
		presetBonus.StartBonus(100, delegate { ended = true; });
		// SetBonusDenominator stores its value in LOWEST_BONUS_DENOMINATOR.
		Assert.Equal(25, bonus.LOWEST_BONUS_DENOMINATOR);
		Assert.Equal("bonus", bonus.resourceRequestTag);
		Assert.True(presetBonus.ShouldShowInstructions);
		// StartBonus never calls onBonusEnd by itself.
		Assert.False(ended);
	}

	[Fact]
	public void AdDataHoldsDefaultsUntilSet()
	{
		var ad = new AdData();
		// All three values go into one array, so a failure shows every one of them together.
		Assert.Equal(new object[] { "", "", 5 }, new object[] { ad.ImageURL, ad.AdURL, ad.Duration_Sec });
		ad.ImageURL = "ad.png";
		ad.AdURL = "store";
		ad.Duration_Sec = 8;
		Assert.Equal(new object[] { "ad.png", "store", 8 }, new object[] { ad.ImageURL, ad.AdURL, ad.Duration_Sec });
	}

	[Fact]
	public void CoinPackIDIsNullUntilSet()
	{
		var id = new GameObject("CoinPackID").AddComponent<CoinPackID>();
		Assert.Null(id.coinPackID);
		id.setCoinPackID("pack.large");
		Assert.Equal("pack.large", id.coinPackID);
	}

	[Fact]
	public void LineDisplayInfoKeepsItsNumber()
	{
		Assert.Equal(7, new LineDisplayInfo(7).lineNumber);
	}

	[Fact]
	public void LineWinDataKeepsTheCallersList()
	{
		var symbols = new List<Vector2> { new Vector2(0, 1), new Vector2(1, 1) };
		// SYMBOLS has no named values, so 2 is cast to it.
		var win = new LineWinData(3, symbols, 500, (OddsData.SYMBOLS)2);
		Assert.Equal(3, win.winningLine);
		// Assert.Same shows that the caller's own list is kept, not a copy of it.
		Assert.Same(symbols, win.winningSymbols);
		Assert.Equal(500, win.winAmount);
		Assert.Equal((OddsData.SYMBOLS)2, win.symbolType);
	}

	[Fact]
	public void BonusResultEntryKeepsTypeAndValue()
	{
		var value = new object();
		var entry = new BonusResultEntry((BonusEntryType)1, value);
		Assert.Equal((BonusEntryType)1, entry.EntryType);
		Assert.Same(value, entry.EntryValue);
	}

	[Fact]
	public void CardBaseKeepsItsPartsAndDoesNothing()
	{
		ICard card = new GameObject("Card").AddComponent<AbstractCard>();
		System.EventHandler onTouch = delegate { };
		var sprites = new List<Sprite> { new Sprite() };
		card.onCardTouch = onTouch;
		card.sprites = sprites;
		bool animationEnded = false;
		card.OnCardClick();
		card.Display(new TreasureData(), sprites[0], delegate { animationEnded = true; });
		card.displayReset(delegate { animationEnded = true; });
		card.Disable();
		card.Enable();
		card.Reset();
		Assert.Same(onTouch, card.onCardTouch);
		Assert.Same(sprites, card.sprites);
		Assert.False(card.wasRevealed);
		// None of the base card's actions calls its animation-end callback.
		Assert.False(animationEnded);
	}

	[Fact]
	public void MultipleScoresGivesAScoreTimesAMultiplierAndOtherTypesNothing()
	{
		var products = new HashSet<int>();
		foreach (int score in new[] { 10, 25, 50, 75, 100, 125, 150, 175 })
		{
			// 8 scores × 4 multipliers give 32 pairs, and some products coincide (50×2 and 100×1
			// are both 100), so the set holds fewer values.
			for (int multiplier = 1; multiplier <= 4; multiplier++) products.Add(score * multiplier);
		}
		var generator = new FixedOptionBonusScoreGenerator(FixedOptionBonusType.MultipleScores);
		var seen = new HashSet<int>();
		// 2000 draws are taken so that both end values almost surely turn up.
		for (int i = 0; i < 2000; i++) seen.Add(generator.GenerateBonusScore());
		Assert.Subset(products, seen);
		// The lowest and highest need the first and last entries of both tables.
		Assert.Contains(10, seen);
		// 700 is 175×4 and 10 is 10×1.
		Assert.Contains(700, seen);
		// Any type other than MultipleScores yields 0.
		Assert.Equal(0, new FixedOptionBonusScoreGenerator((FixedOptionBonusType)1).GenerateBonusScore());
	}

	[Fact]
	public void PuzzleSideWinKeepsItsParts()
	{
		var piece = new GameObject("Piece");
		var win = new PuzzleSideExperienceWin(piece, "item", "atlas", 300);
		Assert.Same(piece, win.getPuzzlePieceObject());
		Assert.Equal("item", win.getItemID());
		Assert.Equal("atlas", win.getAtlasName());
		Assert.Equal(300, win.getWinAmount());
		Assert.Equal(SIDE_WIN_TYPE.PUZZLE_WIN, win.getSideWinType());
		Assert.Equal(WIN_TYPE.SIDE_EXPERIENCE, win.getWinType());
	}

	[Fact]
	public void SpecialGiftMessageCanBeReplaced()
	{
		var gift = new SpecialGift(1000, 2, "Welcome");
		gift.Message = "Welcome back";
		Assert.Equal(1000, gift.Coins);
		Assert.Equal(2, gift.Levels);
		Assert.Equal("Welcome back", gift.Message);
	}

	[Fact]
	public void WildDragonSideWinHandsOutACopy()
	{
		var symbols = new List<WildDragonSideExperienceSymbolData> { new WildDragonSideExperienceSymbolData() };
		var win = new WildDragonSideExperienceWin(800, symbols);
		win.getSymbolsSideExperienceData().Clear();
		Assert.Equal(symbols, win.getSymbolsSideExperienceData());
		Assert.Single(symbols);
		Assert.Equal(800, win.getWinAmount());
		Assert.Equal(SIDE_WIN_TYPE.WILD_DRAGON_WIN, win.getSideWinType());
		Assert.Equal(WIN_TYPE.SIDE_EXPERIENCE, win.getWinType());
	}

	[Fact]
	public void RainbowIndexIsZeroUntilSet()
	{
		var args = new RainbowSelectedEventArgs();
		Assert.Equal(0, args.RainbowIndex);
		args.RainbowIndex = 4;
		Assert.Equal(4, args.RainbowIndex);
	}
}
