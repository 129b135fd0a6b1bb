// Does Unity's part: builds the scene, calls Start, runs frames of 1/50 s and presses the buttons.
using System;
using System.Reflection;
using UnityEngine;

class Example {
	static HelicopterMovement heli = new HelicopterMovement();
	static bool airborne;
	static int frame;

	/// <summary>
	/// Looks up a non-public instance method of heli by name and invokes it with args, the way
	/// Unity calls Start, Update and the collision messages.
	/// </summary>
	static void Send(string message, params object[] args) {
		typeof(HelicopterMovement).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(heli, args);
	}

	/// <summary>
	/// At deltaTime 0.02, seconds * 50 frames make that many seconds; each frame advances
	/// Time.time, runs Update, then resumes coroutines.
	/// </summary>
	static void Wait(int seconds) {
		Transform t = heli.transform;
		for(int i = 0; i < seconds * 50; i++){
			Time.time = ++frame * Time.deltaTime;
			Send("Update");
			// A coroutine is resumed only once its WaitForSeconds end has passed, and it is
			// dropped when MoveNext returns false.
			heli.coroutines.RemoveAll(c => ((WaitForSeconds)c.Current).end <= Time.time && !c.MoveNext());
			// Sends OnCollisionExit only once, on the first frame the height goes above zero.
			if(!airborne && t.position.y > 0){
				airborne = true;
				Send("OnCollisionExit", new Collision());
			}
		}
		Console.WriteLine("{0:F2} {1:F2} {2} {3} {4} {5}", t.position.y, t.position.z, t.angles.y,
			heli.helicopter_body.transform.localRotation.x, heli.Rotorblade[0].transform.angles.y, t.rigidbody.useGravity);
	}

	static void Main() {
		EasyJoystick stick = new EasyJoystick();
		heli.joystick = new GameObject { component = stick };
		heli.helicopter_body = new GameObject();
		heli.Rotorblade = new GameObject[] { new GameObject() };
		heli.movementspeed = 5;
		heli.upanddown_speed = 1;
		heli.IsGrounded = true;
		Time.deltaTime = 0.02f;
		Send("Start");
		heli.downward();
		Wait(1);
		heli.enginebttn();
		Wait(3);
		stick.JoystickValue.x = 1;
		stick.JoystickValue.y = 1;
		Wait(1);
		heli.upward();
		Wait(1);
		heli.upward_exit();
		Wait(1);
		heli.downward();
		Wait(1);
	}
}
