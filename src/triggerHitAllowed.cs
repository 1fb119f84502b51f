/*
 * In Awake, finds the object tagged mainController and its mainScreenController. Each time any
 * collider enters this trigger, calls allowHit on that script.
 */
using UnityEngine;

[System.Serializable]
public class triggerHitAllowed : MonoBehaviour
{
	public mainScreenController mainScript;
	public GameObject mainController;
	
	public virtual void Awake()
	{
		mainController = GameObject.FindWithTag("mainController");
		mainScript = (mainScreenController)mainController.GetComponent(typeof(mainScreenController));
		// A missing component is only logged, leaving mainScript null for the trigger call.
		if (mainScript == null)
		{
			Debug.Log("Couldn't find mainScript script on " + mainController + " object.");	
		}
	}
	
	public virtual void OnTriggerEnter()
	{
		mainScript.allowHit();
	}
}
