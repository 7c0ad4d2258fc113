/*
 * Pairs a bonus entry type with an untyped value; both are fixed by the constructor because the
 * setters are private.
 */
namespace MelriRia
{
    public class BonusResultEntry  
    {
        private BonusEntryType _entryType;
        /// <summary>
        /// Stored as object, so readers must cast it according to EntryType.
        /// </summary>
        private object _entryValue;

        public BonusResultEntry(BonusEntryType entryType, object entryValue)
        {
            EntryType = entryType;
            EntryValue = entryValue;
        }
        
        public BonusEntryType EntryType
        {
            get{return _entryType;}
            private set{_entryType=value;}
        }

        public object EntryValue
        {
            get{return _entryValue;}
            private set{_entryValue = value;}
        }
    }
}
