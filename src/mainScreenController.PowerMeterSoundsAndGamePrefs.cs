/*
 * Handles ball and power-meter effects and the game-preferences screen for mainScreenController.
 * Fuzz particles are spawned at the ball. The power meter's animation and timer are started and
 * stopped together. Grunt sounds play on audioSource3, with the clip chosen by powerX. gamePrefs
 * sets flags and a transition index, then starts transitionManager. loadGamePrefsResources builds
 * the background and a localized title before starting launchGamePrefs. removeGamePrefsResources
 * clears the flags, hides the buttons, destroys the screen objects and starts
 * transitionManagerHandoff.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;
    
public partial class mainScreenController : MonoBehaviour
{
	public virtual   IEnumerator knockFuzz()
	{
		// Yielding first delays the spawn by one frame, so the ball's position and velocity are
		// read on that later frame.
		yield return null;
		GameObject knockFuzz = null;
		knockFuzz = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("knockOffFuzz"), tennisBall1Transform.position, Quaternion.Euler( 0, 0, 0 ));
		ParticleEmitter knockFuzzEmitter = (ParticleEmitter)knockFuzz.GetComponent( typeof(ParticleEmitter) );
		// worldVelocity is a Vector3 property, so each axis is changed on a copy and assigned
		// back. For example, a ball z velocity of 20 gives a fuzz z velocity of 2.
		Vector3 fuzzVelocity = knockFuzzEmitter.worldVelocity;
		fuzzVelocity.z = tennisBall1.rigidbody.velocity.z * 0.1f;
		knockFuzzEmitter.worldVelocity = fuzzVelocity;
		fuzzVelocity = knockFuzzEmitter.worldVelocity;
		fuzzVelocity.x = tennisBall1.rigidbody.velocity.x * 0.1f;
		knockFuzzEmitter.worldVelocity = fuzzVelocity;
		// Random velocity is set to the same vector, so the spread grows with the ball's
		// horizontal speed.
		knockFuzzEmitter.rndVelocity = knockFuzzEmitter.worldVelocity;
	}
	
	public virtual   IEnumerator playPowerMeter()
	{
		activePowerMeterSprite.PlayAnim( "powerMeter" ,0);
		// The timer is zeroed when the animation starts, so it counts from the start of this meter
		// run.
		enablePowerTimer = true;
		powerMeterTimer = 0;
		yield return null;
	}
	
	public virtual   IEnumerator stopPowerMeter()
	{
		activePowerMeterSprite.StopAnim(  );
		// Clearing the timer here keeps a stopped meter's value from carrying into the next play.
		enablePowerTimer = false;
		powerMeterTimer = 0;
		yield return null;
	}
	
	public virtual   IEnumerator playerHitGrunt()
	{
		// Pitch and volume stay set on audioSource3, so later sounds on this source inherit them
		// until changed.
		audioSource3.audio.pitch = 1.05f;
		audioSource3.audio.volume = 0.1f;
		audioSource3.audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt5"));
		yield return null;
	}
	
	public virtual   IEnumerator playerHitShout()
	{
		yield return null;
		audioSource3.audio.pitch = 0.97f;
		audioSource3.audio.volume = 0.1f;
		// powerX of 600 or more plays powerGrunt1. Anything lower, such as 599, plays powerGrunt5.
		if( !(powerX < 600) ) 
		{
			audioSource3.audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt1"));
		}
		else
		{
			audioSource3.audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt5"));
		}
	}
	
	public virtual   void gamePrefs()
	{
		// Blocks entry while credits, help or a reset is active, and blocks repeated calls while
		// prefs are already selected.
		if( !creditsScreenSelected && !helpScreenSelected && !resettingGame && !gamePrefsSelected ) 
		{
			// The index and flags are set before StartCoroutine, because the coroutine runs
			// synchronously up to its first yield and may read them at once.
			transitionIndex = 1024;
			gamePrefsSelected = true;
			isGamePrefs = true;
			StartCoroutine_Auto(  transitionManager() );
		}
	}
	
	public virtual   IEnumerator loadGamePrefsResources()
	{
		// All four language material pairs are recoloured whatever languageIndex is.
		hiResFontMaterial.color = new Color(1, 1, 1);
		hiResFontMaterial2.color = new Color(0, 0.149f, 0.345f);
		hiResFontMaterialJapan.color = new Color(1, 1, 1);
		hiResFontMaterialJapan2.color = new Color(0, 0.149f, 0.345f);
		hiResFontMaterialKorean.color = new Color(1, 1, 1);
		hiResFontMaterialKorean2.color = new Color(0, 0.149f, 0.345f);
		hiResFontMaterialChinese.color = new Color(1, 1, 1);
		hiResFontMaterialChinese2.color = new Color(0, 0.149f, 0.345f);
		clearText(  );
		backgroundSprite = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("blueGradientBackground"), new Vector3(screenAspectFactor * -1.1f * screenWidth, (GUIcamera.transform.localPosition.y + 1.75f * screenWidth), 210), Quaternion.Euler( 0, 0, 0 ));
		backgroundSprite.transform.position = new Vector3(screenAspectFactor * -1.1f * screenWidth, (GUIcamera.transform.localPosition.y + 1.75f * screenWidth), 210);
		// Scale follows screen width: a screenWidth of 1000 gives 133 by 90.
		backgroundSprite.transform.localScale = new Vector3(133 * screenWidth / 1000, 90 * screenWidth / 1000, 1);
		// A languageIndex outside 0 to 4 matches no branch, so gamePrefsText keeps its previous
		// value. The Japanese, Korean and Chinese titles sit lower, at 0.8 instead of 0.9 screen
		// widths.
		if( languageIndex == 0 ) 
		{
			gamePrefsText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("gamePrefsText"), new Vector3(GUIcamera.transform.localPosition.x, (GUIcamera.transform.localPosition.y + 0.9f * screenWidth), 10), Quaternion.Euler( 0, 0, 0 ));
			gamePrefsText.transform.localScale = new Vector3(0.99f * screenWidth / 1000, 0.99f * screenWidth / 1000, 1);
		}
		else if( languageIndex == 1 ) 
		{
			gamePrefsText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("gamePrefsTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x, (GUIcamera.transform.localPosition.y + 0.8f * screenWidth), 10), Quaternion.Euler( 0, 0, 0 ));
			gamePrefsText.transform.localScale = new Vector3(0.99f * screenWidth / 1000, 0.99f * screenWidth / 1000, 1);
		}
		else if( languageIndex == 2 ) 
		{
			gamePrefsText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("gamePrefsTextKorean"), new Vector3(GUIcamera.transform.localPosition.x, (GUIcamera.transform.localPosition.y + 0.8f * screenWidth), 10), Quaternion.Euler( 0, 0, 0 ));
			gamePrefsText.transform.localScale = new Vector3(0.99f * screenWidth / 1000, 0.99f * screenWidth / 1000, 1);
		}
		else if( languageIndex == 3 ) 
		{
			gamePrefsText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("gamePrefsTextFrench"), new Vector3(GUIcamera.transform.localPosition.x, (GUIcamera.transform.localPosition.y + 0.9f * screenWidth), 10), Quaternion.Euler( 0, 0, 0 ));
			gamePrefsText.transform.localScale = new Vector3(0.99f * screenWidth / 1000, 0.99f * screenWidth / 1000, 1);
		}
		else if( languageIndex == 4 ) 
		{
			gamePrefsText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("gamePrefsTextChinese"), new Vector3(GUIcamera.transform.localPosition.x, (GUIcamera.transform.localPosition.y + 0.8f * screenWidth), 10), Quaternion.Euler( 0, 0, 0 ));
			gamePrefsText.transform.localScale = new Vector3(0.99f * screenWidth / 1000, 0.99f * screenWidth / 1000, 1);
		}
		// Started only after the background and title exist, so the launch step can build on them.
		StartCoroutine_Auto(  launchGamePrefs() );
		yield return null;
	}
	
	public virtual   IEnumerator removeGamePrefsResources()
	{
		// The flags are cleared first so the guard in gamePrefs allows entering the screen again.
		gamePrefsSelected = false;
		isGamePrefs = false;
		clearText(  );
		goBackSpriteHiRes.SetActiveRecursively( false );
		runModeButtonHiRes.SetActiveRecursively( false );
		bounceMarkerButtonHiRes.SetActiveRecursively( false );
		difficultySettingButton.SetActiveRecursively( false );
		cameraAngleButton.SetActiveRecursively( false );
		UnityEngine.Object.Destroy( backgroundSprite );
		UnityEngine.Object.Destroy( gamePrefsText );
		UnityEngine.Object.Destroy( bounceMarkerText );
		UnityEngine.Object.Destroy( runModeText );
		UnityEngine.Object.Destroy( difficultyText );
		UnityEngine.Object.Destroy( cameraAngleText );
		// Runs after the Destroy calls so assets from Resources.Load that are no longer referenced
		// can be released.
		Resources.UnloadUnusedAssets(  );
		// The handoff starts only after teardown has been issued.
		StartCoroutine_Auto(  transitionManagerHandoff() );
		yield return null;
	}
	
}
