// Stand-in for the Facebook SDK for Unity's FBResult (sign-in service, not rebuilt): the answer handed to a callback.
using UnityEngine;

public class FBResult
{
	public string Error { get; private set; }
	public string Text { get; private set; }
	public Texture2D Texture { get; private set; }

	public FBResult(string error, string text, Texture2D texture)
	{
		Error = error;
		Text = text;
		Texture = texture;
	}
}
