using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class AsteroidTests {

	/// <summary>
	/// Runs one frame at yaw 30 on many asteroids and checks each sensor against the angle that the
	/// table gives for its force's quadrant: table[0] for X>=0,Z>=0, [1] X>=0,Z<0, [2] X<0,Z>=0,
	/// [3] X<0,Z<0, with the signs of X and Z turned when mirrored.
	/// </summary>
	static void CheckQuadrants(string script, string direction, bool mirrored, float[] table, Func<float, Vector3> expected) {
		HashSet<int> seen = new HashSet<int>();
		for (int i = 0; i < 200; i++)
		{
			Scene scene = new Scene(script, direction);
			Vector3 force = scene.Drift.force;
			float sign = mirrored ? -1 : 1;
			int quadrant = (sign * force.x >= 0 ? 0 : 2) + (sign * force.z >= 0 ? 0 : 1);
			seen.Add(quadrant);
			Assert.Equal(0, force.y);
			Assert.Equal(expected(table[quadrant]), scene.Frame(30));
		}
		Assert.Equal(4, seen.Count);
	}

	[Fact]
	public void RandomWideTurnsSensorAboutZAwayFromDriftPlusYaw() {
		CheckQuadrants("RandomWide", null, false, new float[] { 225, 135, 315, 45 }, angle => new Vector3(0, 0, angle + 30));

		StringWriter log = new StringWriter();
		Console.SetOut(log);
		new Scene("RandomWide", null).Frame(75);
		Assert.Equal("75", log.ToString().Trim());
	}

	[Theory]
	[InlineData("Forward", false, 225, 315, 135, 45)]
	[InlineData("Back", true, 225, 315, 135, 45)]
	[InlineData("Right", false, 135, 225, 45, 315)]
	[InlineData("Left", true, 135, 225, 45, 315)]
	public void WideTrialTurnsSensorAboutYByDirectionTableLessYaw(string direction, bool mirrored, float a, float b, float c, float d) {
		CheckQuadrants("WideTrial", direction, mirrored, new float[] { a, b, c, d }, angle => new Vector3(90, angle - 30, 0));
	}

	[Fact]
	public void WideTrialWithUnknownDirectionLeavesSensorUnmoved() {
		Assert.Equal(new Vector3(0, 0, 0), new Scene("WideTrial", "forward").Frame(30));
	}
}
