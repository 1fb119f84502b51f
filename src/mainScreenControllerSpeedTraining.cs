/*
 * Runs the speed-training drill. speedTargetGenerator hides all nine targets, shows one picked at
 * random, counts it and updates the "remain" message. Once numTargets reaches eight, it starts
 * speedTrainingSuccess. That coroutine ends the drill, stores the skill and saves, clears the
 * drill's targets and text, shows a level-up message for the current language, and plays an
 * animation and sounds. After three seconds of waiting it calls trainingNoFunction. The shared
 * flag targetTriggerred blocks a new target for a quarter second after each one.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour {
	
	/* SPEED TEST!!!!!!!!!!!!!! ////////////////////////////////////////////////////////////////////////////////////// */
	IEnumerator speedTrainingSuccess(){
		optionsSpriteHiRes.SetActiveRecursively(false);

		// Flags and skill are set and saved before any sound or wait, so progress is stored at the
		// first frame of the coroutine.
		gameOver = true;
		trainingSuccess = true;
		playerSpeedSkill = 1;
		saveGame();
		
		audio.pitch = 1.1f;
		audio.volume = 0.9f;
		audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
					
		// All nine targets are hidden so none stays on screen behind the level-up message.
		speedTarget1.SetActiveRecursively(false);				
		speedTarget2.SetActiveRecursively(false);				
		speedTarget3.SetActiveRecursively(false);				
		speedTarget4.SetActiveRecursively(false);				
		speedTarget5.SetActiveRecursively(false);				
		speedTarget6.SetActiveRecursively(false);				
		speedTarget7.SetActiveRecursively(false);				
		speedTarget8.SetActiveRecursively(false);				
		speedTarget9.SetActiveRecursively(false);
					
		Destroy(tapTheCourtText);			
		Destroy(levelUpText);
		
		Destroy(trainingTipText);			
		Destroy(trainingTipTextB);			
		Destroy(swipeAtPinsText);			
		Destroy(curvedSwipeText);			
		Destroy(serveTrainingText);			
		Destroy(keepBallInText);										
		
		clearText();
		
        // Indexes 0 and 3 show plain text. Indexes 1, 2 and 4 blank the text and place a prefab
        // image instead. Any other index leaves the text that clearText left. For example,
        // resolutionFactorHeight 2 gives an offset of 50 pixels, and screenWidth 1000 gives the
        // Japanese image a scale of 0.45.
        if(languageIndex == 0)
			{
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
			messageToUser.guiText.text = ("Level Up!");
			}
			else if(languageIndex == 1)
			{
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
			messageToUser.guiText.text = ("");
				
			levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*.01f*screenWidth,GUIcamera.transform.localPosition.y+.8f*screenWidth,10),Quaternion.Euler(0,0,0));
			levelUpText.transform.localScale = new Vector3(.45f*screenWidth/1000,.45f*screenWidth/1000,1);
			}
			//Korean
			else if(languageIndex == 2)
			{
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
			messageToUser.guiText.text = ("");
			levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextKorean"),new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*.01f*screenWidth,GUIcamera.transform.localPosition.y+.8f*screenWidth,10),Quaternion.Euler(0,0,0));
			levelUpText.transform.localScale = new Vector3(.6f*screenWidth/1000,.6f*screenWidth/1000,1);
			}
        else if(languageIndex == 3)
			{
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
			messageToUser.guiText.text = ("Passez au niveau superieur!");
			}
        else if(languageIndex == 4)
			{
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
			messageToUser.guiText.text = ("");
			levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextChinese"),new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*.01f*screenWidth,GUIcamera.transform.localPosition.y+.8f*screenWidth,10),Quaternion.Euler(0,0,0));
			levelUpText.transform.localScale = new Vector3(.65f*screenWidth/1000,.65f*screenWidth/1000,1);
			}
			
		speedTimerEnabled = false;
		trainingOn = false;
		
		playerLevelUp.layer = 2;
		playerLevelUp.speed = 0.8f;
        playerLevelUp.time = 0.0f;
		animationTarget.CrossFade("rallying_1", 0.4f);
		
		// The one-second and two-second waits put three seconds between success and
		// trainingNoFunction.
		yield return new WaitForSeconds(1);

		audio.pitch = 1.1f;
		audio.volume = 0.4f;
		audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
		
		yield return new WaitForSeconds(2);
		
		trainingNoFunction();
	}
	
	IEnumerator speedTargetGenerator(){
		// Calls made while the flag is set return at once without showing a target.
		if(!targetTriggerred){
			targetTriggerred = true;
		speedTarget1.SetActiveRecursively(false);				
		speedTarget2.SetActiveRecursively(false);				
		speedTarget3.SetActiveRecursively(false);				
		speedTarget4.SetActiveRecursively(false);				
		speedTarget5.SetActiveRecursively(false);				
		speedTarget6.SetActiveRecursively(false);				
		speedTarget7.SetActiveRecursively(false);				
		speedTarget8.SetActiveRecursively(false);				
		speedTarget9.SetActiveRecursively(false);
		// lastTarget holds the 1-based number of the previous target, while randTarget is 0-based,
		// so lastTarget-1 names the same spot.
		lastTarget = currentTarget;
		
		int randTarget = 0;
		// Random.Range with int bounds excludes the maximum, giving 0 to 8.
		randTarget = Random.Range(0,9);
		
		//make sure a target can't appear at the same spot as the previous target
		if(randTarget == (lastTarget-1))
		
			{
			// A repeat moves one step down, and 0 wraps to 8. For example, if the last target was
			// 5 and the draw is 4, the index becomes 3 and speedTarget4 shows. If the last target
			// was 1 and the draw is 0, speedTarget9 shows.
			if(randTarget > 0)
			randTarget -= 1;
			else if(randTarget == 0)
			randTarget = 8;
			else if(randTarget < 8)
			randTarget += 1;
			else if(randTarget == 8)
			randTarget = 0;
			}
		// Maps the 0-based index to the matching 1-based target and records it in currentTarget.
		if(randTarget == 0){
			speedTarget1.SetActiveRecursively(true);
			currentTarget = 1;
			}
		if(randTarget == 1){
			speedTarget2.SetActiveRecursively(true);				
			currentTarget = 2;
			}
		if(randTarget == 2){
			speedTarget3.SetActiveRecursively(true);				
			currentTarget = 3;
			}
		if(randTarget == 3){
			speedTarget4.SetActiveRecursively(true);				
			currentTarget = 4;
			}
		if(randTarget == 4){
			speedTarget5.SetActiveRecursively(true);				
			currentTarget = 5;
			}
		if(randTarget == 5){
			speedTarget6.SetActiveRecursively(true);				
			currentTarget = 6;
			}
		if(randTarget == 6){
			speedTarget7.SetActiveRecursively(true);				
			currentTarget = 7;
			}
		if(randTarget == 7){
			speedTarget8.SetActiveRecursively(true);				
			currentTarget = 8;
			}
		if(randTarget == 8){
			speedTarget9.SetActiveRecursively(true);				
			currentTarget = 9;
			}
			
			numTargets+=1;
			messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 130/resolutionFactorHeight);
			// With numTargets 3, this shows "5 remain".
			messageToUser2.guiText.text = (8-numTargets+" remain");
			// The success coroutine runs alongside this one, which still finishes its wait.
			if(numTargets>=8)
				StartCoroutine(speedTrainingSuccess());
				
		// The quarter-second wait keeps the flag set, so extra calls in that window do nothing.
		yield return new WaitForSeconds(0.25f);
        targetTriggerred = false;
		}
		}
	
	/// <summary>
	/// Waits zero seconds and does nothing else.
	/// </summary>
	IEnumerator speedTargetGenerator2(){
		yield return new WaitForSeconds(0.0f);
	}

}
