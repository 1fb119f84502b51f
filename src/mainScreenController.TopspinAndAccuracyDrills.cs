/*
 * Runs two training drills, topspin targets and the accuracy rally, from setup through localized
 * prompts, hit counting and the success or failure screens. Each drill launch shows its
 * instructions, waits 3 s, then arms the shared countdown fields (countdownToStart,
 * countdownTimer, countdownTime) and only then clears gameOver. switchTopspinTarget counts topspin
 * hits toward a goal of four, alternating serveTarget1 and serveTarget2, and starts
 * topspinTrainingSuccess on the fourth. All prompts branch on languageIndex. Indexes 0 and 3 write
 * text into the GUIText fields. Indexes 1, 2 and 4 blank that text and instantiate a Resources
 * image instead, kept in a field such as curvedSwipeText so the failure and success paths can
 * Destroy it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class mainScreenController : MonoBehaviour
{
    /// <summary>
    /// Opens the level-1 topspin drill with only serveTarget1 visible and toggleTargets false, so
    /// the first counted hit moves play to serveTarget2. For a languageIndex outside 0 to 4 no
    /// instruction is shown, but the 3 s wait and the countdown still follow.
    /// </summary>
    public IEnumerator launchPlayerTopspinTraining()
    {
        wasTopspinHit = false;
        toggleTargets = false;
        serveTarget1.SetActiveRecursively(true);
        serveTarget2.SetActiveRecursively(false);
        topspinSwipeHiRes.SetActiveRecursively(true);
        racquetPrepped = false;
        playerStrokeComplete = true;
        ballMachineEnabled = false;

        if (languageIndex == 0)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 145 / resolutionFactorHeight); 
            messageToUser2.guiText.text = "Hit the targets with a curved swipe.";
        }
        else if (languageIndex == 1)
        {
            // The GUIText is emptied and moved to (87, -148), both values divided by the
            // resolution factors, because a localized image carries the instruction instead.
            messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight); 
            messageToUser2.guiText.text = "";
            // The image sits relative to the GUI camera and its scale tracks screenWidth: 0.45 ×
            // screenWidth / 1000 gives 0.45 at screenWidth 1000 and 0.9 at 2000. Korean uses 0.5
            // and Chinese 0.6.
            curvedSwipeText = Instantiate(Resources.Load("curvedSwipeTextJapanese"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.11f) * screenWidth)) , (GUIcamera.transform.localPosition.y + ((0.94f) * screenWidth)), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
            curvedSwipeText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 2)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight); 
            messageToUser2.guiText.text = "";
            curvedSwipeText = Instantiate(Resources.Load("curvedSwipeTextKorean"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.11f) * screenWidth)) , (GUIcamera.transform.localPosition.y + ((0.94f) * screenWidth)), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
            curvedSwipeText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 3)
        {
            // French needs two lines, so it gets lineSpacing 0.5 and sits a little higher (152
            // instead of 145).
            messageToUser2.guiText.lineSpacing = 0.5f;
            messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 152 / resolutionFactorHeight); 
            messageToUser2.guiText.text = "Atteignez les cibles \navec une frappe courbee.";
        }
        else if (languageIndex == 4)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight); 
            messageToUser2.guiText.text = "";
            curvedSwipeText = Instantiate(Resources.Load("curvedSwipeTextChinese"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.11f) * screenWidth)) , (GUIcamera.transform.localPosition.y + ((0.925f) * screenWidth)), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
            curvedSwipeText.transform.localScale = new Vector3(0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
        }
      
     // The instruction stays alone for 3 s. Only after that does Ready! appear and the countdown
     // arm, with countdownTimer at 0 and countdownTime at 4.
     yield return new WaitForSeconds(3);
        messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);  
        messageToUser.guiText.text = "Ready!"; 
        countdownToStart = true;
        countdownTimer = 0;
        countdownTime = 4;
        gameOver = false;
    }
    
    
    /// <summary>
    /// Ends a topspin drill as a failure. It stops play with gameOver, hides both targets and
    /// destroys the prompt images held in eight fields. It then shows a localized Try Again sprite
    /// and offers the yes/no training buttons.
    /// </summary>
    public void topspinTrainingFailure()
    {      
        gameOver = true;
        clearText();
        serveTarget1.SetActiveRecursively(false);
        serveTarget2.SetActiveRecursively(false);
        Destroy(tapTheCourtText);
        Destroy(levelUpText);
        Destroy(trainingTipText);
        Destroy(trainingTipTextB);
        Destroy(swipeAtPinsText);
        Destroy(curvedSwipeText);
        Destroy(serveTrainingText);
        Destroy(keepBallInText);

        if (languageIndex == 0)
        {
            // The sprite is created at (0, 150, 70) and then moved: x is near zero, y is 0.35
            // screen widths above the GUI camera and z is 5. Its scale is 1.1 × screenWidth /
            // 1000, so 1.1 at screenWidth 1000.
            tryAgainSprite = Instantiate(Resources.Load("tryAgainSprite"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + (0.35f * screenWidth), 5);
        }
        else if (languageIndex == 1)
        {
            // For indexes 1, 2 and 4 the main GUIText is also emptied, since the sprite carries
            // the words. For 0 and 3 it is not touched here.
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);  
            messageToUser.guiText.text = "";
            tryAgainSprite = Instantiate(Resources.Load("tryAgainSpriteJapanese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + (0.35f * screenWidth), 5);
        }
        else if (languageIndex == 2)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);  
            messageToUser.guiText.text = "";
            tryAgainSprite = Instantiate(Resources.Load("tryAgainSpriteKorean"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + (0.35f * screenWidth), 5);
        }
        else if (languageIndex == 3)
        {
            tryAgainSprite = Instantiate(Resources.Load("tryAgainSpriteFrench"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + (0.35f * screenWidth), 5);
        }
        else if (languageIndex == 4)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);  
            messageToUser.guiText.text = "";
            tryAgainSprite = Instantiate(Resources.Load("tryAgainSpriteChinese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + (0.35f * screenWidth), 5);
        }
       
        speedTimerEnabled = false;
        trainingOn = false;

        // The retry choice is shown only after the timer has stopped and trainingOn is false.
        // trainingFailedButtonLanguages runs last, once the buttons are active.
        trainingNoButtonHiRes.SetActiveRecursively(true);
        trainingYesButtonHiRes.SetActiveRecursively(true);
        optionsSpriteHiRes.SetActiveRecursively(false);
        trainingFailedButtonLanguages();
    }
    
    
    /// <summary>
    /// Handles one target trigger. targetTriggerred works as a lock: while it is true the call does
    /// nothing, so repeated triggers inside the lock window are ignored. A topspin stroke counts as
    /// a hit. Any other stroke shows a Use Topspin warning for about 2 s and adds nothing to the
    /// count.
    /// </summary>
    public IEnumerator switchTopspinTarget()
    { 
        if(!targetTriggerred)
        {

	        if(wasTopspinHit)
	        {
	            targetTriggerred = true;
	            // Hits count toward four, and each one flips toggleTargets. Hit 1 shows
	            // serveTarget2, hit 2 serveTarget1, hit 3 serveTarget2 and hit 4 serveTarget1,
	            // just before success hides both.
	            numTargets += 1;
	            toggleTargets = !toggleTargets;
	            
	            if(toggleTargets == true)
	            {
	                serveTarget1.SetActiveRecursively(false);
	                serveTarget2.SetActiveRecursively(true);
	            }
	            
	            else
	            {
	                serveTarget1.SetActiveRecursively(true);
	                serveTarget2.SetActiveRecursively(false);
	            }
	            
	            
	            messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);  
	            // The remaining count is 4 - numTargets. After hit 1 the text reads "3 targets
	            // remain." and after hit 3 "1 target remains.". At 0 neither line matches, so the
	            // old text stays until the success path calls clearText.
	            if((4 - numTargets) > 1) messageToUser3.guiText.text = ((4 - numTargets) + " targets remain."); 
	            if((4 - numTargets) == 1) messageToUser3.guiText.text = ((4 - numTargets) + " target remains.");
	            
	            audio.pitch = 1;
	            audio.volume = 0.5f;
	            audio.PlayOneShot(Resources.Load("success_playful_01") as AudioClip);
	            
	            // The success coroutine runs in parallel, and this coroutine still finishes its
	            // own 0.25 s wait and unlock below.
	            if(numTargets >= 4) StartCoroutine(topspinTrainingSuccess());
	         }
	         
	         else
	         {
	         
	                // Any earlier warning image is removed first, so repeated misses do not stack
	                // copies.
	                Destroy(useTopspinText);
	                if(languageIndex == 0)
	                {
	           
		            messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);  
		            messageToUser3.guiText.text = "Use a Topspin shot for this training.";
		       }
		       else if(languageIndex == 1)
		       {
		           	 	messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight); 
			            messageToUser3.guiText.text = "";
			            useTopspinText = Instantiate(Resources.Load("useTopspinTextJapanese"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.11f) * screenWidth)) , (GUIcamera.transform.localPosition.y - ((0.9f) * screenWidth)), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
			            useTopspinText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
		       }
		       else if(languageIndex == 2)
		       {
		        	 	messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight); 
			            messageToUser3.guiText.text = "";
			            useTopspinText = Instantiate(Resources.Load("useTopspinTextKorean"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.11f) * screenWidth)) , (GUIcamera.transform.localPosition.y - ((0.88f) * screenWidth)), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
			            useTopspinText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		       }
		       if(languageIndex == 3)
		       {
		             messageToUser3.guiText.lineSpacing = 0.5f;
		           	 	messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -138 / resolutionFactorHeight); 
			            messageToUser3.guiText.text = "Pour cet entra�nement, \nutilisez un coup lifte.";

		       }
		       else if(languageIndex == 4)
		       {
			            messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight); 
			            messageToUser3.guiText.text = "";
			            useTopspinText = Instantiate(Resources.Load("useTopspinTextChinese"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.11f) * screenWidth)) , (GUIcamera.transform.localPosition.y - ((0.86f) * screenWidth)), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
			            useTopspinText.transform.localScale = new Vector3(0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
		       }
		       
	            // On this path the lock is released after 0.25 s, while the warning stays on
	            // screen for 2 s more.
	            yield return new WaitForSeconds(0.25f);

	            targetTriggerred = false;
	            
	            yield return new WaitForSeconds(2f);
	            Destroy(useTopspinText);
	            
	          
	 	    
		    // After the warning the count message comes back. With no hits yet it reads "4 targets
		    // remain.".
		    messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);  
		    if((4 - numTargets) > 1) messageToUser3.guiText.text = ((4 - numTargets) + " targets remain."); 
		    else if((4 - numTargets) == 1) messageToUser3.guiText.text = ((4 - numTargets) + " target remains.");
	            
	         }
	
	        // Both paths end with this wait and release. On a hit this is the only unlock, so a
	        // new target trigger is ignored for 0.25 s.
	        yield return new WaitForSeconds(0.25f);

	        targetTriggerred = false;
    	}
    }
    
    
    /// <summary>
    /// Marks the drill as passed. It stops the point, sets playerSpinSkill to the drill's level (1
    /// or 2, trainingIndex 31 or 32) and saves before any waits. Then it plays the celebration and
    /// calls trainingNoFunction 3 s later.
    /// </summary>
    public IEnumerator topspinTrainingSuccess()
    {  
        optionsSpriteHiRes.SetActiveRecursively(false);
        gameOver = true;
        serveTarget1.SetActiveRecursively(false);
        serveTarget2.SetActiveRecursively(false);
        // pointOn, pointEnded and countdownToStart stop the current rally and any pending
        // countdown before the skill is recorded.
        pointOn = false;
        pointEnded = true;
        speedTimerEnabled = false;
        countdownToStart = false;
        ballMachineEnabled = false;
        
        trainingSuccess = true;
        playerSpinSkill = trainingIndex - 30;
        saveGame();

        // Pitch and volume are properties of the shared AudioSource and persist, so they are set
        // again before every one-shot.
        audio.pitch = 1.1f;
        audio.volume = 0.9f;
        audio.PlayOneShot(Resources.Load("success_playful_22") as AudioClip);
        
        Destroy(tapTheCourtText);
        Destroy(levelUpText);
        Destroy(trainingTipText);
        Destroy(trainingTipTextB);
        Destroy(swipeAtPinsText);
        Destroy(curvedSwipeText);
        Destroy(serveTrainingText);
        Destroy(keepBallInText);
        
        clearText();

        // Shows Level Up as text for English and French. For indexes 1, 2 and 4 it shows a
        // localized image 0.8 screen widths above the GUI camera, scaled 0.45, 0.6 and 0.65 of
        // screenWidth / 1000.
        if(languageIndex == 0)
        {
        messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);  
        messageToUser.guiText.text = "Level Up!"; 
        }
        else if(languageIndex == 1)
         {
          messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);  
          messageToUser.guiText.text = "";
          levelUpText = Instantiate(Resources.Load("levelUpTextJapanese"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.01f) * screenWidth)) , (GUIcamera.transform.localPosition.y + ((0.8f) * screenWidth)), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
          levelUpText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
         }
         else if(languageIndex == 2)
         {
          messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);  
          messageToUser.guiText.text = "";
          levelUpText = Instantiate(Resources.Load("levelUpTextKorean"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.01f) * screenWidth)) , (GUIcamera.transform.localPosition.y + ((0.8f) * screenWidth)), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
          levelUpText.transform.localScale = new Vector3(0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
         }
         else if(languageIndex == 3)
         {
         messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);  
        messageToUser.guiText.text = "Passez au niveau superieur!"; 
         }
         else if(languageIndex == 4)
         {
          messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);  
          messageToUser.guiText.text = "";
          levelUpText = Instantiate(Resources.Load("levelUpTextChinese"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.01f) * screenWidth)) , (GUIcamera.transform.localPosition.y + ((0.8f) * screenWidth)), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
          levelUpText.transform.localScale = new Vector3(0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
         }
        
        speedTimerEnabled = false;
        // playerLevelUp is rewound to time 0 at speed 0.8 on layer 2, and the character
        // cross-fades into rallying_1 over 0.4 s.
        playerLevelUp.layer = 2;
        playerLevelUp.speed = 0.8f;
        playerLevelUp.time = 0;
        animationTarget.CrossFade("rallying_1", 0.4f);
        
        // Timeline after the save: the success sound plays at 0 s, "yeah" at 1 s and
        // trainingNoFunction runs at 3 s.
        yield return new WaitForSeconds(1);
        audio.pitch = 1.1f;
        audio.volume = 0.4f;
        audio.PlayOneShot(Resources.Load("yeah") as AudioClip);
        
        yield return new WaitForSeconds(2);
        trainingNoFunction();
    }
    
    
    
    /// <summary>
    /// Resets the court for the accuracy drill, then starts launchPlayerAccuracyTraining as a
    /// coroutine. This method therefore returns at once, while the instructions and the 3 s wait
    /// run over later frames.
    /// </summary>
    public void intializePlayerAccuracyTraining()
    {  
        // aiCenteringTarget takes the AI position from before the reset below, with z forced to 0.
        aiCenteringTarget = new Vector3(simpleAItransform.position.x, simpleAItransform.position.y, 0);
    
    
        trainingShotIn = false;
        optionsSpriteHiRes.SetActiveRecursively(true);
        trainingSuccess = false;
        trainingOn = false;
        pointEnded = false;
        playerOverhead = false;
        destroyBallTimer = 0;
        startDestroyBallTimer = false; 
        forceDestroyBall = false;
        serveCalledOut = false;
        serveIn = false;
        needServeCall = false;
        playerLostPoint = false;
        doubleCheckedStroke = false;
        doubleCheckedStrokeAI = false;
        aiDidntReach = false;
        aiMovementOverride = false;
        aiStretched = false;
        playerDidntReach = false;
        playerMovementOverride = false;
        playerStretched = false;
        aiHaveStrategy = false;
        is2Fingers = false;
        isSlice = false;
        isLob = false;
        isDropshot = false;
        isSliceAI = false;
        isTopspinAI = false;
        isLobAI = false;
        isDropshotAI = false;
        playerPositionsIndex = 0;
        windingUp = false;
        netCord = false;
        netHit = false;
        served = false;

        animationTarget.CrossFade("serveIdle", 0.2f, PlayMode.StopAll);  
        // Both characters go to fixed spots facing each other. The AI and its collider stand at x
        // 34 with yaw 270, and the player and tap plane at x -34.6 with yaw 90.
        simpleAItransform.position = new Vector3(34, 0.1f, 0);
        AIcolliderTransform.position = new Vector3(34, 0.1f, 0);
        playerCharacterTransform.position = new Vector3(-34.6f, 0.1f, 0);
        tapPlaneTransform.position = new Vector3(-34.6f, 0.5f, 0);
        serveMode = false;
    	Vector3 playerAngles = playerCharacterTransform.localEulerAngles;
    	playerAngles.y = 90;
    	playerCharacterTransform.localEulerAngles = playerAngles;
        Vector3 aiAngles = simpleAItransform.localEulerAngles;
        aiAngles.y = 270;
        simpleAItransform.localEulerAngles = aiAngles;
        tossed = false;
        aiReturning = false;
        ballBounced = false;
        playerBallBounced = false;
        aiBallBounced = false;
        // The player's racquet is put back to one fixed local position and rotation.
        playerRacquetTransform.localPosition = new Vector3(0.282f, -0.286f, 0.141f);
        playerRacquetTransform.localEulerAngles = new Vector3(2.72f, 169.7f, 99.5f);
        
        // Both distances start at 1000, far beyond the 68.6-unit gap between the two characters,
        // rather than at 0.
        aiDistanceFromBall = 1000;
        playerDistanceFromBall = 1000;
        
        aiMovementIndex = 0;
        aiIdleAfterStroke();
        playerMovementIndex = 0;
        
        playerIdleAfterStroke();
        
        // The AI animation is stopped only if its racquet was prepped, and the flag is cleared
        // either way.
        if(aiRacquetPrepped) animationTargetAI.Stop();
        aiRacquetPrepped = false;
        aiWalk.layer = 0;
        aiStrutWalk.layer = 0;
        
        countQueues += 1;
        
        aiRunPrep.speed = 0.885f;
        resetAIstrokes();
        resetPlayerStrokes();
        aiStrokeComplete = false;
        playerStrokeComplete = false;
        // Each landing marker is placed 0.5 above its own character, and the coarse move target is
        // copied from it. At the start, each character's target is therefore its own spot.
        playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);  ; 
        playerCoarseMoveTarget = playerBallLandingTransform.position;
        courtTapLocation = playerCharacterTransform.position;
        ballLandingTransform.position = simpleAItransform.position + new Vector3(0, 0.5f, 0);;
        aiCoarseMoveTarget = ballLandingTransform.position;
        
        clearText();
        numTargets = 0;
        speedTimerEnabled = false;
        speedTimer = 0;
        // countdown restarts at 100. countdownToStart stays false until the launch coroutine ends
        // its 3 s wait and sets it.
        countdown = 100;
        
        countdownToStart = false;
        StartCoroutine(launchPlayerAccuracyTraining());
        
    }
    
    
    /// <summary>
    /// Starts aiStrategy as a separate coroutine, shows the 15-hit instruction and then, after 3 s,
    /// arms the same countdown as the topspin launch.
    /// </summary>
    public IEnumerator launchPlayerAccuracyTraining()
    {  
        StartCoroutine(aiStrategy());

        racquetPrepped = false;
        playerStrokeComplete = true;

        if(languageIndex == 0)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 145 / resolutionFactorHeight); 
            messageToUser2.guiText.text = "Keep the ball in play for 15 hits.";
        }
        else if(languageIndex == 1)
        {
            // For indexes 1, 2 and 4 the GUIText moves to (-25, 130) and is emptied, and a
            // localized image scaled 0.45, 0.5 or 0.6 of screenWidth / 1000 takes its place.
            messageToUser2.guiText.pixelOffset = new Vector2(-25 / resolutionFactorWidth, 130 / resolutionFactorHeight); 
            messageToUser2.guiText.text = "";
            keepBallInText = Instantiate(Resources.Load("keepBallInTextJapanese"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.11f) * screenWidth)) , (GUIcamera.transform.localPosition.y + ((0.94f) * screenWidth)), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
            keepBallInText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
        }
        else if(languageIndex == 2)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(-25 / resolutionFactorWidth, 130 / resolutionFactorHeight); 
            messageToUser2.guiText.text = "";
            keepBallInText = Instantiate(Resources.Load("keepBallInTextKorean"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.11f) * screenWidth)) , (GUIcamera.transform.localPosition.y + ((0.94f) * screenWidth)), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
            keepBallInText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        }
        else if(languageIndex == 3)
        {
            // French again uses two lines with lineSpacing 0.5, raised to 152.
            messageToUser2.guiText.lineSpacing = 0.5f;
            messageToUser2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 152 / resolutionFactorHeight);  
            messageToUser2.guiText.text = "Maintenez la balle en jeu \npendant 15�frappes.";
        }
        else if(languageIndex == 4)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(-25 / resolutionFactorWidth, 130 / resolutionFactorHeight); 
            messageToUser2.guiText.text = "";
            keepBallInText = Instantiate(Resources.Load("keepBallInTextChinese"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.11f) * screenWidth)) , (GUIcamera.transform.localPosition.y + ((0.925f) * screenWidth)), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
            keepBallInText.transform.localScale = new Vector3(0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
        }
      
        yield return new WaitForSeconds(3);
        messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);  
        messageToUser.guiText.text = "Ready!"; 
        countdownToStart = true;
        countdownTimer = 0;
        countdownTime = 4;
        gameOver = false;

    }
    
    
    /// <summary>
    /// Serves one practice ball from the AI toward the player. destroyBalls runs before
    /// instanceBall, so only the new ball remains. If waitForBall is set, no ball is launched, but
    /// the turn and landing state below is still reset.
    /// </summary>
    public void practiceRallyStart()
    {       
        float launchHeight = 54;
        clearText();
        int launchAngle = 0;
        
        launchAngle = 0;


        playerIdleAnimation = false;
        playerDontReact = false;
        destroyBalls();
        instanceBall();
        
        if(!waitForBall)
        {
        
        // The AI forehand starts at time 1.4 and speed 4.5, so the swing is already partway
        // through as the ball leaves.
        aiForehandFullLow.time = 1.4f;
 	   aiForehandFullLow.speed = 4.5f;		  	 
  		aiForehandFullLow.layer = 1;
 	   animationTargetAI.CrossFade("forehandFullLow", 0.2f, PlayMode.StopSameLayer);
        
       
        
        aiFollowThroughIndex = 1;
        
        
        audio.pitch = 1;
        audio.volume = 0.5f;
        audio.PlayOneShot(Resources.Load("topspinHit") as AudioClip);
        
        clocksSinceHit = 0;
        // Gravity window in clock counts: with launchHeight 54 it starts at 54 and stops at 78 (54
        // + 24), with a gravityForce of 2.4.
        gravityStartClockCount = (int)launchHeight;
        gravityStopClockCount = gravityStartClockCount + 24;
        gravityForce = 2.4f;
        
        // The ball is switched to physics and its velocity zeroed, so the push below is its only
        // motion.
        tennisBall1.rigidbody.isKinematic = false;
        tennisBall1.rigidbody.velocity = new Vector3(0,0,0);
        // Force x is -280 minus up to 30 (Random.value is 0 to 1), so between -280 and -310,
        // toward the player's negative-x side. y is 50 and z is launchAngle, which is 0.
        tennisBall1.rigidbody.AddForce(-280 - (Random.value * 30),50,launchAngle);
        
        StartCoroutine(instanceBallMarker());
        
        
        }

        else if(!isTestRally) debugOnScreen.guiText.text = "wait for ball";
        
      	// Runs whether or not a ball launched. The stroke chooser follows the player's x at height
      	// 1, both landing lookups restart with counts at 0, and the turn goes to the player.
      	strokeChooseTransform.position = new Vector3(playerCharacterTransform.position.x, 1, 0);
     
        aiBallHitPosition = simpleAItransform.position;
        getBallLandingPlayer = true;
        getBallLanding = true;
        AIpower = 2;
        ballLandingPlayerCount = 0;
        ballLandingCount = 0;
        isPlayerTurn = true;   
        ballBounced = false;
        playerBallBounced = false;
        aiBallBounced = false;
    }
    /// <summary>
    /// The level-2 topspin drill (trainingIndex 32) runs as level 1 does, under its own swipe
    /// hint; its win gives spin skill 2.
    /// </summary>
    public virtual void intializePlayerTopspin2Training()
    {
        intializePlayerTopspinTraining();
        topspinSwipeHiRes.SetActiveRecursively(false);
        // The level-2 swipe hint is swapped in after the shared level-1 setup has run.
        topspin2SwipeHiRes.SetActiveRecursively(true);
    }
    public virtual IEnumerator switchTopspin2Target()
    {
        // Returns the level-1 iterator, so level 2 shares targetTriggerred, numTargets and the
        // four-hit goal.
        return switchTopspinTarget();
    }
}
