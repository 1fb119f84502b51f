/*
 * Sets up, starts, serves and ends a rally drill against the AI. intializePlayerAccuracy2Training
 * resets the rally state and places both players, then starts launchPlayerAccuracy2Training as a
 * coroutine. That coroutine starts aiStrategy, shows a localized instruction, and three seconds
 * later arms the start countdown and turns on isAccuracy2Training. practiceRallyStart2 replaces
 * any ball with a new one and, unless waitForBall is set, hits it from the AI toward the player.
 * accuracy2TrainingSuccess saves the new skill level and plays a timed celebration, while
 * accuracy2TrainingFailure shows a localized try-again sprite with yes/no buttons.
 */
using System;
using System.Collections;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
    //
    //  INITIALIZE Accuracy Training
    public virtual void intializePlayerAccuracy2Training()
    {
        // The AI's x and y are read here, before the AI is moved to x=34 further down, so
        // aiCenteringTarget keeps its previous position with z set to 0.
        aiCenteringTarget = new Vector3(simpleAItransform.position.x, simpleAItransform.position.y, 0);
        trainingShotIn = false;

        // The options sprite stays visible while the drill runs; both the success and failure
        // paths hide it again.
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
        // The AI, its collider and the player go to opposite ends along x (34 and -34.6). The tap
        // plane follows the player's x at a slightly higher y.
        simpleAItransform.position = new Vector3(34, .1f, 0);
        AIcolliderTransform.position = new Vector3(34, .1f, 0);
        playerCharacterTransform.position = new Vector3(-34.6f, .1f, 0);
        tapPlaneTransform.position = new Vector3(-34.6f, .5f, 0);
        serveMode = false;
        // Only the y angle is replaced and x and z are kept. The player at 90 and the AI at 270
        // are 180 degrees apart, so they face each other across the court.
        int playerYrotationStart = 90;
        Vector3 playerRotation = playerCharacterTransform.localEulerAngles;
        playerRotation.y = playerYrotationStart;
        playerCharacterTransform.localEulerAngles = playerRotation;

        int aiYrotationStart = 270;
        Vector3 aiRotation = simpleAItransform.localEulerAngles;
        aiRotation.y = aiYrotationStart;
        simpleAItransform.localEulerAngles = aiRotation;

        tossed = false;
        aiReturning = false;
        ballBounced = false;
        playerBallBounced = false;
        aiBallBounced = false;

        playerRacquetTransform.localPosition = new Vector3(.282f, -.286f, 0.141f);
        playerRacquetTransform.localEulerAngles = new Vector3(2.72f, 169.7f, 99.5f);

        aiDistanceFromBall = 1000;
        playerDistanceFromBall = 1000;
        aiMovementIndex = 0;
        aiIdleAfterStroke();
        playerMovementIndex = 0;
        playerIdleAfterStroke();


        // The AI animation is stopped only when a racquet prep was in progress, and the flag is
        // cleared afterwards whatever its value was.
        if (aiRacquetPrepped)
            animationTargetAI.Stop();

        aiRacquetPrepped = false;
        aiWalk.layer = 0;
        aiStrutWalk.layer = 0;
        countQueues++;
        aiRunPrep.speed = .885F;


        // Both stroke states are reset before the completion flags are cleared just below.
        resetAIstrokes();
        resetPlayerStrokes();

        aiStrokeComplete = false;
        playerStrokeComplete = false;

        // Each landing marker is set 0.5 above its own character, and each coarse move target
        // copies that marker, so neither side starts with a target away from where it stands.
        playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3(0, .5f, 0);
        playerCoarseMoveTarget = playerBallLandingTransform.position;
        courtTapLocation = playerCharacterTransform.position;
        ballLandingTransform.position = simpleAItransform.position + new Vector3(0, .5f, 0);
        aiCoarseMoveTarget = ballLandingTransform.position;

        clearText();
        // countdownToStart stays false here. It is only set to true by the launch coroutine after
        // its three-second message.
        numTargets = 0;
        speedTimerEnabled = false;
        speedTimer = 0;
        countdown = 100;
        countdownToStart = false;
        // The launch must run as a coroutine because it waits before arming the countdown; this
        // method returns straight away.
        StartCoroutine(launchPlayerAccuracy2Training());

    }
    //
    //  LAUNCH Accuracy Training
    public virtual System.Collections.IEnumerator launchPlayerAccuracy2Training()
    {
        // aiStrategy runs as its own coroutine alongside this one, not before it.
        StartCoroutine(aiStrategy());
        racquetPrepped = false;
        // The initializer set playerStrokeComplete to false; it is set to true here once the drill
        // launches.
        playerStrokeComplete = true;

        // Languages 0 and 3 write the instruction into messageToUser2. Languages 1, 2 and 4 blank
        // that text and instantiate a Resources prefab placed relative to the GUI camera. Its
        // scale is a factor times screenWidth/1000, so a 2000-wide screen with factor 0.45 gives
        // 0.9. Any other index leaves the message unchanged.
        if (languageIndex == 0)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 145 / resolutionFactorHeight);
            messageToUser2.guiText.text = "Keep the ball in play for 21 hits.".ToString();

        }
        else if (languageIndex == 1)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(-25 / resolutionFactorWidth, 130 / resolutionFactorHeight);
            messageToUser2.guiText.text = "".ToString();
            // The reference is stored in keepBallInText so that success and failure can destroy it
            // later.
            keepBallInText = (GameObject)Instantiate(Resources.Load("keepBallIn2TextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.94f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            keepBallInText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 2)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(-25 / resolutionFactorWidth, 130 / resolutionFactorHeight);
            messageToUser2.guiText.text = "".ToString();
            keepBallInText = (GameObject)Instantiate(Resources.Load("keepBallIn2TextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.94f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            keepBallInText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 3)
        {
            // Line spacing is tightened because this string is split over two lines.
            messageToUser2.guiText.lineSpacing = 0.5f;
            messageToUser2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 152 / resolutionFactorHeight);
            messageToUser2.guiText.text = "Maintenez la balle en jeu \npendant 21”frappes.".ToString();
        }
        else if (languageIndex == 4)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(-25 / resolutionFactorWidth, 130 / resolutionFactorHeight);
            messageToUser2.guiText.text = "".ToString();
            keepBallInText = (GameObject)Instantiate(Resources.Load("keepBallIn2TextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.925f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            keepBallInText.transform.localScale = new Vector3(0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
        }
        yield return new WaitForSeconds(3);

        messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
        messageToUser.guiText.text = "Ready!".ToString();
        // The countdown restarts from 0 with a four-second length. isAccuracy2Training is set and
        // isAccuracyTraining cleared so only this drill's mode flag is on.
        countdownToStart = true;
        countdownTimer = 0;
        countdownTime = 4;
        isAccuracy2Training = true;
        isAccuracyTraining = false;
        gameOver = false;
    }



    //
    //	START Rally of the day
    public virtual void practiceRallyStart2()
    {

        // wait becomes the gravity window in clock counts. For 54, gravity starts at count 54 and
        // stops at 78, measured from clocksSinceHit, which is zeroed at the hit below.
        float wait = 54f;

        clearText();
        int tmovementVerticalAi = 0;
        tmovementVerticalAi = 0;
        playerIdleAnimation = false;
        playerDontReact = false;
        // Existing balls are destroyed before a new one is made, so the rally starts with a single
        // fresh ball.
        destroyBalls();
        instanceBall();
        if (!waitForBall)
        {
            // The AI forehand is started 1.4 seconds into its clip at 4.5 times speed on layer 1.
            // StopSameLayer leaves animations on other layers playing.
            aiForehandFullLow.time = 1.4f;

            aiForehandFullLow.speed = 4.5f;
            aiForehandFullLow.layer = 1;
            animationTargetAI.CrossFade("forehandFullLow", 0.2f, PlayMode.StopSameLayer);
            aiFollowThroughIndex = 1;
            audio.pitch = 1;
            this.audio.volume = 0.5f;
            audio.PlayOneShot((AudioClip)Resources.Load("topspinHit"));
            clocksSinceHit = 0;
            gravityStartClockCount = (int)wait;
            gravityStopClockCount = (int)wait + 24;
            gravityForce = 2.4f;
            // The ball is made non-kinematic and its velocity zeroed before the force is added, so
            // no leftover motion mixes into the shot. Random.value in [0,1] gives an x force from
            // -280 to -310, toward the player's negative-x side, with an upward y of 50.
            tennisBall1.rigidbody.isKinematic = false;
            tennisBall1.rigidbody.velocity = new Vector3(0, 0, 0);
            tennisBall1.rigidbody.AddForce(-280 - UnityEngine.Random.value * 30, 50, tmovementVerticalAi);//topspins
            StartCoroutine(instanceBallMarker());
        }
        else if (!isTestRally)
            debugOnScreen.guiText.text = "wait for ball".ToString();
        // The stroke-choice marker follows the player's x at height 1.
        strokeChooseTransform.position = new Vector3(playerCharacterTransform.position.x, 1, 0);


        // The AI hit point is recorded and landing prediction is enabled with its counters at 0.
        // isPlayerTurn is set because the ball is headed to the player.
        aiBallHitPosition = simpleAItransform.position;
        getBallLandingPlayer = true;
        getBallLanding = true;
        AIpower = 2;
        isPlayerTurn = true;
        ballLandingPlayerCount = 0;
        ballLandingCount = 0;

        // Bounce flags are cleared last so the new ball starts with no bounces counted.
        ballBounced = false;
        playerBallBounced = false;
        aiBallBounced = false;
    }



    //
    //	TRAINING
    //

    //
    //	SUCCESS!
    public virtual System.Collections.IEnumerator accuracy2TrainingSuccess()
    {
        // gameOver, pointEnded and trainingSuccess are set before the first yield, so they take
        // effect straight away.
        optionsSpriteHiRes.SetActiveRecursively(false);
        gameOver = true;
        playerIdleAnimation = true;
        pointOn = false;
        pointEnded = true;
        trainingSuccess = true;


        // The skill level is set to 2 before saveGame so that the saved data includes it.
        playerAccuracySkill = 2;
        saveGame();

        audio.pitch = 1.1f;
        this.audio.volume = 0.9f;
        audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
        // Every training text object is destroyed, including the instruction prefab from the
        // launch, before the level-up message is shown.
        Destroy(tapTheCourtText);
        Destroy(levelUpText);
        Destroy(trainingTipText);
        Destroy(trainingTipTextB);
        Destroy(swipeAtPinsText);
        Destroy(curvedSwipeText);
        Destroy(serveTrainingText);
        Destroy(keepBallInText);
        clearText();
        // This uses the same localization pattern as the launch: languages 0 and 3 use plain text,
        // and 1, 2 and 4 blank it and instantiate a scaled prefab.
        if (languageIndex == 0)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = "Level Up!".ToString();
        }
        else if (languageIndex == 1)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = "".ToString();
            levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.8f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            levelUpText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 2)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = "".ToString();
            levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.8f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            levelUpText.transform.localScale = new Vector3(0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 3)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = "Passez au niveau superieur!".ToString();
        }
        else if (languageIndex == 4)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = "".ToString();
            levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.8f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            levelUpText.transform.localScale = new Vector3(0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
        }
        // The speed timer stops, and the level-up animation restarts from time 0 on layer 2 at 0.8
        // speed.
        speedTimerEnabled = false;
        playerLevelUp.layer = 2;
        playerLevelUp.speed = .8f;
        playerLevelUp.time = 0;
        animationTarget.CrossFade("rallying_1", 0.4f);

        // The celebration runs on a schedule: the cheer after 1 second, playerIdleAnimation
        // cleared after 2, and trainingNoFunction called after 3.
        yield return new WaitForSeconds(1);

        audio.pitch = 1.1f;
        this.audio.volume = 0.4f;
        audio.PlayOneShot((AudioClip)Resources.Load("yeah"));

        yield return new WaitForSeconds(1);
        playerIdleAnimation = false;

        yield return new WaitForSeconds(1);

        trainingNoFunction();
    }




    //
    //	FAILURE!
    public virtual void accuracy2TrainingFailure()
    {
        // Unlike success, failure is a plain method, so everything here happens in the same frame.
        gameOver = true;
        clearText();
        Destroy(tapTheCourtText);
        Destroy(levelUpText);
        Destroy(trainingTipText);
        Destroy(trainingTipTextB);
        Destroy(swipeAtPinsText);
        Destroy(curvedSwipeText);
        Destroy(serveTrainingText);
        Destroy(keepBallInText);

        // Every language, including 0, shows a try-again sprite here instead of text. The spawn
        // position given to Instantiate is replaced at once by the localPosition set below. Scale
        // and placement are the same in all five branches.
        if (languageIndex == 0)
        {
            tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSprite"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if (languageIndex == 1)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = "".ToString();
            tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteJapanese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if (languageIndex == 2)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = "".ToString();
            tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteKorean"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if (languageIndex == 3)
        {
            tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteFrench"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if (languageIndex == 4)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = "".ToString();
            tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteChinese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        // Training is switched off, and the yes/no buttons replace the options sprite before
        // trainingFailedButtonLanguages runs.
        speedTimerEnabled = false;
        trainingOn = false;
        trainingNoButtonHiRes.SetActiveRecursively(true);
        trainingYesButtonHiRes.SetActiveRecursively(true);
        optionsSpriteHiRes.SetActiveRecursively(false);
        trainingFailedButtonLanguages();
    }
}
