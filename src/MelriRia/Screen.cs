using System;
using UnityEngine;

namespace MelriRia {
	/// <summary>
	/// A screen that raises onClose when it closes, then destroys its GameObject.
	/// </summary>
	public class Screen : MonoBehaviour {

		public event Action onClose;

		public void Close() {
			if( onClose != null ) onClose();
			Destroy( gameObject );
		}
	}
}
