/*
 * In Awake, finds mainScreenController on the inspector-assigned mainController object. Each time
 * any collider enters this trigger, calls its netClearance method.
 */
using UnityEngine;

[System.Serializable]
public class netClearance : MonoBehaviour
{
	public mainScreenController mainScript;  // Reference to script
	public GameObject mainController;
	
	public virtual void Awake()
	{
		mainScript = (mainScreenController)mainController.GetComponent(typeof(mainScreenController));
		// A missing component is only logged here, so mainScript stays null and the trigger call
		// below then fails.
		if (mainScript == null)
		{
			Debug.Log("Couldn't find mainScript script on " + mainController + " object.");	
		}
	}
	
	public virtual void OnTriggerEnter()
	{
		mainScript.netClearance();
	}
}
