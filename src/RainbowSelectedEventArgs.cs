/*
 * Carries a plain, unchecked rainbow index as event data for selection handlers.
 */
using System;
using UnityEngine;

public class RainbowSelectedEventArgs : EventArgs {
	/// <summary>
	/// Stays 0 until a value is assigned through RainbowIndex.
	/// </summary>
	int rainbowIndex;
	
	public RainbowSelectedEventArgs() {
		
	}
	
	public int RainbowIndex {
		get {
			return rainbowIndex;
		}
		set {
			rainbowIndex = value;
		}
	}
}
