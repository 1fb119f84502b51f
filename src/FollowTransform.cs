/*
 * Each frame, copies targetTransform's position onto this object. When faceForward is set, it also
 * copies the target's forward direction. The transform is cached once in Start.
 */
using UnityEngine;

[System.Serializable]
public class FollowTransform : MonoBehaviour
{
	public Transform targetTransform;

	public bool faceForward = false;
	
	private Transform thisTransform;

    public virtual void Start() 
	{
        thisTransform = transform;
    }
    
    public virtual void Update() 
	{
        thisTransform.position = targetTransform.position;
        if (faceForward) {
        	thisTransform.forward = targetTransform.forward;
        }
    }
}
