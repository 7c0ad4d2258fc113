/*
 * Bundles one line win's results: an int line index, a list of Vector2 positions, a long amount
 * and a symbol type, all set once by the constructor because every setter is private.
 */
using UnityEngine;
using System.Collections.Generic;

public class LineWinData {

	private long _winAmount;
	public long winAmount {
		get {
			return _winAmount;
		}
		private set {
			_winAmount = value;
		}
	}
	
	private int _winningLine;
	public int winningLine {
		get {
			return _winningLine;
		}
		private set {
			_winningLine = value;
		}
	}
	
	private OddsData.SYMBOLS _symbolType;
	public OddsData.SYMBOLS symbolType {
		get {
			return _symbolType;
		}
		private set {
			_symbolType = value;
		}
	}
	
	private List<Vector2> _winningSymbols;
	public List<Vector2> winningSymbols {
		get {
			return _winningSymbols;
		}
		private set {
			_winningSymbols = value;
		}
	}
	
	/// <summary>
	/// Assigns each argument to its property; the list reference is stored as given, so later
	/// changes made through the caller's list also appear in winningSymbols.
	/// </summary>
	public LineWinData (int winningLine, 
	                   List<Vector2> winningSymbols, 
	                   long winAmount, 
	                   OddsData.SYMBOLS symbolType)
	{
		this.symbolType = symbolType;
		this.winAmount = winAmount;
		this.winningLine = winningLine;
		this.winningSymbols = winningSymbols;
	}
}
