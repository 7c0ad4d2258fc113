/*
 * Holds one puzzle-piece side win as an immutable record: the constructor stores the piece object,
 * item ID, atlas name and amount, and the getters return them unchanged.
 */
using UnityEngine;

namespace MelriRia
{
		public class PuzzleSideExperienceWin : ISideExperienceWin
		{
			GameObject __puzzlePieceObject;
			long __winAmount;
			string __itemID;
			string __atlasName;

			public PuzzleSideExperienceWin(GameObject puzzlePiece, string itemID, string atlasName, long winAmount)
			{
				__puzzlePieceObject = puzzlePiece;
				__winAmount = winAmount;
				__itemID = itemID;
				__atlasName = atlasName;
			}

			/// <summary>
			/// Both type getters return constants, so every instance counts as a puzzle side win
			/// within the side-experience category.
			/// </summary>
			public SIDE_WIN_TYPE getSideWinType()
			{
				return SIDE_WIN_TYPE.PUZZLE_WIN;
			}

			public WIN_TYPE getWinType()
			{
				return WIN_TYPE.SIDE_EXPERIENCE;
			}

			public long getWinAmount()
			{
				return __winAmount;
			}

		  public GameObject getPuzzlePieceObject()
			{
				return __puzzlePieceObject;
			}

			public string getItemID()
			{
				return __itemID;
			}

			public string getAtlasName()
			{
				return __atlasName;
			}

		}
}
