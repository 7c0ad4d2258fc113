/*
 * Symbol data for a wild dragon win; it holds no members.
 */
namespace MelriRia
{
    public class WildDragonSideExperienceSymbolData
    {
    }
}
