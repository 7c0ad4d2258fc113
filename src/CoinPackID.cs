/*
 * Unity component holding a coin pack ID, changeable only through setCoinPackID.
 */
using UnityEngine;
using MelriRia;

public class CoinPackID : MonoBehaviour
{
    public string coinPackID { get; private set; }

    public void setCoinPackID(string coinPackID)
    {
        this.coinPackID = coinPackID;
    }

}
