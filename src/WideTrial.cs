using UnityEngine;

/// <summary>
/// Like RandomWide, but the angle table and sign tests depend on Direction. The sensor turns about
/// its local y with x held at 90.
/// </summary>
public class WideTrial : MonoBehaviour {
	/// <summary>
	/// Must be exactly "Forward", "Back", "Right" or "Left", case-sensitive. Any other value leaves
	/// every angle at 0, and Update never moves the sensor.
	/// </summary>
	public string Direction;			//for Asteroid Direction variation
	public Transform Sensor;			//Reference to Distraction
	float RandomValueX;					//internal use
	float RandomValueZ;					//internal use
	float HeliRotation;					//internal use
	public GameObject Heli;				//Referenz to the helicopter (link in editor)
	float AngleValue1;					//generic AngleValues
	float AngleValue2;					//generic AngleValues
	float AngleValue3;					//generic AngleValues
	float AngleValue4;					//generic AngleValues


	/// <summary>
	/// Unity runs Start before the first Update, so the table is filled before any branch reads it.
	/// </summary>
	void Start() {  //This function will be called on the creation of an Asteroid;

		//assigns value to AngleValues depinding on Direction
		if (Direction=="Forward" || Direction=="Back")
		{
			AngleValue1=225;
			AngleValue2=135;
			AngleValue3=315;
			AngleValue4=45;
		}
		else if (Direction=="Right" || Direction=="Left")
		{
			// This table is the Forward/Back one shifted by -90 degrees and wrapped into 0..360,
			// so 225 becomes 135 and 45 becomes 315.
			AngleValue1=135;
			AngleValue2=45;
			AngleValue3=225;
			AngleValue4=315;
		}
		
		
		//constant force assigned to the asteroid so that it flies into the random direction
		RandomValueZ = Random.Range (-0.3f, 0.3f); 								// generate random value between -30cm and 30cm on the z-Axis
		RandomValueX = Random.Range (-0.3f, 0.3f); 								// generate random value between -30cm and 30cm on the x-Axis
		GetComponent<ConstantForce>().force = new Vector3(RandomValueX, 0, RandomValueZ);	// generate constant force vector
	}

	/// <summary>
	/// Heli and Sensor must be linked in the editor, since both are read every frame.
	/// </summary>
	void Update() {  //This function will be called per frame;

		HeliRotation = Heli.transform.eulerAngles.y;	//get the y-rotation from the helicopter
		Debug.Log(HeliRotation);						//debug

		//if to figure out into which quadrant the asteroid flies
		if (Direction == "Back") 						//if the asteroids flies from behind forward
		{
			if (RandomValueX <= 0) 							//if the asteroid flies into the left quadrant
			{
				if (RandomValueZ <= 0)							//if the asteroid flies into the left back quadrant
				{ 
					// Yaw is subtracted here, whereas RandomWide adds it about z.
					Sensor.localEulerAngles = new Vector3 (90, AngleValue1 - HeliRotation, 0);		//set sensor up to point as far away from the asteroid as possible
				}
				else 											//if the asteroid flies into the left front quadrant
				{
					Sensor.localEulerAngles = new Vector3 (90, AngleValue3 - HeliRotation, 0);					//set sensor up to point as far away from the asteroid as possible
				}
			}
			else
			{
				if (RandomValueZ <= 0)							//if the asteroid flies into the right back quadrant
				{
					Sensor.localEulerAngles = new Vector3 (90, AngleValue2 - HeliRotation, 0);					//set sensor up to point as far away from the asteroid as possible
				}
				else											//if the asteroid flies into the right front quadrant
				{
					Sensor.localEulerAngles = new Vector3 (90, AngleValue4 - HeliRotation, 0);					//set sensor up to point as far away from the asteroid as possible
				}
			}
		}
		else if (Direction == "Forward")				//if the asteroids flies from the front back
		{
			if (RandomValueX >= 0) 							//if the asteroid flies into the left quadrant
			{
				if (RandomValueZ >= 0)							//if the asteroid flies into the left back quadrant
				{ 
					Sensor.localEulerAngles = new Vector3 (90, AngleValue1 - HeliRotation, 0);		//set sensor up to point as far away from the asteroid as possible
				}
				else 											//if the asteroid flies into the left front quadrant
				{
					Sensor.localEulerAngles = new Vector3 (90, AngleValue3 - HeliRotation, 0);			//set sensor up to point as far away from the asteroid as possible
				}
			}
			else
			{
				if (RandomValueZ >= 0)							//if the asteroid flies into the right back quadrant
				{
					Sensor.localEulerAngles = new Vector3 (90, AngleValue2 - HeliRotation, 0);					//set sensor up to point as far away from the asteroid as possible
				}
				else											//if the asteroid flies into the right front quadrant
				{
					Sensor.localEulerAngles = new Vector3 (90, AngleValue4 - HeliRotation, 0);					//set sensor up to point as far away from the asteroid as possible
				}
			}
		}
		else if (Direction == "Right")					//if the asteroids flies from the right to the left
		{
			if (RandomValueX >= 0) 							//if the asteroid flies into front quadrant
			{
				if (RandomValueZ >= 0)							//if the asteroid flies into the front right quadrant
				{ 
					Sensor.localEulerAngles = new Vector3 (90, AngleValue1 - HeliRotation, 0);		//set sensor up to point as far away from the asteroid as possible
				}
				else 											//if the asteroid flies into the front left quadrant
				{
					// Example: Direction "Right", X 0.2, Z -0.1, yaw 90 gives 225 minus 90, so
					// 135.
					Sensor.localEulerAngles = new Vector3 (90, AngleValue3 - HeliRotation, 0);					//set sensor up to point as far away from the asteroid as possible
				}
			}
			else
			{
				if (RandomValueZ >= 0)							//if the asteroid flies into the back right quadrant
				{
					Sensor.localEulerAngles = new Vector3 (90, AngleValue2 - HeliRotation, 0);					//set sensor up to point as far away from the asteroid as possible
				}
				else											//if the asteroid flies into the back left quadrant
				{
					Sensor.localEulerAngles = new Vector3 (90, AngleValue4 - HeliRotation, 0);					//set sensor up to point as far away from the asteroid as possible
				}
			}
		}
		else if (Direction == "Left")					//if the asteroids flies from the left to the right
		{
			if (RandomValueX <= 0) 							//if the asteroid flies into front quadrant
			{
				if (RandomValueZ <= 0)							//if the asteroid flies into the front right quadrant
				{ 
					Sensor.localEulerAngles = new Vector3 (90, AngleValue1- HeliRotation, 0);		//set sensor up to point as far away from the asteroid as possible
				}
				else 											//if the asteroid flies into the front left quadrant
				{
					Sensor.localEulerAngles = new Vector3 (90, AngleValue3 - HeliRotation, 0);					//set sensor up to point as far away from the asteroid as possible
				}
			}
			else
			{
				if (RandomValueZ <= 0)							//if the asteroid flies into the back right quadrant
				{
					Sensor.localEulerAngles = new Vector3 (90, AngleValue2 - HeliRotation, 0);					//set sensor up to point as far away from the asteroid as possible
				}
				else											//if the asteroid flies into the back left quadrant
				{
					Sensor.localEulerAngles = new Vector3 (90, AngleValue4 - HeliRotation, 0);					//set sensor up to point as far away from the asteroid as possible
				}
			}
		}
	
	
	}
}
