using UnityEngine;

/// <summary>
/// Lightmap switcher of the hunt scene. StartScene1 turns it off during the start overlay and on
/// when the hunt starts; with no renderer there is nothing for it to switch.
/// </summary>
public class LightmapManager : MonoBehaviour {
}
