using UnityEngine;

[System.Serializable]
public class SmoothFollow2D : MonoBehaviour
{
	public Transform target;
	
	// The time in seconds the object should take to reach the target.
	public float smoothTime;
	
	private Transform thisTransform;
	
	private Vector2 velocity;
	
	public SmoothFollow2D()
	{
		// Default of 0.3 seconds; smaller values follow more tightly.
		smoothTime = 0.3f;
	}

    public virtual void Start() 
	{
        thisTransform = transform;
    }
    
    public virtual void Update() 
	{	
		// Each axis keeps its own velocity between frames; z is left unchanged so the follower
		// keeps its depth.
		float newX = Mathf.SmoothDamp(thisTransform.position.x, target.position.x, ref velocity.x, smoothTime);
		float newY = Mathf.SmoothDamp(thisTransform.position.y, target.position.y, ref velocity.y, smoothTime);
		
		// Set the position of the object to its new position.
		thisTransform.position = new Vector3(newX, newY, thisTransform.position.z);
    }
}
