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
	// One tween chain slot per column of the machine table.
	chains = new GoTweenChain[tableDimensions.numOfColumns];
	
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
/// Marks the spin as animating and plays one chain per column, moving that column's reel down, each a
/// little longer than the one before; animationEnd runs when the last chain is done.
/// </summary>
public void StartSpin(){
f_isAnimatingSpin = true;
int chainsPlaying = chains.Length;
for (int column = 0; column < chains.Length; column++) {
	Transform reel = data_reelSystem.reels[column].transform;
	Vector3 spunTo = new Vector3(reel.position.x, reel.position.y - 10f, reel.position.z);
	chains[column] = new GoTweenChain().appendPosition(reel, 0.5f + 0.25f * column, spunTo);
	chains[column].setOnCompleteHandler(delegate {
		if (--chainsPlaying == 0) animationEnd();
	});
	chains[column].play();
}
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
