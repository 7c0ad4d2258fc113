/*
 * A settable text, which TextMeshTextComponent keeps in a tk2dTextMesh.
 */
namespace MelriRia {
	public interface ITextComponent {
		string text { get; set; }
	}
}
