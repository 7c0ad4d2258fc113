/*
 * The two named kinds of side-experience win: puzzle and wild dragon.
 */
namespace MelriRia
{
    public enum SIDE_WIN_TYPE
    {
        PUZZLE_WIN,
        WILD_DRAGON_WIN
    }
}
