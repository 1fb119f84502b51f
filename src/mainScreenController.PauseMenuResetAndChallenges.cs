/*
 * Handles the pause menu and options screen: resuming play, leaving a match for the intro,
 * confirming a game reset, paging through two instruction screens, and the player's line-call
 * challenge. Each entry point is guarded by a flag such as pauseSelected, resettingGame,
 * resetYesSelected, isInstructions2 or challengeRequestInvoked, so repeated taps do nothing until
 * the flag is cleared, sometimes only after a timed wait. Screen elements are either toggled with
 * SetActiveRecursively or instantiated from Resources and destroyed later. Where text depends on
 * languageIndex, values 0 to 4 each choose their own prefab or string, and any other value shows
 * none.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour {

	/// <summary>
	/// Runs only while pauseSelected is set. It restores the HUD for the current mode, hides every
	/// pause-menu button, sets time back to normal speed, rebuilds the scoreboard, unmutes the
	/// match audio and destroys the pause overlay.
	/// </summary>
	public virtual IEnumerator unpauseGame () {
		if (pauseSelected) {
			instructionsSelected = false;
			isInstructions = false;
			pauseSelected = false;
			if (trainingIndex == 0) scoreboardGUI.SetActiveRecursively (true);
			optionsSpriteHiRes.SetActiveRecursively (true);
			if (challengeEnabled) cameraSpriteHiRes.SetActiveRecursively (true);
			// Shot and move buttons return only in a match (trainingIndex 0), before a point is on
			// and before a toss, and only for positions 0 or 1. controlsIndex 0 brings back the
			// flat-shot button, and 1 or 2 bring back both move buttons.
			if (trainingIndex == 0 && !pointOn && !tossed) if (playerPositionsIndex == 0 || playerPositionsIndex == 1){
				if (controlsIndex == 0) flatShotButton.SetActiveRecursively (true);
				if (controlsIndex == 1 || controlsIndex == 2) {
					moveRightButtonHiRes.SetActiveRecursively (true);
					moveLeftButtonHiRes.SetActiveRecursively (true);
				}
			}
			// During a point, only controls scheme 2 has an on-screen topspin button to restore.
			if (trainingIndex == 0 && pointOn && controlsIndex == 2) topspinShotButton.SetActiveRecursively (true);
			clearText ();
			goBackSpriteHiRes.SetActiveRecursively (false);
			exitButtonHiRes.SetActiveRecursively (false);
			instructionsButtonHiRes.SetActiveRecursively(false);
			bounceMarkerButtonHiRes.SetActiveRecursively(false);
			runModeButtonHiRes.SetActiveRecursively(false);
			difficultySettingButton.SetActiveRecursively(false);
			exitAppButton.SetActiveRecursively(false);
			cameraAngleButton.SetActiveRecursively(false);
			proShopButton.SetActiveRecursively(false);
			proShopButtonTranslated.SetActiveRecursively(false);
			// Setting timeScale back to 1 lets scaled-time waits such as WaitForSeconds, used
			// elsewhere in this class, run again.
			Time.timeScale = 1;
			gamePaused = false;
			if (trainingIndex == 0) {
				// Offsets are divided by the resolution factors, so with both factors at 2 this
				// row sits at (-118.5, 73) pixels.
				scoreBoardText.guiText.pixelOffset = new Vector2(-237/resolutionFactorWidth, 146/resolutionFactorHeight);
				// The dash marks the server's row: positions 0 and 1 put it beside p1, 2 and 3
				// beside COM, and any other index shows no dash.
				if (playerPositionsIndex == 0 || playerPositionsIndex == 1) scoreBoardText.guiText.text = 	"p1  -\nCOM".ToString();
				else if (playerPositionsIndex == 2 || playerPositionsIndex == 3) scoreBoardText.guiText.text = "p1  \nCOM-".ToString();
				else scoreBoardText.guiText.text = "p1\nCOM".ToString();
				scoreBoardText2.guiText.pixelOffset = new Vector2(-185/resolutionFactorWidth, 146/resolutionFactorHeight);
				scoreBoardText2.guiText.text = 	(playerGameScore + "\n" + aiGameScore).ToString();
				scoreBoardText3.guiText.pixelOffset = new Vector2(-162/resolutionFactorWidth, 146/resolutionFactorHeight);
				// A tennis score of 50 is shown as "ad". Player 50 and AI 40 gives "ad\n40",
				// player 40 and AI 50 gives "40\nad", and 30 each gives "30\n30".
				if (playerTennisScore != 50 && aiTennisScore != 50) scoreBoardText3.guiText.text = 	(playerTennisScore + "\n" + aiTennisScore).ToString();
				else if (playerTennisScore == 50) scoreBoardText3.guiText.text = "ad\n" + aiTennisScore;
				else if (aiTennisScore == 50) scoreBoardText3.guiText.text = 	(playerTennisScore + "\n" + "ad").ToString();
			}
			foostepsAudioAI.audio.mute = false;
			foostepsAudio.audio.mute = false;
			ambienceAudioSource.audio.mute = false;
			applauseAudio.audio.mute = false;
			applauseAudio2.audio.mute = false;
			Destroy(backgroundSprite);
			Destroy(pausedText);
			// These four texts are destroyed here only for languages other than 0, while
			// loadInstructionsResources destroys them for every language.
			if (languageIndex != 0) {
				Destroy(bounceMarkerText);
				Destroy(runModeText);
				Destroy(difficultyText);
				Destroy(cameraAngleText);
			}
			goBackSelected = false;
			// Two frame waits use unscaled frames, so hideAd runs two frames after play resumes. A
			// match left from the pause menu (exitToIntro, openProShop) is gone by then, and the
			// screen it leads to keeps its banner.
			yield return null;
			yield return null;
			if (levelLaunched) hideAd();
		}
	}

	public virtual void exitToIntro () {
		if (!exitSelected){
			exitSelected = true;
			// StartCoroutine runs unpauseGame up to its first yield before returning, so the pause
			// state and Time.timeScale are restored before goBack runs. exitSelected holds until
			// the intro loads (transitionManagerHandoff), so a second tap does nothing.
			StartCoroutine (unpauseGame ());
			goBack ();
		}
	}
	
	//Resetting the Game
	
	public virtual void resetGameInitiate () {
		// Blocked while the credits or help screen is up, and while a reset prompt is already
		// showing. resettingGame stays set until resetNoFunction2 or resetGameFunction clears it
		// after its wait.
		if (!creditsScreenSelected && !helpScreenSelected && !resettingGame) {
			resettingGame = true;
			clearText ();
			goBackSpriteHiRes.SetActiveRecursively(false);
			helpScreenButtonHiRes.SetActiveRecursively(false);
			helpScreen2ButtonHiRes.SetActiveRecursively(false);
			helpScreen1ButtonHiRes.SetActiveRecursively(false);
			playFromInstructionsHiRes.SetActiveRecursively(false);
			creditsButtonHiRes.SetActiveRecursively(false);
			prefsButtonHiRes.SetActiveRecursively(false);
			resetGameButtonHiRes.SetActiveRecursively(false);
			optionsScreenText.SetActiveRecursively(false);
			// Each language loads its own prompt, placed above the GUI camera by 0.9 or 0.85 of
			// screenWidth and scaled by screenWidth/1000. For English with screenWidth 1000 that
			// is 900 units up at scale 1.2.
			if (languageIndex == 0) {
				confirmResetText = (GameObject)Instantiate(Resources.Load("confirmResetText"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10), Quaternion.Euler(0,0,0));
				confirmResetText.transform.localScale = new Vector3 (1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
			}
			else if (languageIndex == 1) {
				confirmResetText = (GameObject)Instantiate(Resources.Load("confirmResetTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.85f*screenWidth, 10), Quaternion.Euler(0,0,0));
				confirmResetText.transform.localScale = new Vector3 (1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
			}
			else if (languageIndex == 2) {
				confirmResetText = (GameObject)Instantiate(Resources.Load("confirmResetTextKorean"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.85f*screenWidth, 10), Quaternion.Euler(0,0,0));
				confirmResetText.transform.localScale = new Vector3 (1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
			}
			else if (languageIndex == 3) {
				confirmResetText = (GameObject)Instantiate(Resources.Load("confirmResetTextFrench"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10), Quaternion.Euler(0,0,0));
				// The French prompt is squeezed horizontally, with x at 0.7 against y at 1.1.
				confirmResetText.transform.localScale = new Vector3 (0.7f*screenWidth/1000,1.1f*screenWidth/1000,1);
			}
			else if (languageIndex == 4) {
				confirmResetText = (GameObject)Instantiate(Resources.Load("confirmResetTextChinese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.85f*screenWidth, 10), Quaternion.Euler(0,0,0));
				confirmResetText.transform.localScale = new Vector3 (1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
			}
			resetYesButtonHiRes.SetActiveRecursively(true);
			resetNoButtonHiRes.SetActiveRecursively(true);
			// Called after the Yes and No buttons are activated, so their language-specific labels
			// apply to visible buttons.
			resetButtonsLanguages();
			// English and French show the data-loss warning through messageToUser. Japanese,
			// Korean and Chinese instead instantiate a warning prefab in resettingGameWarningText,
			// just below the camera centre.
			if (languageIndex == 0){
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 0/resolutionFactorHeight);
				messageToUser.guiText.text = 	"Resetting Game will also\ndelete all of its data.".ToString();
			}
			else if (languageIndex == 1){
				resettingGameWarningText = (GameObject)Instantiate(Resources.Load("resettingGameWarningTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y - 0.01f*screenWidth, 10), Quaternion.Euler(0,0,0));
				resettingGameWarningText.transform.localScale = new Vector3 (0.65f*screenWidth/1000,0.65f*screenWidth/1000,1);
			}
			else if (languageIndex == 2){
				resettingGameWarningText = (GameObject)Instantiate(Resources.Load("resettingGameWarningTextKorean"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y - 0.01f*screenWidth, 10), Quaternion.Euler(0,0,0));
				resettingGameWarningText.transform.localScale = new Vector3 (0.65f*screenWidth/1000,0.65f*screenWidth/1000,1);
			}
			else if (languageIndex == 3){
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 0/resolutionFactorHeight);
				messageToUser.guiText.text = 	"En reinitialisant le jeu, \ntoutes les donnees seront supprimees.".ToString();
			}
			else if (languageIndex == 4){
				resettingGameWarningText = (GameObject)Instantiate(Resources.Load("resettingGameWarningTextChinese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y - 0.01f*screenWidth, 10), Quaternion.Euler(0,0,0));
				resettingGameWarningText.transform.localScale = new Vector3 (0.65f*screenWidth/1000,0.65f*screenWidth/1000,1);
			}
		}
	}

	/// <summary>
	/// resetYesSelected is cleared two seconds later by resetGameFunction, which ignores further
	/// Yes taps until then.
	/// </summary>
	public virtual void resetYesFunction () {
		if (!resetYesSelected) {
			resetYesSelected = true;
			// StartCoroutine runs resetGameFunction up to its first yield, so resetGame and goBack
			// have already run before the prompt objects below are removed.
			StartCoroutine (resetGameFunction()); 
			clearText ();
			Destroy(confirmResetText);
			Destroy(resettingGameWarningText);
			resetYesButtonHiRes.SetActiveRecursively(false);
			resetNoButtonHiRes.SetActiveRecursively(false);
		}
	}

	/// <summary>
	/// resetNoSelected is cleared by resetNoFunction2 after its one-second wait.
	/// </summary>
	public virtual void resetNoFunction () {
		if (!resetNoSelected) {
			resetNoSelected = true;
			StartCoroutine (resetNoFunction2 ());
		}
	}

	/// <summary>
	/// Puts the options screen back as resetGameInitiate found it.
	/// </summary>
	public virtual IEnumerator resetNoFunction2 () {
		clearText ();
		Destroy(confirmResetText);
		Destroy(resettingGameWarningText);
		resetYesButtonHiRes.SetActiveRecursively(false);
		resetNoButtonHiRes.SetActiveRecursively(false);
		optionsScreenText.SetActiveRecursively(true);
		helpScreenButtonHiRes.SetActiveRecursively(true);
		goBackSpriteHiRes.SetActiveRecursively(true);
		creditsButtonHiRes.SetActiveRecursively(true);
		resetGameButtonHiRes.SetActiveRecursively(true);
		prefsButtonHiRes.SetActiveRecursively(true);
		optionsButtonsLanguages();
		// This counts scaled game time. During that second both flags stay set, so No taps and a
		// new reset request are ignored.
		yield return new WaitForSeconds(1);
		resettingGame = false;
		resetNoSelected = false;
	}

	public virtual IEnumerator resetGameFunction () {
		resetGame();
		goBack();
		// Holds resettingGame and resetYesSelected for two seconds of scaled time after the reset
		// and the return, which blocks a second reset prompt.
		yield return new WaitForSeconds(2);
		resettingGame = false;
		resetYesSelected = false;
	}

	//instructions
	
	public virtual void instructions () {
		// instructionsSelected is cleared when the instructions go back to the pause menu
		// (removeInstructionsResources) or the game is unpaused, so a second tap opens nothing.
		if (!instructionsSelected){
			instructionsSelected = true;
			isInstructions = true;
			// Builds page 1. It is also the path instructions1 uses to return from page 2.
			loadInstructionsResources();
		}
	}
	
	public virtual void instructions2 () {
		// The next-page button of page 1. isInstructions2 holds while page 2 shows, so a second
		// tap builds no second page; page 1's objects go before page 2 is built.
		if (!isInstructions2){
			isInstructions2 = true;
			instructions2ButtonHiRes.SetActiveRecursively(false);
			clearText ();
			Destroy (fingerSwipe1);
			Destroy (shotTimer);
			Destroy (gamePlayText);
			Destroy (gamePlayTextB);
			Destroy (toServeText);
			Destroy (toServeTextB);
			Destroy (toServeTextC);
			Destroy (toStrokeText);
			Destroy (toStrokeTextB);
			Destroy (toStrokeTextC);
			// Frees assets no longer referenced once the page-1 objects are destroyed, before page
			// 2 loads its own.
			Resources.UnloadUnusedAssets();
			launchInstructions2();
		}
	}
	
	public virtual void instructions1 () {
		// The previous-page button of page 2: loadInstructionsResources takes page 2 down and
		// builds page 1 again.
		if (isInstructions2){
			loadInstructionsResources();
		}
	}
	
	/// <summary>
	/// Builds instructions page 1. If page 2 is showing, its objects are destroyed first and
	/// isInstructions2 is cleared, so instructions2 can open page 2 again.
	/// </summary>
	public virtual void loadInstructionsResources () {
		Destroy (bounceMarkerText);
		Destroy (runModeText);
		Destroy (difficultyText);
		Destroy (cameraAngleText);
		if (isInstructions2) {
			isInstructions2 = false;
			instructions1ButtonHiRes.SetActiveRecursively(false);
			clearText ();
			Destroy (helpScreenText);
			Destroy (fingerSwipe1);
			Destroy (serveSwipeSprite);
			Destroy (flatSwipeSprite);
			Destroy (topspinSwipeSprite);
			Destroy (sliceSwipeSprite);
			Destroy (shotTimer);
			Destroy (swipeShotsText);
			Destroy (flatSwipeText);
			Destroy (flatSwipeTextB);
			Destroy (topspinSwipeText);
			Destroy (topspinSwipeTextB);
			Destroy (sliceSwipeText);
			Destroy (twoFingersText);
			Destroy (movementText);
			Destroy (movementTextB);
			Resources.UnloadUnusedAssets();
		}
		// These materials are shared assets, so every text using them turns white or dark blue (0,
		// 0.149, 0.345) again.
		hiResFontMaterial.color = new Color (1, 1, 1);
		hiResFontMaterial2.color = new Color (0, 0.149f, 0.345f);
		hiResFontMaterialJapan.color = new Color (1, 1, 1);
		hiResFontMaterialJapan2.color = new Color (0, 0.149f, 0.345f);
		hiResFontMaterialKorean.color = new Color (1, 1, 1);
		hiResFontMaterialKorean2.color = new Color (0, 0.149f, 0.345f);
		hiResFontMaterialChinese.color = new Color (1, 1, 1);
		hiResFontMaterialChinese2.color = new Color (0, 0.149f, 0.345f);
		clearText ();
		// Page 1's title prefab depends on the language. With screenWidth 1000, Japanese sits 880
		// units above the camera at scale 0.8, and any other index loads nothing.
		if (languageIndex == 0) {
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenText"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10), Quaternion.Euler(0,0,0));
			helpScreenText.transform.localScale = new Vector3 (1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
		}
		else if (languageIndex == 1) {
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.88f*screenWidth, 10), Quaternion.Euler(0,0,0));
			helpScreenText.transform.localScale = new Vector3 (0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
		}
		else if (languageIndex == 2) {
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextKorean"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.88f*screenWidth, 10), Quaternion.Euler(0,0,0));
			helpScreenText.transform.localScale = new Vector3 (0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
		}
		else if (languageIndex == 3) {
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextFrench"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10), Quaternion.Euler(0,0,0));
			helpScreenText.transform.localScale = new Vector3 (1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
		}
		else if (languageIndex == 4) {
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextChinese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.88f*screenWidth, 10), Quaternion.Euler(0,0,0));
			helpScreenText.transform.localScale = new Vector3 (0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
		}
		// launchInstructions builds the rest of page 1 after its title exists.
		launchInstructions();
	}
	
	//line-call challenges
	
	public virtual void challengeRequest () {
		// A close call against the player (ballBounce): the camera comes up with the question
		// whether to challenge it. Until the answer and its result have gone, the player's toss
		// (challengeOver) and the AI's serve (challengeTimerEnabled) wait, and displayScore holds
		// back its callout (challengeRequestInvoked).
		challengeRequestInvoked = true;
		challengeEnabled = true;
		challengeTimerEnabled = true;
		challengeOver = true;
		cameraSpriteHiRes.SetActiveRecursively(true);
		wouldLikeSpriteHiRes.SetActiveRecursively(true);
		challengeYesHiRes.SetActiveRecursively(true);
		challengeNoHiRes.SetActiveRecursively(true);
	}
	
	public virtual void challengeYes () {
		// One challenge is spent, and the call is shown as the ball's mark made it, in or out.
		if (challengeRequestInvoked) {
			challengeRequestInvoked = false;
			challengeEnabled = false;
			// One challenge is spent on each Yes.
			playerChallenges = playerChallenges - 1;
			cameraSpriteHiRes.SetActiveRecursively(false);
			wouldLikeSpriteHiRes.SetActiveRecursively(false);
			challengeYesHiRes.SetActiveRecursively(false);
			challengeNoHiRes.SetActiveRecursively(false);
			// serveIn decides whether the "in" or the "out" result is shown.
			if (serveIn) ballIsInHiRes.SetActiveRecursively(true);
			else ballIsOutHiRes.SetActiveRecursively(true);
			challengeResultLanguage();
			StartCoroutine(challengeResult());
		}
	}
	
	public virtual void challengeNo () {
		// The call stands unchallenged and play goes on.
		if (challengeRequestInvoked) {
			challengeRequestInvoked = false;
			challengeEnabled = false;
			cameraSpriteHiRes.SetActiveRecursively(false);
			wouldLikeSpriteHiRes.SetActiveRecursively(false);
			challengeYesHiRes.SetActiveRecursively(false);
			challengeNoHiRes.SetActiveRecursively(false);
			endChallenge();
		}
	}
	
	public virtual IEnumerator challengeResult () {
		// The result stays up for two seconds, as long as a called ball plays out (nextServe).
		yield return new WaitForSeconds(2);
		ballIsInHiRes.SetActiveRecursively(false);
		ballIsOutHiRes.SetActiveRecursively(false);
		endChallenge();
	}
	
	public virtual void endChallenge () {
		// The player may toss again. An AI serve that nextServe or changeOver held back while the
		// challenge was under way starts now; one not yet set up, or a change of ends still under
		// way, starts it as usual.
		challengeOver = false;
		challengeTimerEnabled = false;
		// With no match launched, or with a change of ends under way, no serve starts here.
		if (levelLaunched && !changingSides) {
			// Position 2 starts intializeAIserveDuece and position 3 starts intializeAIserveAd,
			// while any other position starts no AI serve.
			if (playerPositionsIndex == 2) StartCoroutine(intializeAIserveDuece());
			else if (playerPositionsIndex == 3) StartCoroutine(intializeAIserveAd());
		}
	}
}
