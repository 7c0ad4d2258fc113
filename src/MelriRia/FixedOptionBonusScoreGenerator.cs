using UnityEngine;
using MelriRia;

namespace MelriRia
{
public class FixedOptionBonusScoreGenerator
{

	public static readonly int MAX_SCORE_MULTIPLYIER = 625;
	public static readonly int MIN_SCORE_MULTIPLYIER = 75;
	private int[] numbers1;
	private int[] numbers2;
    private FixedOptionBonusType _fobgtype;

	public FixedOptionBonusScoreGenerator(FixedOptionBonusType fobgtype){
        _fobgtype = fobgtype;
        switch(_fobgtype)
        {
            case FixedOptionBonusType.MultipleScores:
                numbers1 = new int[8]{10,25,50,75,100,125,150,175};
                numbers2 = new int[4]{1,2,3,4};
                break;
        }
	}

	public int GenerateBonusScore(){
        switch (_fobgtype)
        {
            case FixedOptionBonusType.MultipleScores:
                // Integer Random.Range excludes its upper bound, which keeps both indexes valid.
                // Scores span 10 to 700; for example, 75 * 3 = 225.
                return numbers1[Random.Range(0, numbers1.Length)] * numbers2[Random.Range(0, numbers2.Length)];
            default:
                // Other types never fill the arrays, so they score 0.
                return 0;
        }
	}
}
}
