/*
 * Runs the serve drill and keeps the career and settings in PlayerPrefs. Either serve-setup method
 * resets the rally state and puts the player on the deuce or ad side. switchServeTarget then
 * counts each target hit and moves on to the next target, and on the fifth hit it starts
 * serveTrainingSuccess, which sets and saves the serve skill and plays the level-up feedback;
 * serveTrainingFailure shows the localized try-again screen instead. loadGame and saveGame skip
 * the career keys while tournamentIndex is 101, 102 or 103, and resetGame writes defaults through
 * saveGame. resetCareerInitiate uses the resettingCareer flag to block a second reset for two
 * seconds.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang;
using UnityScript;
	
public partial class mainScreenController:  MonoBehaviour
{
    /// <summary>
    /// Readies a deuce-side serve: clears every rally flag, moves the AI to y -200, places the
    /// player and tap plane at z -2.6 with a 90 degree yaw, and puts the racquet in its serve pose.
    /// It must stay in step with playerServeTrainingAd, which differs only in playerPositionsIndex
    /// and the sign of the z coordinate.
    /// </summary>
    public virtual void playerServeTrainingDuece()
    {
        serveTrainingBounced = false;
        playerPositionsIndex = 0;
        windingUp = false;
        netCord = false;
        netHit = false;
        served = false;
        // PlayMode.StopAll halts every other clip on the player, so no swing from the last rally
        // plays on into the serve idle.
        this.animationTarget.CrossFade("serveIdle", 0.2f, PlayMode.StopAll);
        this.simpleAItransform.position = new Vector3(34, -200, 8.6f);
        this.playerCharacterTransform.position = new Vector3(-34.6f, 0.1f, -2.6f);
        this.tapPlaneTransform.position = new Vector3(-34.6f, 0.5f, -2.6f);
        serveMode = true;
        this.playerCharacterTransform.localEulerAngles = new Vector3(this.playerCharacterTransform.localEulerAngles.x, 90, this.playerCharacterTransform.localEulerAngles.z);
        this.simpleAItransform.localEulerAngles = new Vector3(this.simpleAItransform.localEulerAngles.x, 270, this.simpleAItransform.localEulerAngles.z);
        tossed = false;
        aiReturning = false;
        ballBounced = false;
        playerBallBounced = false;
        aiBallBounced = false;
        this.playerRacquetTransform.localPosition = new Vector3(0.282f, -0.286f, 0.141f);
        this.playerRacquetTransform.localEulerAngles = new Vector3(2.72f, 169.7f, 99.5f);
        // 1000 is far above any real distance to the ball, so neither side counts as near the ball
        // until its distance is worked out again.
        aiDistanceFromBall = 1000;
        playerDistanceFromBall = 1000;
        aiMovementIndex = 0;
        aiIdleAfterStroke();
        // The AI animation is stopped only when its racquet was prepped; the flag is then cleared
        // either way, so the next rally starts unprepped.
        if (aiRacquetPrepped) animationTargetAI.Stop();
		aiRacquetPrepped = false;
		aiWalk.layer = 0;
		aiStrutWalk.layer = 0;
		countQueues++;	
		aiRunPrep.speed = 0.885f;
		resetAIstrokes();
		resetPlayerStrokes();
		aiStrokeComplete = false;
		playerStrokeComplete = false;
		// The player's landing marker and coarse move target both sit 0.5 above the player's spot,
		// e.g. (-34.6, 0.6, -2.6) on this side.
		playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
		playerCoarseMoveTarget = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
		courtTapLocation = playerCharacterTransform.position; //important to have courtTapLocation == playerCoarseMoveTarget so that the bounce of the ball goes on the landing marker
		// The AI landing marker follows the AI's parked position, giving (34, -199.5, 8.6), and
		// the AI's coarse move target is copied from it.
		ballLandingTransform.position = simpleAItransform.position + new Vector3(0, 0.5f, 0);
		aiCoarseMoveTarget = ballLandingTransform.position;
    }
	
    /// <summary>
    /// Readies an ad-side serve with the same reset as the deuce method. The player and tap plane
    /// go to z +2.6 and playerPositionsIndex is 1, and every other step and value is the same.
    /// </summary>
    public virtual void  playerServeTrainingAd()
    {
    	serveTrainingBounced = false;
        playerPositionsIndex = 1;
    	windingUp = false;
        netCord = false;
    	netHit = false;
    	served = false;
    	this.animationTarget.CrossFade("serveIdle", 0.2f, PlayMode.StopAll);
        this.simpleAItransform.position = new Vector3(34, -200, 8.6f);
        this.playerCharacterTransform.position = new Vector3(-34.6f, 0.1f, 2.6f);
        this.tapPlaneTransform.position = new Vector3(-34.6f, 0.5f, 2.6f);
        serveMode = true;
        this.playerCharacterTransform.localEulerAngles = new Vector3(this.playerCharacterTransform.localEulerAngles.x, 90, this.playerCharacterTransform.localEulerAngles.z);
        this.simpleAItransform.localEulerAngles = new Vector3(this.simpleAItransform.localEulerAngles.x, 270, this.simpleAItransform.localEulerAngles.z);
        tossed = false;
        aiReturning = false;
        ballBounced = false;
        playerBallBounced = false;
        aiBallBounced = false;
        this.playerRacquetTransform.localPosition = new Vector3(0.282f, -0.286f, 0.141f);
        this.playerRacquetTransform.localEulerAngles = new Vector3(2.72f, 169.7f, 99.5f);
        aiDistanceFromBall = 1000;
        playerDistanceFromBall = 1000;
        aiMovementIndex = 0;
        aiIdleAfterStroke();
        if (aiRacquetPrepped) animationTargetAI.Stop();
		aiRacquetPrepped = false;
		aiWalk.layer = 0;
		aiStrutWalk.layer = 0;
		countQueues++;	
		aiRunPrep.speed = 0.885f;
		resetAIstrokes();
		resetPlayerStrokes();
		aiStrokeComplete = false;
		playerStrokeComplete = false;
		playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
		playerCoarseMoveTarget = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
		courtTapLocation = playerCharacterTransform.position; //important to have courtTapLocation == playerCoarseMoveTarget so that the bounce of the ball goes on the landing marker
		ballLandingTransform.position = simpleAItransform.position + new Vector3(0, 0.5f, 0);
		aiCoarseMoveTarget = ballLandingTransform.position;
    }
	
    /// <summary>
    /// Coroutine run on each target hit. targetTriggerred drops any second trigger in the 0.25 s
    /// before it is cleared, and a hit is also ignored once serveTrainingBounced is set.
    /// </summary>
    public virtual IEnumerator  switchServeTarget()
    {
        
        if ((targetTriggerred == false) && (serveTrainingBounced == false))
        {
            targetTriggerred = true;
            // All six targets are hidden first, so at most one is visible after the branches
            // below.
            serveTarget1.SetActiveRecursively(false);
            serveTarget2.SetActiveRecursively(false);
            serveTarget3.SetActiveRecursively(false);
            serveTarget4.SetActiveRecursively(false);
            serveTarget5.SetActiveRecursively(false);
            serveTarget6.SetActiveRecursively(false);
            currentTarget += 1;
            audio.pitch = 1;
            audio.volume = 0.5f;
            audio.PlayOneShot((AudioClip) (Resources.Load("success_playful_01")));
            // The serve count picks the target group: 5 or more serves uses targets 1 to 3, fewer
            // uses 4 to 6. The two conditions exclude each other, so only one group runs. Example:
            // numServes 6 and currentTarget 3 gives 4, which is above 3 and wraps to 1, so target
            // 1 is shown.
            if (numServes >= 5)//deuce
            {
                if (currentTarget > 3)
                {
                    currentTarget = 1;
                }
                if (currentTarget == 1)
                {
                    serveTarget1.SetActiveRecursively(true);
                }
                else
                {
                    if (currentTarget == 2)
                    {
                        serveTarget2.SetActiveRecursively(true);
                    }
                    else
                    {
                        if (currentTarget == 3)
                        {
                            serveTarget3.SetActiveRecursively(true);
                        }
                    }
                }
            }
            // Example: numServes 2 and currentTarget 6 gives 7, which wraps to 4, so target 4 is
            // shown; currentTarget 4 gives 5, so target 5 is shown.
            if (numServes < 5) //ad
            {
                if (currentTarget > 6)
                {
                    currentTarget = 4;
                }
                if (currentTarget == 4)
                {
                    serveTarget4.SetActiveRecursively(true);
                }
                else
                {
                    if (currentTarget == 5)
                    {
                        serveTarget5.SetActiveRecursively(true);
                    }
                    else
                    {
                        if (currentTarget == 6)
                        {
                            serveTarget6.SetActiveRecursively(true);
                        }
                    }
                }
            }
            // numTargets counts accepted hits and the label shows how many of five are left. After
            // the third hit with 7 serves it reads "2 targets / 7 serves".
            numTargets += 1;
            messageToUser.guiText.pixelOffset = new Vector2((0) / resolutionFactorWidth, (-145) / resolutionFactorHeight);
            messageToUser.guiText.text = ((((5 - numTargets) + " targets / ") + numServes) + " serves");
            // The fifth accepted hit starts the success coroutine. This coroutine still runs its
            // own 0.25 s wait and clears the debounce flag afterwards.
            if (numTargets >= 5)
            {
                StartCoroutine(serveTrainingSuccess());
            }
            yield return new WaitForSeconds(0.25f);
            targetTriggerred = false;
        }
    }
	
    /// <summary>
    /// Ends a won drill. It sets gameOver, hides the options sprite and all targets, destroys the
    /// drill's text objects, then shows a level-up message for the current language and plays the
    /// celebration, with trainingNoFunction called 3 s later.
    /// </summary>
    public virtual IEnumerator  serveTrainingSuccess() 
    {
        optionsSpriteHiRes.SetActiveRecursively(false);
        gameOver = true;
        serveTrainingBounced = false;
        trainingSuccess = true;
        // The drill sets serve skill to its level, 1 or 2 (trainingIndex 21 or 22), not adding to
        // it, so repeating a won drill keeps it there.
        playerServeSkill = trainingIndex - 20;
        // Saved at once, but saveGame writes playerServeSkill only when tournamentIndex is not
        // 101, 102 or 103, so a win in those modes changes skill in memory only.
        saveGame();
        audio.pitch = 1.1f; 
        audio.volume = 0.9f;
        audio.PlayOneShot((AudioClip) (Resources.Load("success_playful_22")));
        serveTarget1.SetActiveRecursively(false);
        serveTarget2.SetActiveRecursively(false);
        serveTarget3.SetActiveRecursively(false);
        serveTarget4.SetActiveRecursively(false);
        serveTarget5.SetActiveRecursively(false);
        serveTarget6.SetActiveRecursively(false);
        Object.Destroy(tapTheCourtText);
        Object.Destroy(levelUpText);
        Object.Destroy(trainingTipText);
        Object.Destroy(trainingTipTextB);
        Object.Destroy(swipeAtPinsText);
        Object.Destroy(curvedSwipeText);
        Object.Destroy(serveTrainingText);
        Object.Destroy(keepBallInText);
        //call clearText() here to cover any language-based uncleared text because level-up messages unlike other sprites can't hide behind mainScreenController when not in use
        clearText();
        // Languages 0 and 3 show the level-up message as guiText. Languages 1, 2 and 4 blank the
        // guiText and instantiate a text sprite instead. languageIndex 5 or 6 matches no branch,
        // so nothing is shown here.
        if (languageIndex == 0)
        {    
            messageToUser.guiText.pixelOffset = new Vector2((0) / resolutionFactorWidth, (100) / resolutionFactorHeight);
            messageToUser.guiText.text = (((("Level Up!"))));
        }
        else if (languageIndex == 1) //Japanese
        {    
            messageToUser.guiText.pixelOffset = new Vector2((0) / resolutionFactorWidth, (100) / resolutionFactorHeight);
            messageToUser.guiText.text = ((((""))));
            // The sprite is placed relative to the GUI camera: left by screenAspectFactor * 0.01 *
            // screenWidth, up by 0.8 * screenWidth, at z 10. It is kept in levelUpText, so the
            // Destroy calls above remove it when the drill ends again.
            levelUpText = (GameObject) Instantiate(Resources.Load("levelUpTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - (screenAspectFactor * 0.01f * screenWidth), GUIcamera.transform.localPosition.y + (0.8f * screenWidth), 10 ), Quaternion.Euler(0, 0, 0));
            // Scale grows with screen width; at screenWidth 480 it is 0.45 * 480 / 1000 = 0.216.
            levelUpText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1); //orig scaling forced for weird.png on 480 wide, PSD text is 1000 width
        }
        else if (languageIndex == 2) //Korean
        {    
            messageToUser.guiText.pixelOffset = new Vector2((0) / resolutionFactorWidth, (100) / resolutionFactorHeight);
            messageToUser.guiText.text = ((((""))));
            levelUpText = (GameObject) Instantiate(Resources.Load("levelUpTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - (screenAspectFactor * 0.01f * screenWidth), GUIcamera.transform.localPosition.y + (0.8f * screenWidth), 10 ), Quaternion.Euler(0, 0, 0));
            levelUpText.transform.localScale = new Vector3(0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1); //orig scaling forced for weird.png on 480 wide, PSD text is 1000 width
        }
        else if (languageIndex == 3) //French
        {    
            messageToUser.guiText.pixelOffset = new Vector2((0) / resolutionFactorWidth, (100) / resolutionFactorHeight);
            messageToUser.guiText.text = (((("Passez au niveau superieur!"))));
        }
        else if (languageIndex == 4) //Chinese
        {    
            messageToUser.guiText.pixelOffset = new Vector2((0) / resolutionFactorWidth, (100) / resolutionFactorHeight);
            messageToUser.guiText.text = ((((""))));
            levelUpText = (GameObject) Instantiate(Resources.Load("levelUpTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - (screenAspectFactor * 0.01f * screenWidth), GUIcamera.transform.localPosition.y + (0.8f * screenWidth), 10 ), Quaternion.Euler(0, 0, 0));
            levelUpText.transform.localScale = new Vector3(0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1); //orig scaling forced for weird.png on 480 wide, PSD text is 1000 width
        }
        playerLevelUp.layer = 2; //for when dialog responses spam the animations, it's more natural for the player taking a swing to override the idle character
		playerLevelUp.speed = 0.8f; //as long as playerLevelUp.layer = 2 is set, there will never be a tiny fraction of a bicep flex and the player's hand back to jogging, instead the bicep flex will only be ever cross faded out to another heavier index 2 animation like "attainingResetToServePos_03"
		playerLevelUp.time = 0; //the level up bicep flex got mistaken for actual serving because it was playing at the same time as the ball tossing out automatically in the drill
        // StopSameLayer fades out only clips on the same layer as "rallying_1", so the layer-2
        // level-up clip set above is not stopped by this call.
        animationTarget.CrossFade("rallying_1", 0.4f, PlayMode.StopSameLayer); 
		// After 1 s the cheer plays, and after 2 more seconds trainingNoFunction ends the drill, 3
		// s after the start.
		yield return new WaitForSeconds(1);
        audio.pitch = 1.1f; 
        audio.volume = 0.4f;
        audio.PlayOneShot((AudioClip) (Resources.Load("yeah")));
        yield return new WaitForSeconds(2);
        trainingNoFunction();
    }
	
    /// <summary>
    /// Ends a failed drill, synchronously and without changing any skill. It hides all targets,
    /// clears and destroys the drill texts, shows a localized try-again sprite, and shows the
    /// yes/no training buttons.
    /// </summary>
    public virtual void  serveTrainingFailure() 
    {
        gameOver = true;
        serveTrainingBounced = false;
        serveTarget1.SetActiveRecursively(false);
        serveTarget2.SetActiveRecursively(false);
        serveTarget3.SetActiveRecursively(false);
        serveTarget4.SetActiveRecursively(false);
        serveTarget5.SetActiveRecursively(false);
        serveTarget6.SetActiveRecursively(false); 
        clearText();
        Object.Destroy(tapTheCourtText);
        Object.Destroy(levelUpText);
        Object.Destroy(trainingTipText);
        Object.Destroy(trainingTipTextB);
        Object.Destroy(swipeAtPinsText);
        Object.Destroy(curvedSwipeText);
        Object.Destroy(serveTrainingText);
        Object.Destroy(keepBallInText);
        // Each branch instantiates at (0, 150, 70) and then overwrites localPosition at once, so
        // only the second position takes effect. Languages 1, 2 and 4 also blank the guiText;
        // languageIndex 5 or 6 creates no sprite.
        if (languageIndex == 0)
        {
            tryAgainSprite = (GameObject) Instantiate(Resources.Load("tryAgainSprite"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            // At screenWidth 480 the scale is 1.1 * 480 / 1000 = 0.528, and the sprite sits 0.35 *
            // 480 = 168 above the camera's y.
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1); //orig scaling forced for weird.png on 480 wide, PSD text is 1000 width
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + (0.35f * screenWidth), 5); //teenyoffset to fudge math
        }
        else if (languageIndex == 1) //Japanese
        {    
            messageToUser.guiText.pixelOffset = new Vector2((0) / resolutionFactorWidth, (100) / resolutionFactorHeight);
            messageToUser.guiText.text = ((((""))));
            tryAgainSprite = (GameObject) Instantiate(Resources.Load("tryAgainSpriteJapanese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + (0.35f * screenWidth), 5);
        }
        else if (languageIndex == 2) //Korean
        {    
            messageToUser.guiText.pixelOffset = new Vector2((0) / resolutionFactorWidth, (100) / resolutionFactorHeight);
            messageToUser.guiText.text = ((((""))));
            tryAgainSprite = (GameObject) Instantiate(Resources.Load("tryAgainSpriteKorean"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + (0.35f * screenWidth), 5);
        }
        else if (languageIndex == 3) //French
        {    
            tryAgainSprite = (GameObject) Instantiate(Resources.Load("tryAgainSpriteFrench"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + (0.35f * screenWidth), 5);
        }
        else if (languageIndex == 4) //Chinese
        {    
            messageToUser.guiText.pixelOffset = new Vector2((0) / resolutionFactorWidth, (100) / resolutionFactorHeight);
            messageToUser.guiText.text = ((((""))));
            tryAgainSprite = (GameObject) Instantiate(Resources.Load("tryAgainSpriteChinese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + (0.35f * screenWidth), 5);
        }
        // The speed timer and training mode are switched off before the yes/no buttons appear, and
        // trainingFailedButtonLanguages runs last, after the buttons are active.
        speedTimerEnabled = false;
        trainingOn = false;
        trainingNoButtonHiRes.SetActiveRecursively(true);
        trainingYesButtonHiRes.SetActiveRecursively(true);
        optionsSpriteHiRes.SetActiveRecursively(false);
        trainingFailedButtonLanguages();
    }
	
	/// <summary>
	/// Reads the saved state into fields. PlayerPrefs.GetInt returns 0 for a key that was never
	/// written, so on a first run every career field is 0 rather than resetGame's defaults, e.g.
	/// playerRanking 0 and trainingCredits 0.
	/// </summary>
	public virtual void  loadGame()
	{
		// Inside the preview modes 101 to 103 the career fields stay as they are in memory.
		// Outside them, tournamentIndex is itself reloaded from the save within this block.
		if ((tournamentIndex != 101) & (tournamentIndex != 102) & (tournamentIndex != 103)) //don't reset the career as soon as they start preview drill
		{
			playerRanking = PlayerPrefs.GetInt("playerRanking");
			playerSpeedSkill = PlayerPrefs.GetInt("playerSpeedSkill");
			playerServeSkill = PlayerPrefs.GetInt("playerServeSkill");
			playerPowerSkill = PlayerPrefs.GetInt("playerPowerSkill");
			playerSpinSkill = PlayerPrefs.GetInt("playerSpinSkill");
			playerAccuracySkill = PlayerPrefs.GetInt("playerAccuracySkill");
			playerLobSkill = PlayerPrefs.GetInt("playerLobSkill");
			playerDropshotSkill = PlayerPrefs.GetInt("playerDropshotSkill");
			isTournamentGoingIndex = PlayerPrefs.GetInt("isTournamentGoingIndex");
			drawSlot2AI = PlayerPrefs.GetInt("drawSlot2AI"); //if turn off didn't happen during the tourney game drill or after the tourney ended, this will be in save slot already
			drawSlot3AI = PlayerPrefs.GetInt("drawSlot3AI");
			drawSlot4AI = PlayerPrefs.GetInt("drawSlot4AI");
			drawSlot5AI = PlayerPrefs.GetInt("drawSlot5AI");
			drawSlot6AI = PlayerPrefs.GetInt("drawSlot6AI");
			drawSlot7AI = PlayerPrefs.GetInt("drawSlot7AI");
			drawSlot8AI = PlayerPrefs.GetInt("drawSlot8AI");
			drawSlot8AI = PlayerPrefs.GetInt("drawSlot8AI");
			semifinalSlot2AI = PlayerPrefs.GetInt("semifinalSlot2AI");
			semifinalSlot3AI = PlayerPrefs.GetInt("semifinalSlot3AI");
			semifinalSlot4AI = PlayerPrefs.GetInt("semifinalSlot4AI");
			finalSlot2AI = PlayerPrefs.GetInt("finalSlot2AI");
			tournamentIndex = PlayerPrefs.GetInt("tournamentIndex");
			lastTournamentIndex = PlayerPrefs.GetInt("lastTournamentIndex");
			playedCareerYetIndex = PlayerPrefs.GetInt("playedCareerYetIndex");
			gamesPerSet = PlayerPrefs.GetInt("gamesPerSet");
			tournamentRound = PlayerPrefs.GetInt("tournamentRound");
			tiersIndex = PlayerPrefs.GetInt("tiersIndex");
			trainingCredits = PlayerPrefs.GetInt("trainingCredits");
			serveTrainingPaidFor = PlayerPrefs.GetInt("serveTrainingPaidFor");
			speedTrainingPaidFor = PlayerPrefs.GetInt("speedTrainingPaidFor"); //speed
			powerTrainingPaidFor = PlayerPrefs.GetInt("powerTrainingPaidFor"); //power
			topspinTrainingPaidFor = PlayerPrefs.GetInt("topspinTrainingPaidFor"); //topspin
			accuracyTrainingPaidFor = PlayerPrefs.GetInt("accuracyTrainingPaidFor"); //accuracy
			playerGameScore = PlayerPrefs.GetInt("playerGameScore");
			aiGameScore = PlayerPrefs.GetInt("aiGameScore");
			isMatchGoingIndex = PlayerPrefs.GetInt("isMatchGoingIndex");
			playInstructionsIndex = PlayerPrefs.GetInt("playInstructionsIndex");//if turn off didn't happen during the tourney game drill or after the tourney ended, this will be in save slot already
			revealChallengesIndex = PlayerPrefs.GetInt("revealChallengesIndex");//if turn off didn't happen during the tourney game drill or after the tourney ended, this will be in save slot already
			playerChallenges = PlayerPrefs.GetInt("playerChallenges");
		}
		
		// The settings below load in every mode. Each one is checked against its allowed values
		// and replaced by a default when it falls outside them.
		bounceMarkerIndex = PlayerPrefs.GetInt("bounceMarkerIndex");
		if ((bounceMarkerIndex != 0) & (bounceMarkerIndex != 1)) bounceMarkerIndex = 0; 
		runModeIndex = PlayerPrefs.GetInt("runModeIndex");
		if ((runModeIndex != 0) & (runModeIndex != 1)) runModeIndex = 0;
		difficultyIndex = PlayerPrefs.GetInt("difficultyIndex");
		// A missing key reads as 0, which is not an allowed difficulty, so a fresh install starts
		// on difficulty 2, not 0.
		if ((difficultyIndex != 1) & (difficultyIndex != 2) & (difficultyIndex != 3)) difficultyIndex = 2;
		cameraAngleIndex = PlayerPrefs.GetInt("cameraAngleIndex");
		if ((cameraAngleIndex != 0) & (cameraAngleIndex != 1)) cameraAngleIndex = 0;
		adsEnabledIndex = PlayerPrefs.GetInt("adsEnabledIndex");
		if ((adsEnabledIndex != 0) & (adsEnabledIndex != 1)) adsEnabledIndex = 0; 
		//3/27/12 above for 'Now showing' ads
		inAppIndex = PlayerPrefs.GetInt("inAppIndex");
		if ((inAppIndex != 0) & (inAppIndex != 1)) inAppIndex = 0; //for iad menu
		// This runs after the check above, so when isFullGame is true inAppIndex is 1 whatever was
		// saved.
		if (isFullGame == true) inAppIndex = 1; //3/27/12 full(false) vs (true) demo for adding ads
		languageSelected = PlayerPrefs.GetInt("languageSelected");
		if ((languageSelected != 0) & (languageSelected != 1)) languageSelected = 0;
		languageIndex = PlayerPrefs.GetInt("languageIndex");
		// Accepted language indexes are 0 to 6; anything else falls back to 0.
		if ((languageIndex != 0) & (languageIndex != 1) & (languageIndex != 2) & (languageIndex != 3) & (languageIndex != 4) & (languageIndex != 5) & (languageIndex != 6)) languageIndex = 0;
	}
	
	/// <summary>
	/// Writes the fields back under the same keys loadGame reads. The career keys are written only
	/// when tournamentIndex is not 101, 102 or 103; the rest are written in every mode.
	/// </summary>
	public virtual void saveGame()
	{
		if ((tournamentIndex != 101) & (tournamentIndex != 102) & (tournamentIndex != 103))
		{
			PlayerPrefs.SetInt("playerRanking", playerRanking );
			PlayerPrefs.SetInt("playerSpeedSkill", playerSpeedSkill );
			PlayerPrefs.SetInt("playerServeSkill", playerServeSkill );
			PlayerPrefs.SetInt("playerPowerSkill", playerPowerSkill );
			PlayerPrefs.SetInt("playerSpinSkill", playerSpinSkill );
			PlayerPrefs.SetInt("playerAccuracySkill", playerAccuracySkill );
			PlayerPrefs.SetInt("playerLobSkill", playerLobSkill );
			PlayerPrefs.SetInt("playerDropshotSkill", playerDropshotSkill );
			PlayerPrefs.SetInt("isTournamentGoingIndex", isTournamentGoingIndex );
			PlayerPrefs.SetInt("drawSlot2AI", drawSlot2AI );
			PlayerPrefs.SetInt("drawSlot3AI", drawSlot3AI );
			PlayerPrefs.SetInt("drawSlot4AI", drawSlot4AI );
			PlayerPrefs.SetInt("drawSlot5AI", drawSlot5AI );
			PlayerPrefs.SetInt("drawSlot6AI", drawSlot6AI );
			PlayerPrefs.SetInt("drawSlot7AI", drawSlot7AI );
			PlayerPrefs.SetInt("drawSlot8AI", drawSlot8AI );
			PlayerPrefs.SetInt("semifinalSlot2AI", semifinalSlot2AI );
			PlayerPrefs.SetInt("semifinalSlot3AI", semifinalSlot3AI );
			PlayerPrefs.SetInt("semifinalSlot4AI", semifinalSlot4AI );
			PlayerPrefs.SetInt("finalSlot2AI", finalSlot2AI );
			PlayerPrefs.SetInt("tournamentIndex", tournamentIndex );
			PlayerPrefs.SetInt("lastTournamentIndex", lastTournamentIndex );
			PlayerPrefs.SetInt("playedCareerYetIndex", playedCareerYetIndex );
			PlayerPrefs.SetInt("gamesPerSet", gamesPerSet );
			PlayerPrefs.SetInt("tournamentRound", tournamentRound );
			PlayerPrefs.SetInt("tiersIndex", tiersIndex );
			PlayerPrefs.SetInt("trainingCredits", trainingCredits );
			PlayerPrefs.SetInt("serveTrainingPaidFor", serveTrainingPaidFor );
			PlayerPrefs.SetInt("speedTrainingPaidFor", speedTrainingPaidFor ); //speed
			PlayerPrefs.SetInt("powerTrainingPaidFor", powerTrainingPaidFor ); //power
			PlayerPrefs.SetInt("topspinTrainingPaidFor", topspinTrainingPaidFor ); //topspin
			PlayerPrefs.SetInt("accuracyTrainingPaidFor", accuracyTrainingPaidFor ); //accuracy
			PlayerPrefs.SetInt("playerGameScore", playerGameScore );
			PlayerPrefs.SetInt("aiGameScore", aiGameScore );
			PlayerPrefs.SetInt("isMatchGoingIndex", isMatchGoingIndex );
			PlayerPrefs.SetInt("playerChallenges", playerChallenges );
		}
		// These two are written in every mode, while loadGame reads them only outside the preview
		// modes.
		PlayerPrefs.SetInt("playInstructionsIndex", playInstructionsIndex );//the user likes/deslikes the swipe ball toss regardless of the career/tourney game they are in
		PlayerPrefs.SetInt("revealChallengesIndex", revealChallengesIndex );//the user likes/deslikes the challenge system every time he swipes the ball regardless of the career/tourney game they are in
		
		PlayerPrefs.SetInt("bounceMarkerIndex", bounceMarkerIndex);
		PlayerPrefs.SetInt("runModeIndex", runModeIndex);
		PlayerPrefs.SetInt("difficultyIndex", difficultyIndex);
		PlayerPrefs.SetInt("cameraAngleIndex", cameraAngleIndex);
		PlayerPrefs.SetInt("adsEnabledIndex", adsEnabledIndex); //3/27/12 above for 'Now showing' ads
		PlayerPrefs.SetInt("inAppIndex", inAppIndex); //for iad menu
		PlayerPrefs.SetInt("languageSelected", languageSelected);
		PlayerPrefs.SetInt("languageIndex", languageIndex);
	}
	
    /// <summary>
    /// Restores career defaults and saves them; the settings keep their current values.
    /// tournamentIndex is set to 0 before saveGame runs, so the guard there passes and every career
    /// key is written even if a preview mode was active.
    /// </summary>
    public virtual void  resetGame()
    {
        playerRanking = 1000;
        playerSpeedSkill = 0;
        playerServeSkill = 0;
        playerPowerSkill = 0;
        playerSpinSkill = 0;
        playerAccuracySkill = 0;
        playerLobSkill = 0;
        playerDropshotSkill = 0;
        isTournamentGoingIndex = 0;
        drawSlot2AI = 0;
        drawSlot3AI = 0;
        drawSlot4AI = 0;
        drawSlot5AI = 0;
        drawSlot6AI = 0;
        drawSlot7AI = 0;
        drawSlot8AI = 0;
        semifinalSlot2AI = 0;
        semifinalSlot3AI = 0;
        semifinalSlot4AI = 0;
        finalSlot2AI = 0;
        tournamentIndex = 0;
        lastTournamentIndex = 0;
        playedCareerYetIndex = 0;
        gamesPerSet = 4;
        tournamentRound = 0;
        tiersIndex = 0;
        // A reset career starts with 2 training credits, 3 challenges and ranking 1000.
        trainingCredits = 2;
        serveTrainingPaidFor = 0; 
        speedTrainingPaidFor = 0; //speed
        powerTrainingPaidFor = 0; //power
        topspinTrainingPaidFor = 0; //topspin
        accuracyTrainingPaidFor = 0; //accuracy
        playerGameScore = 0;
        aiGameScore = 0;
        isMatchGoingIndex = 0;
        playInstructionsIndex = 0;
        revealChallengesIndex = 0;
        playerChallenges = 3;
        saveGame();
    }
	
    /// <summary>
    /// A second call during a reset in progress does nothing; resettingCareer is cleared only 2 s
    /// after the reset starts.
    /// </summary>
    public virtual void  resetCareerInitiate()
    {
        if (resettingCareer == false)
        {
            resettingCareer = true;
            StartCoroutine(resetCareerFunction());
        }
    }
    /// <summary>
    /// The career is reset and saved before goBack runs, and the 2 s wait is the only thing that
    /// keeps further resets blocked.
    /// </summary>
    public virtual IEnumerator  resetCareerFunction()
    {
        resetGame();
        goBack();
        yield return new WaitForSeconds(2);
        resettingCareer = false;
    }

    /// <summary>
    /// The level-2 serve drill (trainingIndex 22) runs as level 1 does; its win gives serve skill
    /// 2.
    /// </summary>
    public virtual void intializePlayerServe2Training()
    {
        intializePlayerServeTraining();
    }
    /// <summary>
    /// Returns the iterator of switchServeTarget itself, so starting this coroutine runs the same
    /// target counting and the same debounce flag.
    /// </summary>
    public virtual IEnumerator switchServe2Target()
    {
        return switchServeTarget();
    }
}
