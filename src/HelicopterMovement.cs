/*
 * Flies a helicopter from a joystick and on-screen button callbacks. enginebttn runs a coroutine
 * that turns gravity off, spins the rotors and lifts the craft for three seconds, then switches to
 * joystick control. The upward, upward_exit and downward callbacks set the vertical direction that
 * Update applies each frame.
 */
using UnityEngine;
using System.Collections;

public class HelicopterMovement : MonoBehaviour {
	
	public GameObject joystick;
	public GameObject helicopter_body;
	public GameObject[]  Rotorblade;
	public float movementspeed;
	public float rotationspeed;
	public float upanddown_speed;
	private Transform targetRotation;
	/// <summary>
	/// Set to 1 to climb, -1 to descend and 0 to hold height.
	/// </summary>
	private float upanddown_value;
	public bool enginestart;
	public bool planecontrol;
	private float GroundDistance;
	public bool IsGrounded;
	
	void Start() {
		enginestart = false;
		planecontrol = false;
	}
	
	void Update() {
		if(planecontrol == true){
			float getRotationTarget = joystick.GetComponent<EasyJoystick>().JoystickValue.x;
			float getMovementTarget = joystick.GetComponent<EasyJoystick>().JoystickValue.y;
			
			// Climbs or descends at upanddown_speed units per second.
			transform.Translate(0, upanddown_value * upanddown_speed * Time.deltaTime, Time.deltaTime * getMovementTarget * movementspeed);
			// Pitch follows forward input; a joystick y of 0.5 tilts the body 5 degrees.
			helicopter_body.transform.localRotation = Quaternion.Euler(10 * getMovementTarget, 0, 0);
			transform.Rotate(Vector3.down * getRotationTarget);
			
			for(int i = 0; i < Rotorblade.Length; i++){
				Rotorblade[i].transform.Rotate(0, 7 * movementspeed, 0);
			}
		}
		if(enginestart == true){
			for(int i = 0; i < Rotorblade.Length; i++){
				Rotorblade[i].transform.Rotate(0, 7 * movementspeed, 0);
			}
			// During startup the craft rises one unit per second.
			transform.Translate(0, Time.deltaTime,0);
		}
	}
	
	public void upward(){
		upanddown_value = 1;
	}
	public void upward_exit(){
		upanddown_value = 0;
	}
	public void downward(){
		// Descent is refused while IsGrounded is true, and only OnCollisionExit in this class
		// changes the flag.
		if(IsGrounded == false){
			upanddown_value = -1;
		}
	}
	public void enginebttn(){
		StartCoroutine(StartEngine());
	}
	IEnumerator StartEngine()  {
		enginestart = true;
	  	transform.rigidbody.useGravity = false;
		yield return new WaitForSeconds(3);
		// Clearing enginestart as planecontrol is set means the rotors turn in only one branch of
		// Update.
		enginestart = false;
		planecontrol = true;
	}
	void OnCollisionExit (Collision collisionInfo) {
		IsGrounded = false;
	}
}
