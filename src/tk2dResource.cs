/*
 * Holds one reference to any Unity object inside a ScriptableObject asset.
 */
using UnityEngine;

public class tk2dResource : ScriptableObject {

	public Object objectReference;
}
