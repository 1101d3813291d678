// Stand-in for the "sin city" (thermal look) camera image effect PP_SinCity (plain stand-in, draws nothing): a behaviour switched on and off.
using UnityEngine;

public class PP_SinCity : MonoBehaviour
{
}
