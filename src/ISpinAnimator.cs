/*
 * Starts a spin animation, reports whether it runs, and calls back when done.
 */
using System;

public interface ISpinAnimator {

	Action onAnimationEnd { get; set; }
	bool f_isAnimatingSpin { get; }
	void StartSpin();
}
