// Stand-in for 2D Toolkit's tk2dUIScrollableArea (plain stand-in, not the package): keeps the content length set on it.
using UnityEngine;

public class tk2dUIScrollableArea : MonoBehaviour
{
	public float ContentLength;
}
