// An example host for the standard-asset scripts (FollowTransform, SmoothFollow2D, RollABall,
// ObliqueNear, FxGateA_Add, racquetBounce): it makes the objects a scene would, puts each script
// on its object, runs frames on the engine stand-in and prints what each script did.
using System;
using System.Globalization;
using UnityEngine;

namespace StandardAssets
{
	public static class Program
	{
		public static int Main()
		{
			Engine.Reset();

			// A target, with one follower that snaps to it and one that eases towards it.
			GameObject target = new GameObject("target");
			target.transform.position = new Vector3(4, 2, 1);
			target.transform.eulerAngles = new Vector3(0, 90, 0);
			GameObject snapper = new GameObject("snapper");
			FollowTransform follow = snapper.AddComponent<FollowTransform>();
			follow.targetTransform = target.transform;
			follow.faceForward = true;
			GameObject easer = new GameObject("easer");
			easer.transform.position = new Vector3(0, 0, -10);
			easer.AddComponent<SmoothFollow2D>().target = target.transform;

			// A ball; RollABall brings its rigidbody. There is no floor here, so no gravity.
			GameObject ball = new GameObject("ball");
			ball.AddComponent<RollABall>().speed = 100;
			ball.rigidbody.useGravity = false;
			Input.acceleration = new Vector3(0.5f, 0, 0);

			// A camera looking down at the water, whose surface ObliqueNear makes the near clip plane.
			GameObject cam = new GameObject("camera");
			cam.transform.position = new Vector3(0, 3, -10);
			cam.transform.eulerAngles = new Vector3(15, 0, 0);
			Matrix4x4 before = cam.camera.projectionMatrix;
			GameObject water = new GameObject("water");
			water.transform.position = new Vector3(0, 1, 0);
			cam.AddComponent<ObliqueNear>().plane = water.transform;

			// A particle emitter with three particles in a row.
			GameObject gate = new GameObject("gate");
			gate.particleEmitter.Emit(3);
			Particle[] start = gate.particleEmitter.particles;
			for (int i = 0; i < start.Length; i++)
				start[i].position = new Vector3(i, 0, 0);
			gate.particleEmitter.particles = start;
			gate.AddComponent<FxGateA_Add>();

			GameObject racquet = new GameObject("racquet");
			racquet.AddComponent<racquetBounce>();

			Engine.Run(1);
			Console.WriteLine("after " + F(Time.time) + " s:");
			Console.WriteLine("FollowTransform: follower at " + F(snapper.transform.position) + " facing " + F(snapper.transform.forward)
				+ "; target at " + F(target.transform.position) + " facing " + F(target.transform.forward));
			Console.WriteLine("SmoothFollow2D: follower at " + F(easer.transform.position) + "; target at " + F(target.transform.position));
			Console.WriteLine("RollABall: tilt " + F(Input.acceleration) + " gives velocity " + F(ball.rigidbody.velocity)
				+ ", ball at " + F(ball.transform.position) + ", turned to face " + F(ball.transform.forward));

			Matrix4x4 after = cam.camera.projectionMatrix;
			Console.WriteLine("ObliqueNear: projection's third row " + Row(before, 2) + " became " + Row(after, 2));
			foreach (Vector3 onWater in new[] { new Vector3(0, 1, 5), new Vector3(-6, 1, 30) }) {
				Vector3 v = cam.camera.worldToCameraMatrix.MultiplyPoint(onWater);
				Vector4 clip = after * new Vector4(v.x, v.y, v.z, 1);
				Console.WriteLine("  water point " + F(onWater) + " has clip depth z/w " + F(clip.z / clip.w) + " (-1 is the near plane)");
			}

			Console.WriteLine("FxGateA_Add:");
			Particle[] particles = gate.particleEmitter.particles;
			for (int i = 0; i < particles.Length; i++)
				Console.WriteLine("  particle from " + F(start[i].position) + " now at " + F(particles[i].position) + ", colour " + particles[i].color);

			// The physics engine raises the collision when the racquet hits something.
			racquet.SendMessage("OnCollisionEnter");
			AudioSource audio = racquet.audio;
			Console.WriteLine("racquetBounce: on collision played " + audio.lastOneShot.name + " (" + audio.oneShotCount + " time) at pitch "
				+ F(audio.pitch) + ", volume " + F(audio.volume));
			return Engine.Errors.Count == 0 ? 0 : 1;
		}

		static string F(float f)
		{
			return f.ToString("0.00", CultureInfo.InvariantCulture);
		}

		static string F(Vector3 v)
		{
			return "(" + F(v.x) + ", " + F(v.y) + ", " + F(v.z) + ")";
		}

		static string Row(Matrix4x4 m, int row)
		{
			return "(" + F(m[row]) + ", " + F(m[row + 4]) + ", " + F(m[row + 8]) + ", " + F(m[row + 12]) + ")";
		}
	}
}
