/*
 * Treasure data handed to a card's Display; it holds no members.
 */
namespace GameServerCommunication.Common {
    public class TreasureData {
    }
}
