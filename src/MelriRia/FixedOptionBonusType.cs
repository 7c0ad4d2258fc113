/*
 * Fixed-option bonus types, with MultipleScores as the only named value.
 */
namespace MelriRia
{
    public enum FixedOptionBonusType
    {
        MultipleScores
    }
}
