using UnityEngine;

namespace MelriRia {
	/// <summary>
	/// Shows its text through the tk2dTextMesh on its GameObject.
	/// </summary>
	[RequireComponent(typeof(tk2dTextMesh))]
	public class TextMeshTextComponent : MonoBehaviour, ITextComponent {

		public string text {
			get { return GetComponent<tk2dTextMesh>().text; }
			set { GetComponent<tk2dTextMesh>().text = value; }
		}
	}
}
