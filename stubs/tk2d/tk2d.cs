// Replacement for the two parts of 2D Toolkit (tk2d), which no registry serves, that the scripts use: a
// text mesh that keeps the text it shows, and a UI item that raises OnClick when the host clicks it.
using System;
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour
{
	public string text;
}

public class tk2dUIItem : MonoBehaviour
{
	public event Action OnClick;

	/// <summary>
	/// The host's way of delivering a click.
	/// </summary>
	public void Click()
	{
		if (OnClick != null) OnClick();
	}
}
