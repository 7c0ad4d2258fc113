/*
 * Carries one wild dragon side-experience win: its fixed win types, the amount, and per-symbol
 * data handed out as copies.
 */
using System.Collections.Generic;

namespace MelriRia
{
    public class WildDragonSideExperienceWin : ISideExperienceWin
    {
        
        private long winAmount;
        private List<WildDragonSideExperienceSymbolData> symbolsSideExperienceData;
        
        /// <summary>
        /// The list is stored by reference, so later changes the caller makes to it appear in
        /// copies returned afterwards.
        /// </summary>
        public WildDragonSideExperienceWin(long winAmount, List<WildDragonSideExperienceSymbolData> symbolsSideExperienceData)
        {
            this.winAmount = winAmount;
            this.symbolsSideExperienceData = symbolsSideExperienceData;
        }

        public SIDE_WIN_TYPE getSideWinType()
        {
            return SIDE_WIN_TYPE.WILD_DRAGON_WIN;
        }

        public WIN_TYPE getWinType()
        {
            return WIN_TYPE.SIDE_EXPERIENCE;
        }

        public long getWinAmount()
        {
            return winAmount;
        }
        
        public List<WildDragonSideExperienceSymbolData> getSymbolsSideExperienceData()
        {
            // A shallow copy: callers may add, remove or reorder entries freely, but they share
            // the same symbol data objects.
            return new List<WildDragonSideExperienceSymbolData>(symbolsSideExperienceData);
        }
    }
}
