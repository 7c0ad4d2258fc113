/*
 * What a side-experience win reports: its side win type, win type and amount.
 */
namespace MelriRia
{
    public interface ISideExperienceWin
    {
        SIDE_WIN_TYPE getSideWinType();
        WIN_TYPE getWinType();
        long getWinAmount();
    }
}
