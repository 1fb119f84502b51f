/*
 * In Awake, finds the object tagged mainController and its mainScreenController. When any collider
 * enters this trigger, starts switchSpeedTarget on that script and plays a success clip.
 */
using UnityEngine;

[System.Serializable]
public class speedTargetTrigger : MonoBehaviour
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
		mainScript.StartCoroutine_Auto(mainScript.switchSpeedTarget());
		audio.pitch = 1;
		audio.volume = 0.5f;
		// The clip is loaded from Resources by name at each entry and played at half volume.
		audio.PlayOneShot((AudioClip)Resources.Load("success_playful_01"));
	}
}
