// Stand-in for EasyTouch's EasyJoystick (plain stand-in, not the package): keeps the axes and speed set on it, and the axes a
// finger pushes it to (JoystickAxis, -1 to 1; the host's push command). As the package's direct mode does, each frame an enabled
// axis moves or turns its transform by axis * speed * deltaTime: X sideways or about the up axis, Y forward or about the side axis.
using UnityEngine;

public class EasyJoystick : MonoBehaviour
{
	public enum PropertiesInfluenced { Translate, Rotate }

	public bool enableXaxis = true;
	public bool enableYaxis = true;
	public Vector2 speed;
	public Vector2 JoystickAxis;
	public Transform XAxisTransform;
	public Transform YAxisTransform;
	public PropertiesInfluenced XTI;
	public PropertiesInfluenced YTI;

	void Update()
	{
		if (enableXaxis && XAxisTransform != null)
		{
			float x = JoystickAxis.x * speed.x * Time.deltaTime;
			if (XTI == PropertiesInfluenced.Translate)
			{
				XAxisTransform.Translate(new Vector3(x, 0, 0));
			}
			else
			{
				XAxisTransform.Rotate(0, x, 0);
			}
		}
		if (enableYaxis && YAxisTransform != null)
		{
			float y = JoystickAxis.y * speed.y * Time.deltaTime;
			if (YTI == PropertiesInfluenced.Translate)
			{
				YAxisTransform.Translate(new Vector3(0, 0, y));
			}
			else
			{
				YAxisTransform.Rotate(-y, 0, 0);
			}
		}
	}
}
