/*
 * Generates random bonus scores. The constructor fills score tables only for MultipleScores, and
 * each call multiplies one random pick from each table.
 */
using UnityEngine;
using MelriRia;

namespace MelriRia
{
public class FixedOptionBonusScoreGenerator
{

	public static readonly int MAX_SCORE_MULTIPLYIER = 625;
	public static readonly int MIN_SCORE_MULTIPLYIER = 75;
	private int[] baseScores;
	private int[] multipliers;
    private FixedOptionBonusType _bonusType;

	public FixedOptionBonusScoreGenerator(FixedOptionBonusType bonusType){
        _bonusType = bonusType;
        switch(_bonusType)
        {
            case FixedOptionBonusType.MultipleScores:
                baseScores = new int[8]{10,25,50,75,100,125,150,175};
                multipliers = new int[4]{1,2,3,4};
                break;
        }
	}

	public int GenerateBonusScore(){
        switch (_bonusType)
        {
            case FixedOptionBonusType.MultipleScores:
                // Unity's int Random.Range excludes its max, so indices run 0..Length-1; results
                // span 10*1=10 to 175*4=700, e.g. 50*3=150.
                return baseScores[Random.Range(0, baseScores.Length)] * multipliers[Random.Range(0, multipliers.Length)];
            default:
                // Other types build no tables and score zero.
                return 0;
        }
	}
}
}
