/*
 * Holds a gift of coins, levels and a message; coins and levels are fixed at construction, while
 * the message can be replaced later through its setter.
 */
using UnityEngine;

namespace MelriRia{
public class SpecialGift {

    int mCoins;
    int mLevels;
    string mMessage;

    public SpecialGift(int coins, int levels, string message){

        mCoins = coins;
        mLevels = levels;
        mMessage = message;
    }

    public int Coins{
        get{
            return mCoins;
        }
    }

    public int Levels{
        get{
            return mLevels;
        }
    }

    public string Message{
        set{
            mMessage = value;
        }
        get{
            return mMessage;
        }
    }

}

}//end namespace
