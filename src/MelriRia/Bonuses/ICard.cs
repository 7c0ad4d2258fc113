/*
 * A card's contract: click it, show a treasure with a sprite, reset it with an end callback,
 * enable or disable it, and hold a touch handler, a sprite list and a revealed flag.
 */
using System;
using System.Collections.Generic;
using GameServerCommunication.Common;
using UnityEngine;

namespace MelriRia.Bonuses {
    public interface ICard {
        void OnCardClick();
        void displayReset( Action onAnimationEnd );
        void Display( TreasureData treasureData, Sprite sprite, Action onAnimationEnd );
        void Disable();
        void Enable();
        void Reset();
        EventHandler onCardTouch { get; set; }
        List<Sprite> sprites { get; set; }
        bool wasRevealed { get; }
    }
}
