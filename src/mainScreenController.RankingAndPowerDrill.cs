/*
 * Moves the player's tournament ranking by round and runs the pin-knocking power drill from setup
 * through success or failure. increaseRanking and decreaseRanking pick a band from the current
 * playerRanking and a target range from tournamentRound. accolades reads the same bands to raise
 * tiersIndex and grant training credits. The drill runs in order: intializePlayerPowerTraining
 * resets rally state and starts launchPlayerPowerTraining, which sets the pins and, after three
 * seconds, starts the countdown and clears gameOver. fireBallMachine then launches balls while
 * gameOver is false, checkPins watches the pins, and powerTrainingSuccess or powerTrainingFailure
 * set gameOver again and end the drill.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
		/// <summary>
		/// Pulls playerRanking down to a random value under a cap chosen by its band (300 and up,
		/// 50 to 299, 10 to 49, 1 to 9) and by tournamentRound 2, 3 or 4. A ranking already at or
		/// under the cap stays. Round 1, any other round, and rankings below 1 leave it unchanged.
		/// Random.Range with ints excludes its upper bound, so Range(0, 30) yields 0 to 29.
		/// Example: ranking 800 in round 2 becomes 750 minus 0..29, so 721 to 750, while ranking
		/// 600 in round 2 stays 600.
		/// </summary>
		public virtual void increaseRanking()
	{
		int randomNum = 0;
		if (playerRanking >= 300) {
			if (tournamentRound == 2) {
				randomNum = UnityEngine.Random.Range (0, 30);
				if (playerRanking > 720)
					playerRanking = 750 - randomNum;
			} else if (tournamentRound == 3) {
				randomNum = UnityEngine.Random.Range (0, 30);
				if (playerRanking > 470)
					playerRanking = 500 - randomNum;
			} else if (tournamentRound == 4) {
				randomNum = UnityEngine.Random.Range (0, 30);
				// The cap can move a ranking out of its band: 400 in round 4 becomes 251 to 280.
				if (playerRanking > 250)
					playerRanking = 280 - randomNum;
			}
		} else if (playerRanking >= 50) {
			if (tournamentRound == 2) {
				randomNum = UnityEngine.Random.Range (0, 30);
				if (playerRanking > 170)
					playerRanking = 200 - randomNum;
			} else if (tournamentRound == 3) {
				randomNum = UnityEngine.Random.Range (0, 20);
				if (playerRanking > 80)
					playerRanking = 100 - randomNum;
			} else if (tournamentRound == 4) {
				randomNum = UnityEngine.Random.Range (0, 5);
				// Range(0, 5) gives 0 to 4, so a ranking of 41 to 49 becomes 41 to 45.
				if (playerRanking > 40)
					playerRanking = 45 - randomNum;
			}
		} else if (playerRanking >= 10) {
			if (tournamentRound == 2) {
				randomNum = UnityEngine.Random.Range (0, 5);
				if (playerRanking > 35)
					playerRanking = 40 - randomNum;
			} else if (tournamentRound == 3) {
				randomNum = UnityEngine.Random.Range (0, 5);
				if (playerRanking > 15)
					playerRanking = 20 - randomNum;
			} else if (tournamentRound == 4) {
				randomNum = UnityEngine.Random.Range (0, 3);
				if (playerRanking > 7)
					playerRanking = 9 - randomNum;
			}
		} else if (playerRanking >= 1) {
			if (tournamentRound == 2) {
				randomNum = UnityEngine.Random.Range (0, 2);
				if (playerRanking > 4)
					playerRanking = 5 - randomNum;
			} else if (tournamentRound == 3) {
				// No random part here: round 3 sets any ranking of 3 to 9 to exactly 2, and round
				// 4 sets every ranking from 1 to 9 to 1.
				if (playerRanking > 2)
					playerRanking = 2;
			} else if (tournamentRound == 4) {
				playerRanking = 1;
			}
		}
	}
	
		/// <summary>
		/// Moves playerRanking up to a random value inside a range set by its band and by
		/// tournamentRound 1, 2 or 3. It replaces the old value outright, except in the lowest band
		/// in rounds 2 and 3, where it adds to it. Round 4 and other rounds leave it unchanged.
		/// Example: ranking 150 in round 2 becomes 200 plus 0..19, so 200 to 219.
		/// </summary>
		public virtual void decreaseRanking()
	{
		int randomNum = 0;
		if (playerRanking >= 300) {
			if (tournamentRound == 1) {
				randomNum = UnityEngine.Random.Range (0, 249);
				// In round 1 the top band always lands on exactly 1000.
				playerRanking = 1000;
			} else if (tournamentRound == 2) {
				randomNum = UnityEngine.Random.Range (0, 249);
				// Range(0, 249) gives 0 to 248, so round 2 yields 500 to 748, and round 3 below
				// yields 301 to 498.
				playerRanking = 500 + randomNum;
			} else if (tournamentRound == 3) {
				randomNum = UnityEngine.Random.Range (0, 198);
				playerRanking = 301 + randomNum;
			}
		} else if (playerRanking >= 50) {
			if (tournamentRound == 1) {
				// Round 1 in this band splits at 280: 280 or less goes to 281 to 298, and above
				// 280 goes to 300 to 329, so the result always lands above the old ranking.
				if (playerRanking <= 280) {
					randomNum = UnityEngine.Random.Range (0, 18);
					playerRanking = 281 + randomNum;
				} else {
					randomNum = UnityEngine.Random.Range (0, 30);
					playerRanking = 300 + randomNum;
				}
			} else if (tournamentRound == 2) {
				randomNum = UnityEngine.Random.Range (0, 20);
				playerRanking = 200 + randomNum;
			} else if (tournamentRound == 3) {
				randomNum = UnityEngine.Random.Range (0, 20);
				playerRanking = 79 + randomNum;
			}
		} else if (playerRanking >= 10) {
			if (tournamentRound == 1) {
				// Same split as the band above, at 45: 45 or less goes to 46 to 49, and 46 to 49
				// goes to 50 to 64.
				if (playerRanking <= 45) {
					randomNum = UnityEngine.Random.Range (0, 4);
					playerRanking = 46 + randomNum;
				} else {
					randomNum = UnityEngine.Random.Range (0, 15);
					playerRanking = 50 + randomNum;
				}
			} else if (tournamentRound == 2) {
				randomNum = UnityEngine.Random.Range (0, 5);
				playerRanking = 30 + randomNum;
			} else if (tournamentRound == 3) {
				randomNum = UnityEngine.Random.Range (0, 9);
				playerRanking = 10 + randomNum;
			}
		} else {
			// This branch is a plain else, so it also takes a ranking of 0 or below. Round 1 sets
			// 10 to 14, while rounds 2 and 3 add 1 to 5 and 1 to 4, so ranking 3 in round 2
			// becomes 4 to 8.
			if (tournamentRound == 1) {
				randomNum = UnityEngine.Random.Range (0, 5);
				playerRanking = 10 + randomNum;
			} else if (tournamentRound == 2) {
				randomNum = UnityEngine.Random.Range (1, 6);
				playerRanking = playerRanking + randomNum;
			} else if (tournamentRound == 3) {
				randomNum = UnityEngine.Random.Range (1, 5);
				playerRanking = playerRanking + randomNum;
			}
		}
	}
	
		/// <summary>
		/// Raises tiersIndex to the tier for the current ranking band and tournamentRound: bands
		/// 300 and up, 50 to 299, 10 to 49 and below 10 give tiers 1 to 3, 4 to 6, 7 to 9 and 10 to
		/// 12 for rounds 2 to 4. Training credits are granted on tiers 3, 4, 6, 7, 8 and 9.
		/// tiersIndex never goes down here, and each reward sits behind the tiersIndex check, so a
		/// tier's credits are paid only when tiersIndex was below it. It reads playerRanking as it
		/// stands when called, so calling it before or after increaseRanking can pick a different
		/// band.
		/// </summary>
		public virtual void accolades()
	{
		// The offset is set on every call, even when no message follows.
		messageToUser2.guiText.pixelOffset = new Vector2 (0 / resolutionFactorWidth, -80 / resolutionFactorHeight);

		if (playerRanking >= 300) {
			if (tournamentRound == 2) {
				if (tiersIndex < 1) {
					tiersIndex = 1;
				}
			} else if (tournamentRound == 3) {
				if (tiersIndex < 2) {
					tiersIndex = 2;
				}
			} else if (tournamentRound == 4) {
				if (tiersIndex < 3) {
					trainingCredits += 1;
					messageToUser2.guiText.text = "+1 training credit".ToString ();		// for tv
					tiersIndex = 3;
				}
			}											
		} else if (playerRanking >= 50) {
			if (tournamentRound == 2) {
				if (tiersIndex < 4) {
					trainingCredits += 1;
					messageToUser2.guiText.text = "+1 training credit".ToString ();		// for tv
					tiersIndex = 4;
				}
			} else if (tournamentRound == 3) {
				if (tiersIndex < 5) {
					tiersIndex = 5;
				}
			} else if (tournamentRound == 4) {
				// Example: tiersIndex 2, ranking 60, round 4 adds 3 credits and sets tier 6. A
				// later round-4 finish at ranking 400 (tier 3) then pays nothing, because 6 is not
				// below 3.
				if (tiersIndex < 6) {
					trainingCredits += 1;
					trainingCredits += 1;
					trainingCredits += 1;
					messageToUser2.guiText.text = "+3 training credits".ToString ();		// for tv
					tiersIndex = 6;
				}
			}												
		} else if (playerRanking >= 10) {
			if (tournamentRound == 2) {
				if (tiersIndex < 7) {
					trainingCredits += 1;
					messageToUser2.guiText.text = "+1 training credit".ToString ();		// for tv
					tiersIndex = 7;
				}
			} else if (tournamentRound == 3) {
				if (tiersIndex < 8) {
					trainingCredits += 1;
					messageToUser2.guiText.text = "+1 training credit".ToString ();		// for tv
					tiersIndex = 8;
				}
			} else if (tournamentRound == 4) {
				if (tiersIndex < 9) {
					trainingCredits += 1;
					messageToUser2.guiText.text = "+1 training credit".ToString ();		// for tv
					tiersIndex = 9;
				}
			}	
		} else {
			if (tournamentRound == 2) {
				if (tiersIndex < 10) {
					tiersIndex = 10;
				}
			} else if (tournamentRound == 3) {
				if (tiersIndex < 11) {
					tiersIndex = 11;
				}
			} else if (tournamentRound == 4) {
				if (tiersIndex < 12) {
					tiersIndex = 12;
				}
			}			
		}
	}
	
		/// <summary>
		/// Puts the court in drill state. It clears rally, stroke and shot-type flags, places the
		/// player at (-34.6, 0.1, 0) and moves the AI and its collider 200 units below the court.
		/// It also resets the racquet pose and both characters' idle animations, and points both
		/// landing targets at the characters. countdownToStart is left false so nothing counts down
		/// until launchPlayerPowerTraining finishes its three-second wait and turns it on. That
		/// coroutine is started last, so it sees all of this state already reset.
		/// </summary>
		public virtual void intializePlayerPowerTraining()
	{				   	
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
		simpleAItransform.position = new Vector3 (34.0f, -200, 8.6f);
		AIcolliderTransform.position = new Vector3 (34.0f, -200, 8.6f);
		playerCharacterTransform.position = new Vector3 (-34.6f, 0.1f, 0.0f);
		tapPlaneTransform.position = new Vector3 (-34.6f, 0.5f, 0.0f);
		
		serveMode = false;
		Vector3 playerAngles = playerCharacterTransform.localEulerAngles;
		// 270 - 180 is 90, so the player faces 90 degrees about y, and the AI, set just below,
		// faces 270.
		playerAngles.y = 270 - 180;
		playerCharacterTransform.localEulerAngles = playerAngles;
		Vector3 aiAngles = simpleAItransform.localEulerAngles;
		aiAngles.y = 0+270; 
		simpleAItransform.localEulerAngles = aiAngles;
		
		tossed = false;
		aiReturning = false;
		ballBounced = false;
		playerBallBounced = false;
		aiBallBounced = false;
		
		playerRacquetTransform.localPosition = new Vector3 (0.282f, -0.286f, 0.141f);
		playerRacquetTransform.localEulerAngles = new Vector3 (2.72f, 169.7f, 99.5f);
		aiDistanceFromBall = 1000;
		playerDistanceFromBall = 1000;
		
		aiMovementIndex = 0;
		aiIdleAfterStroke ();
		playerMovementIndex = 0;
		playerIdleAfterStroke ();
		
		// Stop is called only when the AI racquet was prepped, before the flag is cleared;
		// checking after clearing would never stop it.
		if (aiRacquetPrepped)		// if already true
			animationTargetAI.Stop ();
		aiRacquetPrepped = false;
		
		aiWalk.layer = 0;
		aiStrutWalk.layer = 0;
		countQueues += 1;
		aiRunPrep.speed = 0.885f;
		
		resetAIstrokes();
		resetPlayerStrokes ();
		
		aiStrokeComplete = false;
		playerStrokeComplete = false;
		
		// The landing markers start 0.5 above each character, so both coarse move targets equal
		// the spots where the characters already stand.
		playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3 (0, 0.5f, 0);
		playerCoarseMoveTarget = playerBallLandingTransform.position;
		courtTapLocation = playerCharacterTransform.position;
		
		ballLandingTransform.position = simpleAItransform.position + new Vector3 (0, 0.5f, 0);
		aiCoarseMoveTarget = ballLandingTransform.position;

		clearText ();
		
		numTargets = 0;

		speedTimerEnabled = false;
		speedTimer = 0;
		
		countdown = 100;
		countdownToStart = false;
		
		StartCoroutine (launchPlayerPowerTraining ());
	}
	
		/// <summary>
		/// The level-2 power drill (trainingIndex 12) runs as level 1 does; its win gives power
		/// skill 2.
		/// </summary>
		public virtual void intializePlayerPower2Training()
	{
		intializePlayerPowerTraining ();
	}
	
		/// <summary>
		/// Sets up the pin drill, then after a three-second wait shows Ready and starts a 4-second
		/// countdown. playerStrokeComplete is set true here, after intializePlayerPowerTraining
		/// cleared it. gameOver is cleared only at the end, so fireBallMachine does nothing during
		/// the wait.
		/// </summary>
		public virtual IEnumerator launchPlayerPowerTraining()
	{	
		racquetPrepped = false;
		playerStrokeComplete = true;
		
		flatSwipeHiRes.SetActiveRecursively(true);
		
		bowlingPin1.transform.position = new Vector3 (24,0,4.5f);
		bowlingPin1.transform.eulerAngles = new Vector3 (0,0,0);
		// Pins 2 and 3 are placed relative to pin 1 at (24, 0, 4.5), giving (26.5, 0, 3) and
		// (26.5, 0, 6), a triangle of three. Zeroing the rotations resets any tilt left from a
		// previous try.
		bowlingPin2.transform.position = bowlingPin1.transform.position + new Vector3(2.5f,0,-1.5f);
		bowlingPin2.transform.eulerAngles = new Vector3 (0,0,0);
		bowlingPin3.transform.position = bowlingPin1.transform.position + new Vector3(2.5f,0,1.5f);
		bowlingPin3.transform.eulerAngles = new Vector3 (0,0,0);
			
		// All six down flags are cleared, though checkPins reads only the first three.
		pin1down = false;
		pin2down = false;
		pin3down = false;
		pin4down = false;
		pin5down = false;
		pin6down = false;
		
		// Stops any checkPins call still pending from a previous try, so old pin state cannot
		// trigger success during setup.
		CancelInvoke ("checkPins");

		ballMachineEnabled = false;
				
		// Languages 0 and 3 show the prompt as GUIText. Languages 1, 2 and 4 blank the text and
		// instead load a prefab placed from the GUI camera position and scaled by screenWidth, for
		// example 0.45 at a screenWidth of 1000. Any other languageIndex shows no prompt.
		if (languageIndex == 0)
		{
		messageToUser2.guiText.pixelOffset = new Vector2 (-10 / resolutionFactorWidth, 145 / resolutionFactorHeight);
		messageToUser2.guiText.text = "Take a swipe at the pins!".ToString();		// for tv
		}
		
		if (languageIndex == 1)
		{
		messageToUser2.guiText.pixelOffset = new Vector2 (87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
		messageToUser2.guiText.text = ("").ToString ();
		swipeAtPinsText = Instantiate (Resources.Load ("swipeAtPinsTextJapanese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth,GUIcamera.transform.localPosition.y + 0.94f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
		swipeAtPinsText.transform.localScale = new Vector3 (0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
		}
		
		if (languageIndex == 2)
		{
		messageToUser2.guiText.pixelOffset = new Vector2 (87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
		messageToUser2.guiText.text = ("").ToString ();
		swipeAtPinsText = Instantiate (Resources.Load ("swipeAtPinsTextKorean"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth,GUIcamera.transform.localPosition.y + 0.94f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
		swipeAtPinsText.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		
		if (languageIndex == 3)
		{
		messageToUser2.guiText.lineSpacing = 0.5f;
		messageToUser2.guiText.pixelOffset = new Vector2 (-10 / resolutionFactorWidth, 153 / resolutionFactorHeight);
		messageToUser2.guiText.text = "Frappez a toute volee \nen direction des quilles!".ToString();		// for tv
		}
		
		if (languageIndex == 4)
		{
		messageToUser2.guiText.pixelOffset = new Vector2 (87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
		messageToUser2.guiText.text = ("").ToString ();
		swipeAtPinsText = Instantiate (Resources.Load ("swipeAtPinsTextChinese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth,GUIcamera.transform.localPosition.y + 0.925f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
		swipeAtPinsText.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
		}
		
		// The prompt stays up for three seconds before Ready and the countdown begin.
		yield return new WaitForSeconds(3);
		
		messageToUser.guiText.pixelOffset = new Vector2 (0 / resolutionFactorWidth, 100 / resolutionFactorHeight);		
		messageToUser.guiText.text = "Ready!".ToString();		// for tv
		
		countdownToStart = true;
		countdownTimer = 0;
		countdownTime = 4;
		
		gameOver = false;
	}
	
		/// <summary>
		/// Launches one ball from the ball machine toward the player, and does nothing once
		/// gameOver is set by success or failure. Old balls are destroyed before instanceBall makes
		/// a new one. Landing prediction flags and counters are reset so the new shot's landing
		/// points are recomputed for both sides. When waitForBall is set, no force is applied, and
		/// only a debug note is shown outside test rallies.
		/// </summary>
		public virtual void fireBallMachine()
	{		
		// 54 is used as the clock count where the custom gravity starts; it stops 24 clocks later,
		// at 78.
		var gravityForceX = 54.0f;
		
		if (gameOver == false) {
			var zAdjust = UnityEngine.Random.Range (-20, 20);
			aiBallHitPosition = ballMachine.transform.position;
			
			getBallLandingPlayer = true;
			getBallLanding = true;
			
			AIpower = 3;
	
			ballLandingPlayerCount = 0;
			ballLandingCount = 0;
			
			isPlayerTurn = true;
			
			destroyBalls();
			
			StartCoroutine(destroyBallMarker ());
			instanceBall ();
			wasTopspinHit = false;
			
			if (waitForBall == false) {
				audio.pitch = 1;
				audio.volume = 0.7f;
				audio.PlayOneShot ((AudioClip)Resources.Load ("plunger"));		
				clocksSinceHit = 0;
			
				gravityStartClockCount = (int)gravityForceX;
				gravityStopClockCount = gravityStartClockCount + 24;
				gravityForce = 2.4f;
			
				tennisBall1.rigidbody.isKinematic = false;
				// Velocity is zeroed so the force starts the ball from rest rather than adding to
				// leftover motion.
				tennisBall1.rigidbody.velocity = new Vector3 (0, 0, 0);
				// For the power drill (index 11 or 12) the force is x -280 to -310, y 50 and z 10
				// to 50. The topspin drill (31 or 32) uses the random z of -20 to 19 instead. Any
				// other index leaves the ball unpushed.
				if(trainingIndex == 11 || trainingIndex == 12)
					tennisBall1.rigidbody.AddForce (-280 - UnityEngine.Random.value * 30, 50,  10 + UnityEngine.Random.value * 40);
				else if(trainingIndex == 31 || trainingIndex == 32)
					tennisBall1.rigidbody.AddForce (-280 - UnityEngine.Random.value * 30, 50,  zAdjust);
			} else {
				if (isTestRally == false)
					debugOnScreen.guiText.text = "wait for ball".ToString ();		// for tv
			}
	
			// Bounce flags are reset so a bounce from the previous ball does not count for this
			// one.
			ballBounced = false;
			playerBallBounced = false;
			aiBallBounced = false;
			
			ballMachineTimer = 0;
			
			assistedRun = false;
			
			StartCoroutine(instanceBallMarker());
		}
	}
		/// <summary>
		/// Ends the drill as failed. gameOver stops further machine shots, the pin check is
		/// cancelled, every drill text object is destroyed, and a localized try-again sprite is
		/// shown with yes and no buttons while the options sprite is hidden. Nothing here saves the
		/// game or changes playerPowerSkill.
		/// </summary>
		public virtual void powerTrainingFailure()
	{
		gameOver = true;
					
		CancelInvoke ("checkPins");
		
		Destroy (tapTheCourtText);
		Destroy (levelUpText);
		Destroy (trainingTipText);
		Destroy (trainingTipTextB);
		Destroy (swipeAtPinsText);
		Destroy (curvedSwipeText);
		Destroy (serveTrainingText);
		Destroy (keepBallInText);
		
		clearText ();
		
		// Each sprite is created at (0, 150, 70) and then moved: x is screenAspectFactor times
		// 0.001 times screenWidth, and y is 0.35 screenWidth above the GUI camera. Scale is 1.1
		// per 1000 of screenWidth. Languages 1, 2 and 4 also blank messageToUser; languages 0 and
		// 3 leave it as is, and any other language gets no sprite.
		if (languageIndex == 0)
		{
		tryAgainSprite = Instantiate (Resources.Load ("tryAgainSprite"), new Vector3 (0, 150,70), Quaternion.Euler (0, 0, 0)) as GameObject;
		tryAgainSprite.transform.localScale = new Vector3 (1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
		tryAgainSprite.transform.localPosition = new Vector3 (
		screenAspectFactor * 0.001f * screenWidth + 0,
		GUIcamera.transform.localPosition.y  + 0.35f * screenWidth, 
		5);
		}
		else if (languageIndex == 1)
		{
		messageToUser.guiText.pixelOffset = new Vector2 (0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
		messageToUser.guiText.text = ("").ToString ();
		tryAgainSprite = Instantiate (Resources.Load ("tryAgainSpriteJapanese"), new Vector3 (0, 150,70), Quaternion.Euler (0, 0, 0)) as GameObject;
		tryAgainSprite.transform.localScale = new Vector3 (1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
		tryAgainSprite.transform.localPosition = new Vector3 (
		screenAspectFactor * 0.001f * screenWidth + 0,
		GUIcamera.transform.localPosition.y  + 0.35f * screenWidth, 
		5);
		}
		else if (languageIndex == 2)
		{
		messageToUser.guiText.pixelOffset = new Vector2 (0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
		messageToUser.guiText.text = ("").ToString ();
		tryAgainSprite = Instantiate (Resources.Load ("tryAgainSpriteKorean"), new Vector3 (0, 150,70), Quaternion.Euler (0, 0, 0)) as GameObject;
		tryAgainSprite.transform.localScale = new Vector3 (1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
		tryAgainSprite.transform.localPosition = new Vector3 (
		screenAspectFactor * 0.001f * screenWidth + 0,
		GUIcamera.transform.localPosition.y  + 0.35f * screenWidth, 
		5);
		}
		else if (languageIndex == 3)
		{
		tryAgainSprite = Instantiate (Resources.Load ("tryAgainSpriteFrench"), new Vector3 (0, 150,70), Quaternion.Euler (0, 0, 0)) as GameObject;
		tryAgainSprite.transform.localScale = new Vector3 (1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
		tryAgainSprite.transform.localPosition = new Vector3 (
		screenAspectFactor * 0.001f * screenWidth + 0,
		GUIcamera.transform.localPosition.y  + 0.35f * screenWidth, 
		5);
		}
		else if (languageIndex == 4)
		{
		messageToUser.guiText.pixelOffset = new Vector2 (0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
		messageToUser.guiText.text = ("").ToString ();
		tryAgainSprite = Instantiate (Resources.Load ("tryAgainSpriteChinese"), new Vector3 (0, 150,70), Quaternion.Euler (0, 0, 0)) as GameObject;
		tryAgainSprite.transform.localScale = new Vector3 (1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
		tryAgainSprite.transform.localPosition = new Vector3 (
		screenAspectFactor * 0.001f * screenWidth + 0,
		GUIcamera.transform.localPosition.y  + 0.35f * screenWidth, 
		5);
		}
						
		speedTimerEnabled = false;
		
		trainingOn = false;
		
		trainingNoButtonHiRes.SetActiveRecursively(true);
		trainingYesButtonHiRes.SetActiveRecursively(true);
		optionsSpriteHiRes.SetActiveRecursively(false);
		
		trainingFailedButtonLanguages();
	}
	
		/// <summary>
		/// Latches each of the first three pins as down once its y position rises above 0.4 (pins
		/// are placed at y 0). A flag once set stays set even if the pin drops back. When all three
		/// are latched, it starts powerTrainingSuccess, which cancels checkPins before its first
		/// yield, so a repeating check stops after that call.
		/// </summary>
		public virtual void checkPins()
	{
		if (pin1down == false) {
			if (bowlingPin1.transform.position.y > 0.4f)	{
				pin1down = true;
			}
		}
		
			
		if (pin2down == false) {
			if (bowlingPin2.transform.position.y > 0.4f)	{
				pin2down = true;		
			}
		}
		
			
		if (pin3down == false) {
			if (bowlingPin3.transform.position.y > 0.4f)	{
				pin3down = true;
			}
		}
		
		if (pin1down && pin2down && pin3down)
			StartCoroutine(powerTrainingSuccess ());
	}
		/// <summary>
		/// Ends the drill as won. It halts the point, the machine and the pin check, records the
		/// new power skill and saves, then plays the success sound and swaps drill text for a
		/// localized Level Up message. It plays the level-up animation, and three seconds later in
		/// total calls trainingNoFunction.
		/// </summary>
		public virtual IEnumerator powerTrainingSuccess()
	{
		optionsSpriteHiRes.SetActiveRecursively(false);
		
		gameOver = true;
		
		CancelInvoke ("checkPins");
		
		pointOn = false;
		pointEnded = true;
		
		speedTimerEnabled = false;
		countdownToStart = false;
		
		ballMachineEnabled = false;
		
		trainingSuccess = true;
		// The skill is set before saveGame so the saved game keeps it: the drill's level, 1 or 2
		// (trainingIndex 11 or 12).
		playerPowerSkill = trainingIndex - 10;
		
		saveGame ();
		
		audio.pitch = 1.1f;
		audio.volume = 0.9f;
		audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
		
		Destroy (tapTheCourtText);
		Destroy (levelUpText);
		Destroy (trainingTipText);
		Destroy (trainingTipTextB);
		Destroy (swipeAtPinsText);
		Destroy (curvedSwipeText);
		Destroy (serveTrainingText);
		Destroy (keepBallInText);
		clearText ();
		// level up
		if (languageIndex == 0)
		{
		messageToUser.guiText.pixelOffset = new Vector2 (0 / resolutionFactorWidth, 100 / resolutionFactorHeight);		
		messageToUser.guiText.text = "Level Up!".ToString();		// for tv
		}
		
		if (languageIndex == 1)
		{
		messageToUser.guiText.pixelOffset = new Vector2 (0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
		messageToUser.guiText.text = ("").ToString();		// for tv
		levelUpText = Instantiate (Resources.Load ("levelUpTextJapanese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth,
		GUIcamera.transform.localPosition.y  + 0.8f * screenWidth, 
		10),
		Quaternion.Euler (0, 0, 0)) as GameObject;
		levelUpText.transform.localScale = new Vector3 (0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
		}
		
		if (languageIndex == 2)
		{
		messageToUser.guiText.pixelOffset = new Vector2 (0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
		messageToUser.guiText.text = ("").ToString();		// for tv
		levelUpText = Instantiate (Resources.Load ("levelUpTextKorean"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth,
		GUIcamera.transform.localPosition.y  + 0.8f * screenWidth, 
		10),
		Quaternion.Euler (0, 0, 0)) as GameObject;
		levelUpText.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
		}
		
		if (languageIndex == 3)
		{
		messageToUser.guiText.pixelOffset = new Vector2 (0 / resolutionFactorWidth, 100 / resolutionFactorHeight);		
		messageToUser.guiText.text = "Passez au niveau superieur!".ToString();		// for tv
		}
		
		if (languageIndex == 4)
		{
		messageToUser.guiText.pixelOffset = new Vector2 (0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
		messageToUser.guiText.text = ("").ToString();		// for tv
		levelUpText = Instantiate (Resources.Load ("levelUpTextChinese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth,
		GUIcamera.transform.localPosition.y  + 0.8f * screenWidth, 
		10),
		Quaternion.Euler (0, 0, 0)) as GameObject;
		levelUpText.transform.localScale = new Vector3 (0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
		}
		
		speedTimerEnabled = false;
		
		// playerLevelUp is raised to layer 2 and rewound to time 0 at 0.8 speed. The CrossFade
		// uses StopSameLayer, so animations on other layers keep playing.
		playerLevelUp.layer = 2;
		playerLevelUp.speed = 0.8f;
		playerLevelUp.time = 0;
		animationTarget.CrossFade("rallying_1", 0.4f, PlayMode.StopSameLayer);
		
		// The yeah sound plays one second in, and trainingNoFunction runs two seconds after that.
		yield return new WaitForSeconds(1);
		// yeah!
		audio.pitch = 1.1f;
		audio.volume = 0.4f;
		audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
		
		yield return new WaitForSeconds(2);
		
		trainingNoFunction ();
	}
	
	
		/// <summary>
		/// Resets the same rally, animation, position and countdown state as
		/// intializePlayerPowerTraining, step for step, and differs only in starting
		/// launchPlayerTopspinTraining at the end. A change to one reset is not carried to the
		/// other.
		/// </summary>
		public virtual void intializePlayerTopspinTraining()
	{				   	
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
		simpleAItransform.position = new Vector3 (34.0f, -200, 8.6f);
		AIcolliderTransform.position = new Vector3 (34.0f, -200, 8.6f);
		playerCharacterTransform.position = new Vector3 (-34.6f, 0.1f, 0.0f);
		tapPlaneTransform.position = new Vector3 (-34.6f, 0.5f, 0.0f);
		
		serveMode = false;
		Vector3 playerAngles = playerCharacterTransform.localEulerAngles;
		playerAngles.y = 270 - 180;
		playerCharacterTransform.localEulerAngles = playerAngles;
		Vector3 aiAngles = simpleAItransform.localEulerAngles;
		aiAngles.y = 0+270; 
		simpleAItransform.localEulerAngles = aiAngles;
		
		tossed = false;
		aiReturning = false;
		ballBounced = false;
		playerBallBounced = false;
		aiBallBounced = false;
		
		playerRacquetTransform.localPosition = new Vector3 (0.282f, -0.286f, 0.141f);
		playerRacquetTransform.localEulerAngles = new Vector3 (2.72f, 169.7f, 99.5f);
		aiDistanceFromBall = 1000;
		playerDistanceFromBall = 1000;
		
		aiMovementIndex = 0;
		aiIdleAfterStroke ();
		playerMovementIndex = 0;
		playerIdleAfterStroke ();
		
		if (aiRacquetPrepped)		// if already true
			animationTargetAI.Stop ();
		aiRacquetPrepped = false;
		
		aiWalk.layer = 0;
		aiStrutWalk.layer = 0;
		countQueues += 1;
		aiRunPrep.speed = 0.885f;
		
		resetAIstrokes();
		resetPlayerStrokes ();
		
		aiStrokeComplete = false;
		playerStrokeComplete = false;
		
		playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3 (0, 0.5f, 0);
		playerCoarseMoveTarget = playerBallLandingTransform.position;
		courtTapLocation = playerCharacterTransform.position;
		
		ballLandingTransform.position = simpleAItransform.position + new Vector3 (0, 0.5f, 0);
		aiCoarseMoveTarget = ballLandingTransform.position;

		clearText ();
		
		numTargets = 0;

		speedTimerEnabled = false;
		speedTimer = 0;
		
		countdown = 100;
		countdownToStart = false;
		
		StartCoroutine (launchPlayerTopspinTraining ());
	}
	
		/// <summary>
		/// The topspin drill under the name restartTraining gives it.
		/// </summary>
		public virtual void intializePlayerSpinTraining()
	{
		intializePlayerTopspinTraining ();
	}
	
}
