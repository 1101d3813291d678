// Stand-in for 2D Toolkit's tk2dCamera (plain stand-in, not the package): only switched on and off (Behaviour.enabled).
using UnityEngine;

public class tk2dCamera : MonoBehaviour
{
}
