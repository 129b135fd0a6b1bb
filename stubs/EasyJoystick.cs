// Stand-in for the EasyJoystick on-screen stick: the host sets JoystickValue.
using UnityEngine;

public class EasyJoystick : MonoBehaviour {
	public Vector2 JoystickValue;
}
