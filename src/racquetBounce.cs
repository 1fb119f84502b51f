/*
 * On each collision, plays the "racquetThrownSound" clip loaded from Resources at fixed pitch and
 * volume, unless preventSound is set.
 */
using UnityEngine;

[System.Serializable]
public class racquetBounce : MonoBehaviour
{
	public bool preventSound;
	
	public virtual void Awake ()
	{
	}
	
	public virtual void OnCollisionEnter()
	{
		if (preventSound == false)
		{
			audio.pitch = 1;
			audio.volume = 0.7f;
			audio.PlayOneShot((AudioClip)Resources.Load("racquetThrownSound"));
		}
	}
}
