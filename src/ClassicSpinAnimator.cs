using UnityEngine;
using System;

using UnityEngine.UI;
using MelriRia;

public class ClassicSpinAnimator : MonoBehaviour, ISpinAnimator {

private MelriRia.ReelSystem data_reelSystem;
private Vector3[] savedReelPositions;
private GoTweenChain[] chains;
private AudioSource data_audioSource;
private Action data_onAnimationEnd;
private bool data_isAnimatingSpin;
	
public ClassicSpinAnimator(MelriRia.ReelSystem reelSystem, MachineTableDimensions tableDimensions){
	int maxNumOfStopsToSpin = tableDimensions.numOfColumns;
	// One tween chain slot per column of the machine table.
	chains = new GoTweenChain[maxNumOfStopsToSpin];
	
	// set pointer to reelSystem
	data_reelSystem = reelSystem;
	
	f_isAnimatingSpin = false;
}

public Action onAnimationEnd {
get { return data_onAnimationEnd; }
set { data_onAnimationEnd = value; }
}

public bool f_isAnimatingSpin {
get { return data_isAnimatingSpin; }
private set { data_isAnimatingSpin = value; }
}

/// <summary>
/// Clears the flag before resetting the reels and calling the listener, so the listener already
/// sees the spin as finished.
/// </summary>
private void animationEnd(){
f_isAnimatingSpin = false;
data_reelSystem.ResetReelsPosition();
onAnimationEnd();
}
}
