/*
 * Bonus entry types, with no named values, so callers cast integers to it.
 */
namespace MelriRia
{
    public enum BonusEntryType
    {
    }
}
