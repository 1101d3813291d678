// Stand-in for 2D Toolkit's tk2dSprite (plain stand-in, not the package): a component that keeps the sprite id and colour set on it.
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	// The atlas entry shown; the host's `look` prints it ("Name: sprite N").
	public int spriteId;
	public Color color = Color.white;

	public void SetSprite(int newSpriteId)
	{
		spriteId = newSpriteId;
	}
}
