using System;
using System.Globalization;
using UnityEngine;

// Does Unity's part for one asteroid: RandomWide YAW... or WideTrial DIRECTION YAW...
int first = args[0] == "WideTrial" ? 2 : 1;
Scene scene = new Scene(args[0], first == 2 ? args[1] : null);
Console.WriteLine("force " + scene.Drift.force);
for (int i = first; i < args.Length; i++)
	Console.WriteLine("sensor " + scene.Frame(float.Parse(args[i], CultureInfo.InvariantCulture)));

/// <summary>
/// The helicopter, the sensor and the asteroid with a ConstantForce and the named script, linked as
/// the editor would link them; Start has run once.
/// </summary>
public class Scene {
	public GameObject Heli = new GameObject();
	public Transform Sensor = new Transform();
	public GameObject Asteroid = new GameObject();
	public ConstantForce Drift;

	public Scene(string script, string direction) {
		Drift = Asteroid.AddComponent<ConstantForce>();
		if (script == "RandomWide")
		{
			RandomWide wide = Asteroid.AddComponent<RandomWide>();
			wide.Heli = Heli;
			wide.Sensor = Sensor;
		}
		else
		{
			WideTrial trial = Asteroid.AddComponent<WideTrial>();
			trial.Heli = Heli;
			trial.Sensor = Sensor;
			trial.Direction = direction;
		}
		Asteroid.SendMessage("Start");
	}

	/// <summary>
	/// One frame at the helicopter's yaw; returns the sensor's angles after Update.
	/// </summary>
	public Vector3 Frame(float yaw) {
		Heli.transform.eulerAngles = new Vector3(0, yaw, 0);
		Asteroid.SendMessage("Update");
		return Sensor.localEulerAngles;
	}
}
