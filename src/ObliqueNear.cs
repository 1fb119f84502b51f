using UnityEngine;

[System.Serializable]
public class ObliqueNear : MonoBehaviour
{
	public Transform plane;

	// Adjusts the given projection matrix so that near plane is the given clipPlane
	// clipPlane is given in camera space. See article in Game Programming Gems 5.
	  
	public virtual Matrix4x4 CalculateObliqueMatrix(Matrix4x4 projection, Vector4 clipPlane) {
		// q is the frustum corner opposite the clip plane, in camera space; scaling by 2/dot keeps
		// the far plane enclosing the frustum.
		Vector4 q = projection.inverse * new Vector4(
			Mathf.Sign(clipPlane.x),
			Mathf.Sign(clipPlane.y),
			1.0f,
			1.0f
		);
		Vector4 c = clipPlane * (2.0F / (Vector4.Dot (clipPlane, q)));
		// third row = clip plane - fourth row
		projection[2] = c.x - projection[3];
		projection[6] = c.y - projection[7];
		projection[10] = c.z - projection[11];
		projection[14] = c.w - projection[15];

		return projection;
	}
  
	public virtual void OnPreCull() {
		Matrix4x4 projection = camera.projectionMatrix;
		Matrix4x4 worldToCameraMatrix = camera.worldToCameraMatrix;
		
		Vector3 viewPosition = worldToCameraMatrix.MultiplyPoint( plane.position );
		// The clip plane is horizontal through plane's position, facing down regardless of plane's
		// rotation.
		Vector3 viewNormal = worldToCameraMatrix.MultiplyVector( -Vector3.up ).normalized;
		
		Vector4 v = viewNormal;
		// w places the plane through viewPosition.
		v.w = -Vector3.Dot( viewNormal, viewPosition );
		camera.projectionMatrix = CalculateObliqueMatrix( projection, v );
	}
}
