// Jobs of the mobile standard-asset scripts and racquetBounce, driven through the engine stand-in's frame loop.
using System;
using UnityEngine;
using Xunit;

public class StandardAssetsTests
{
	/// <summary>
	/// The float overload compares within an absolute tolerance, and its failure message shows both
	/// values.
	/// </summary>
	static void Near(float expected, float actual, float tolerance = 1e-3f)
	{
		Assert.True(Math.Abs(expected - actual) <= tolerance, "expected " + expected + " but was " + actual);
	}

	/// <summary>
	/// The vector overload uses Euclidean distance, so the tolerance limits the total error rather
	/// than each axis.
	/// </summary>
	static void Near(Vector3 expected, Vector3 actual, float tolerance = 1e-3f)
	{
		Assert.True(Vector3.Distance(expected, actual) <= tolerance, "expected " + expected + " but was " + actual);
	}

	[Fact]
	public void SmoothFollow2DFollowsTargetInXAndYWithSmoothingAndKeepsItsZ()
	{
		// Each test builds its objects by hand after Engine.Reset(), without the player's start.
		Engine.Reset();
		GameObject target = new GameObject("target");
		target.transform.position = new Vector3(10, 5, 3);
		GameObject follower = new GameObject("follower");
		follower.transform.position = new Vector3(0, 0, -7);
		SmoothFollow2D follow = follower.AddComponent<SmoothFollow2D>();
		follow.target = target.transform;

		// After one smoothTime (0.3 s) a critically damped spring from rest has covered 1 - 3/e^2 of the way.
		Engine.Run(follow.smoothTime);
		Vector3 p = follower.transform.position;
		// e^-2 ≈ 0.135, so 3·0.135 ≈ 0.406 and about 0.594 of the way is covered: x ≈ 5.94 and y ≈
		// 2.97. The looser tolerances allow for the error of stepping frame by frame.
		float covered = 1 - 3 * (float)Math.Exp(-2);
		Near(10 * covered, p.x, 0.2f);
		Near(5 * covered, p.y, 0.1f);
		// The follower's z must stay exactly at -7; it is never pulled toward the target's z of 3.
		Assert.Equal(-7f, p.z);

		// Three more seconds is ten smoothTimes, enough for the spring to settle within 0.01.
		Engine.Run(3);
		Near(new Vector3(10, 5, -7), follower.transform.position, 0.01f);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void FollowTransformSnapsToTargetAndFacesItsForward()
	{
		Engine.Reset();
		GameObject target = new GameObject("target");
		target.transform.position = new Vector3(1, 2, 3);
		// A yaw of 90 degrees turns forward from (0,0,1) to (1,0,0), which is the facing expected
		// after the first step.
		target.transform.eulerAngles = new Vector3(0, 90, 0);
		GameObject follower = new GameObject("follower");
		FollowTransform follow = follower.AddComponent<FollowTransform>();
		follow.targetTransform = target.transform;
		follow.faceForward = true;

		Engine.Step();
		Near(new Vector3(1, 2, 3), follower.transform.position);
		Near(new Vector3(1, 0, 0), follower.transform.forward);

		target.transform.position = new Vector3(-4, 0, 8);
		target.transform.eulerAngles = new Vector3(30, 200, 0);
		Engine.Step();
		Near(target.transform.position, follower.transform.position);
		Near(target.transform.forward, follower.transform.forward);

		// With faceForward off, the follower keeps the facing set by the (30, 200, 0) target,
		// which points roughly (-0.30, -0.5, -0.81). That is far more than 0.5 from the target's
		// new forward of (0,0,1).
		follow.faceForward = false;
		target.transform.eulerAngles = new Vector3(0, 0, 0);
		Engine.Step();
		Near(new Vector3(0, 0, 1), target.transform.forward);
		Assert.True(Vector3.Distance(target.transform.forward, follower.transform.forward) > 0.5f);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void RollABallIsPushedByTiltAndTurnsByTheDistanceRolled()
	{
		Engine.Reset();
		GameObject ball = new GameObject("ball");
		RollABall roll = ball.AddComponent<RollABall>();
		roll.speed = 100;
		Rigidbody body = ball.GetComponent<Rigidbody>();
		// Adding RollABall must bring a Rigidbody with it. Gravity is switched off so that only
		// the tilt force moves the ball.
		Assert.NotNull(body);
		body.useGravity = false;

		// Tilting the device about its y axis (acceleration.x) rolls the ball along +z.
		Input.acceleration = new Vector3(0.5f, 0, 0);
		Engine.Run(1);
		Assert.True(body.velocity.z > 0.5f);
		Near(0, body.velocity.x);
		float rolled = ball.transform.position.z;
		Assert.True(rolled > 0.2f);

		// Rolled distance over the circumference (2 * pi * 0.5) gives the turn about the x axis.
		float angle = rolled / Mathf.PI * 360 * Mathf.PI / 180;
		Near(new Vector3(0, -Mathf.Sin(angle), Mathf.Cos(angle)), ball.transform.forward, 2e-3f);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ObliqueNearPutsTheNearClipPlaneOnTheHorizontalPlaneThroughPlane()
	{
		Engine.Reset();
		GameObject cam = new GameObject("camera");
		cam.transform.position = new Vector3(0, 3, -10);
		cam.transform.eulerAngles = new Vector3(15, 0, 0);
		Camera camera = cam.camera;
		GameObject water = new GameObject("water");
		water.transform.position = new Vector3(0, 1, 0);
		water.transform.eulerAngles = new Vector3(20, 0, 10);
		ObliqueNear oblique = cam.AddComponent<ObliqueNear>();
		oblique.plane = water.transform;
		Matrix4x4 original = camera.projectionMatrix;

		Engine.Run(0.1f);
		Matrix4x4 projection = camera.projectionMatrix;
		// All three points have y = 1, the horizontal plane at the water's height, even though the
		// water object is tilted.
		foreach (Vector3 onPlane in new[] { new Vector3(0, 1, 5), new Vector3(3, 1, 12), new Vector3(-6, 1, 30) }) {
			Vector3 v = camera.worldToCameraMatrix.MultiplyPoint(onPlane);
			Vector4 clip = projection * new Vector4(v.x, v.y, v.z, 1);
			// In clip space a point on the near plane has z = -w, and the tolerance scales with
			// |w|. The check against the original matrix shows that these points were not already
			// on the near plane.
			Near(-clip.w, clip.z, 1e-3f * Math.Abs(clip.w));
			Vector4 before = original * new Vector4(v.x, v.y, v.z, 1);
			Assert.True(Math.Abs(before.z + before.w) > 0.1f);
		}
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void FxGateAAddDriftsParticlesAndTurnsThemRed()
	{
		Engine.Reset();
		GameObject gate = new GameObject("gate");
		ParticleEmitter emitter = gate.particleEmitter;
		emitter.Emit(3);
		Particle[] start = emitter.particles;
		for (int i = 0; i < start.Length; i++)
			start[i].position = new Vector3(i, 2 * i, -i);
		// The edited positions are written back through the particles property before FxGateA_Add
		// is added, so the first step starts from known positions.
		emitter.particles = start;
		gate.AddComponent<FxGateA_Add>();

		Engine.Step();
		Particle[] after = emitter.particles;
		Assert.Equal(3, after.Length);
		// The expected drift is rebuilt from the time values read after the step. The x drift
		// comes from the cosine of x, y from z and z from y, divided by 150, 100 and 100.
		float t = Time.time;
		float dt = Time.deltaTime;
		for (int i = 0; i < after.Length; i++) {
			Vector3 p = start[i].position;
			Vector3 drift = new Vector3(
				Mathf.Sin(t * 1.5f) * dt + Mathf.Cos(p.x * 5) / 150,
				Mathf.Sin(t * 2) * dt + Mathf.Cos(p.z * 5) / 100,
				Mathf.Sin(t * 2.5f) * dt + Mathf.Cos(p.y * 5) / 100);
			Near(p + drift, after[i].position, 1e-4f);
			Assert.Equal(1f, after[i].color.r);
			Assert.Equal(0f, after[i].color.g);
			Assert.Equal(0f, after[i].color.b);
		}

		Engine.Step();
		// A second step moves particle 0 again, so the drift is applied on every frame, not only
		// once.
		Assert.True(Vector3.Distance(after[0].position, emitter.particles[0].position) > 1e-3f);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void RacquetBouncePlaysItsSoundOnCollisionUnlessPrevented()
	{
		Engine.Reset();
		GameObject racquet = new GameObject("racquet");
		racquetBounce bounce = racquet.AddComponent<racquetBounce>();
		AudioSource audio = racquet.audio;
		audio.pitch = 2;
		audio.volume = 0.1f;
		Engine.Step();

		racquet.SendMessage("OnCollisionEnter");
		// One collision plays the clip loaded as "racquetThrownSound" once and resets pitch from 2
		// to 1 and volume from 0.1 to 0.7.
		Assert.Equal(1, audio.oneShotCount);
		Assert.Same(Resources.Load("racquetThrownSound"), audio.lastOneShot);
		Assert.NotNull(audio.lastOneShot);
		Assert.Equal(1f, audio.pitch);
		Assert.Equal(0.7f, audio.volume);

		bounce.preventSound = true;
		audio.pitch = 2;
		racquet.SendMessage("OnCollisionEnter");
		Engine.Step();
		// With preventSound set, the collision plays nothing and leaves the pitch of 2 that was
		// set just before it.
		Assert.Equal(1, audio.oneShotCount);
		Assert.Equal(2f, audio.pitch);
		Assert.Empty(Engine.Errors);
	}
}
