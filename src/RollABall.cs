/*
 * Rolls a rigidbody ball by device tilt. Update pushes it along the accelerometer axes, and
 * LateUpdate turns the transform to match the distance it moved.
 */
using UnityEngine;
 
[System.Serializable]
[RequireComponent (typeof(Rigidbody))]
public class RollABall : MonoBehaviour
{
	public Vector3 tilt;
	public float speed;
	
	private float circ;
	private Vector3 previousPosition;
	
	public RollABall()
	{
		tilt = Vector3.zero;
	}
	
	public virtual void Start() 
	{    
     	// Treats the collider as a sphere: its x half-extent is the radius, so a 0.5 radius gives
     	// a circumference of about 3.14.
     	circ = 2 * Mathf.PI * collider.bounds.extents.x;
     	previousPosition = transform.position;
    }
    
     public virtual void Update() 
	{    	      
        tilt.x = -Input.acceleration.y;
        tilt.z = Input.acceleration.x;
        
        rigidbody.AddForce(tilt * speed * Time.deltaTime);
    }
    
     public virtual void LateUpdate() 
	{
    	Vector3 current= transform.position-previousPosition;
    	// Turns the movement into a perpendicular rotation axis. Moving d along +x gives (0,0,-d);
    	// with circ 3.14, a move of 3.14 is a full 360-degree turn.
    	current = new Vector3(current.z, 0, -current.x);
    	transform.Rotate(current / circ * 360, Space.World);
    	previousPosition = transform.position;
    }
}
