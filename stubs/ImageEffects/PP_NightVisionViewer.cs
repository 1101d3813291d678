// Stand-in for the night-vision camera image effect PP_NightVisionViewer (plain stand-in, draws nothing): a behaviour switched on and off.
using UnityEngine;

public class PP_NightVisionViewer : MonoBehaviour
{
}
