/*
 * In Awake, finds the object tagged mainController and its mainScreenController. When any collider
 * enters this trigger, starts switchServeTarget on that script.
 */
using UnityEngine;

[System.Serializable]
public class serveTargetTrigger : MonoBehaviour
{
	public mainScreenController mainScript;  // Reference to script
	public GameObject mainController;
	
	public virtual void Awake()
	{
		mainController = GameObject.FindWithTag("mainController");
		mainScript = (mainScreenController)mainController.GetComponent(typeof(mainScreenController));
		if (mainScript == null)
		{
			Debug.Log("Couldn't find mainScript script on " + mainController + " object.");	
		}
	}
	
	public virtual void OnTriggerEnter()
	{
		// The coroutine runs on mainScript, so it outlives this trigger object.
		mainScript.StartCoroutine_Auto(mainScript.switchServeTarget());
	}
}
