/*
 * Base Unity component for a card: every ICard method here is an empty virtual for subclasses to
 * override, while the class stores a touch handler, a sprite list and a revealed flag that only
 * subclasses can change.
 */
using System;
using System.Collections.Generic;
using GameServerCommunication.Common;
using UnityEngine;

namespace MelriRia.Bonuses {
    public class AbstractCard : MonoBehaviour, ICard {

        private EventHandler m_onCardTouch;
        private List<Sprite> m_sprites;
        /// <summary>
        /// Starts false; its setter is protected.
        /// </summary>
        private bool m_wasRevealed = false;

        public virtual void OnCardClick() {}

		public virtual void displayReset( Action onAnimationEnd) {}

		/// <summary>
		/// This base version never calls onAnimationEnd.
		/// </summary>
		public virtual void Display( TreasureData treasureData, Sprite sprite, Action onAnimationEnd ) {}

		public virtual void Disable() {}
		public virtual void Enable() {}
		public virtual void Reset() {}

        public EventHandler onCardTouch {
			get {
				return m_onCardTouch;
			}
			set {
				m_onCardTouch = value;
			}
		}

		public List<Sprite> sprites {
			get {
				return m_sprites;
			}
			set {
				m_sprites = value;
			}
		}

		public bool wasRevealed {
			get {
				return m_wasRevealed;
			}
			protected set {
				m_wasRevealed = value;
			}
		}
    }

}
