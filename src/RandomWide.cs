using UnityEngine;

/// <summary>
/// Gives its asteroid one random drift at creation, then turns Sensor each frame to a fixed angle
/// for that drift's quadrant plus the helicopter's yaw.
/// </summary>
public class RandomWide : MonoBehaviour {

	public Transform Sensor;			//Reference to Distraction
	float RandomValueX;					//internal use
	float RandomValueZ;					//internal use
	float HeliRotation;					//internal use
	public GameObject Heli;				//Referenz to the helicopter (link in editor)

	void Start() {  //This function will be called on the creation of an Asteroid;

		//constant force assigned to the asteroid so that it flies into the random direction
		RandomValueZ = Random.Range (-0.3f, 0.3f); 								// generate random value between -30cm and 30cm on the z-Axis
		RandomValueX = Random.Range (-0.3f, 0.3f); 								// generate random value between -30cm and 30cm on the x-Axis
		// Needs a ConstantForce on this object. Each component lies in -0.3..0.3, and an exact 0
		// counts as positive in Update.
		GetComponent<ConstantForce>().force = new Vector3(RandomValueX, 0, RandomValueZ);	// generate constant force vector

	}

	void Update() {  //This function will be called per frame;


		// The quadrant is fixed in Start, so only this yaw term moves the sensor. Example: X 0.1,
		// Z -0.2, yaw 300 gives 435, the same as 75.
		HeliRotation = Heli.transform.eulerAngles.y;	//get the y-rotation from the helicopter
		Debug.Log(HeliRotation);						//debug

		//if to figure out into which quadrant the asteroid flies
		if (RandomValueX >= 0) 								//if the asteroid flies in front of the heli
		{
			if (RandomValueZ >= 0)							//if the asteroid flies in front and close to the heli
			{ 
				Sensor.localEulerAngles = new Vector3 (0, 0, 225 + HeliRotation);		//set sensor up to point as far away from the asteroid as possible
			}
			else 											//if the asteroid flies into the back right of the heli
			{
				Sensor.localEulerAngles = new Vector3 (0, 0, 135 + HeliRotation);					//set sensor up to point as far away from the asteroid as possible
			}
		}
		else
		{
			if (RandomValueZ >= 0)							//if the asteroid flies into left front of the heli
			{
				Sensor.localEulerAngles = new Vector3 (0, 0, 315 + HeliRotation);					//set sensor up to point as far away from the asteroid as possible
			}
			else											//if the asteroid flies into the back left of the heli
			{
				Sensor.localEulerAngles = new Vector3 (0, 0, 45 + HeliRotation);					//set sensor up to point as far away from the asteroid as possible
			}
		}


	}
}
