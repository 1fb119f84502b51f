/*
 * After each frame's updates, moves every particle of the attached legacy emitter by a drift based
 * on time and position, and colours every particle red.
 */
using UnityEngine;

[System.Serializable]
public class FxGateA_Add : MonoBehaviour
{
	public virtual void LateUpdate()
	{
		Particle[] particles = particleEmitter.particles;
		for (int i = 0; i < particles.Length; i++)
		{
			
			// These sine terms depend only on Time.time, so all particles share the same drift
			// this frame. Scaling by deltaTime keeps the drift independent of frame rate.
			float x = Mathf.Sin(Time.time * 1.5f) * Time.deltaTime;
			float y = Mathf.Sin(Time.time * 2.0f) * Time.deltaTime;
			float z = Mathf.Sin(Time.time * 2.5f) * Time.deltaTime;
			particles[i].position += new Vector3(x + Mathf.Cos(particles[i].position.x * 5f) / 150.0f, y + Mathf.Cos(particles[i].position.z * 5f) / 100.0f, z + Mathf.Cos(particles[i].position.y * 5f) / 100.0f);
			particles[i].color = Color.red;
		}
		// The edited array is assigned back to the emitter so the moved positions and red colour
		// apply to the particles.
		particleEmitter.particles = particles;
	}
}
