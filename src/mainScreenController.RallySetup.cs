/*
 * Sets up a match or a drill on the court and resets the court before each serve.
 * loadTestRallyResources lights the court, readies a match's scoreboard and starts
 * launchTestRally. launchTestRally's state machine readies the player, the AI, the aim target and
 * the skills. When isDeploying is set, it picks the server from the games played, may show a
 * one-time challenge hint for 7 seconds, and starts the drill that trainingIndex names. The serve
 * resets run as coroutines: they clear the rally flags shared on the controller and place both
 * players at their deuce or ad spots. After timed waits they serve, for AI-against-AI play or an
 * AI serve. initializeAI and initializePlayer must run before any serve reset, because it reads
 * the animation states they store.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour {

	
/// <summary>
/// Each call builds a new generator and enumerator, so each run starts in the default state;
/// loadTestRallyResources starts it as a coroutine.
/// </summary>
public virtual IEnumerator launchTestRally() { return new launchTestRallyGenerator(this).GetEnumerator(); }

/// <summary>
/// Runs once per launch. It yields a single null frame after starting launchTestRally, so the
/// set-up below runs within the call and the rally coroutine goes on by itself.
/// </summary>
public virtual IEnumerator loadTestRallyResources (){
	// A match or drill on the court, lit by the direct light and seen from behind the player at the
	// chosen camera angle, the scoreboard up in a match. launchTestRally then sets up the players,
	// the score and the first serve.
	isTestRally = true;
	directLight.SetActiveRecursively( true );
	// trainingIndex 0 is the match; any other value is a drill, which gets no scoreboard and keeps
	// its game scores.
	if ( trainingIndex == 0 ) {
		scoreboardGUI.SetActiveRecursively( true );
		// A match starts not over (a drill keeps gameOver its own way); a replayed one
		// (replayMatchYes1) from no games.
		gameOver = false;
		if ( replayingMatch ) {
			playerGameScore = 0;
			aiGameScore = 0;
		}
	}
	// The camera angle is set before launchTestRally starts, so the serve resets it triggers run
	// with this angle in place.
	setCameraAngle ();
	StartCoroutine( launchTestRally () );
	yield return null;
}

public virtual void initializeAI (){
	// The AI's model on court and the animation states the rally drives, the AI not yet moving or
	// reacting.
	simpleAItransform.gameObject.SetActiveRecursively( true );
	aiRacquet.SetActiveRecursively( true );
	animationTargetAI = simpleAItransform.animation;
	// Each state is looked up by clip name, and the serve resets later change these stored states
	// (layer, speed) rather than looking them up again.
	aiRunPrep = animationTargetAI["runPrep"];
	aiWalk = animationTargetAI["walking_6"];
	aiStrutWalk = animationTargetAI["strutWalk"];
	aiForehandFullLow = animationTargetAI["forehandFullLow"];
	// Index 0 and no strategy mean the AI starts each launch with no movement plan until a rally
	// gives it one.
	aiMovementIndex = 0;
	aiReacting = false;
	aiHaveStrategy = false;
}

public virtual void initializePlayer (){
	// The player's animation states, each named by the clip the code crossfades to with it, and no
	// side step under way (moveRight and moveLeft each wait for the other to finish).
	animationTarget = playerCharacterTransform.animation;
	playerWalk = animationTarget["walking_6"];
	playerLevelUp = animationTarget["rallying_1"];
	playerCelebrate1 = animationTarget["victory_4"];
	playerLookAround2 = animationTarget["look_around_1"];
	movingLeft = false;
	movingRight = false;
	racquetPrepped = false;
}

/// <summary>
/// Called from launchTestRally before initializePlayer, so the model is active when its animation
/// component is read.
/// </summary>
public virtual void updatePlayer (){
	// The player's model takes the court with its racquet.
	playerCharacterTransform.gameObject.SetActiveRecursively( true );
	playerRacquet.SetActiveRecursively( true );
}

public virtual void updateTarget (){
	// The aim target starts in the middle of the AI's half, halfway to its baseline at x 33.2, where
	// a shot goes until a swipe aims it (setAim).
	activeTargetTransform.position = new Vector3( 16.6f, 0.01f, 0f );
}

public virtual void getPlayerSkills (){
	// The speed skill, 0 to 2, sets the running speed: 12.5 at skill 0, as outside deploy mode,
	// and 2.5 more for each level. The other skills are read as they are.
	playerSpeed = 12.5f + 2.5f * playerSpeedSkill;
}

public virtual void getAIaccuracy (){
	// The opponent's level is the hundreds of aiIndex (the quick match's 1, 105 and 304 give 0, 1
	// and 3), taken one lower on easy (difficultyIndex 1) and one higher on hard (3), and held to
	// the player's skill range, 0 to 2. instanceBallMarker knows the spin of spin skills 0 and 1
	// only. The style weights and risks are those launchTestRally gives outside deploy mode.
	int aiLevel = aiIndex / 100 + difficultyIndex - 2;
	if ( aiLevel < 0 ) {
		aiLevel = 0;
	}
	if ( aiLevel > 2 ) {
		aiLevel = 2;
	}
	aiSpeedSkill = aiLevel;
	// Same speed rule as the player's: level 0, 1 and 2 give 12.5, 15 and 17.5.
	aiSpeed = 12.5f + 2.5f * aiSpeedSkill;
	aiPowerSkill = aiLevel;
	aiAccuracySkill = aiLevel;
	// Integer halving gives 0 at levels 0 and 1 and 1 at level 2. The same holds for lob and
	// drop-shot skill below, and topspinAI copies the spin skill.
	aiSpinSkill = aiLevel / 2;
	topspinAI = aiSpinSkill;
	aiLobSkill = aiLevel / 2;
	aiDropshotSkill = aiLevel / 2;
	aiAgressiveRating = aiLevel;
	isFlatHitter = 0.33f;
	isTopspinner = 0.33f;
	isSlicer = 0.34f;
	spinRisk = 0.3f;
	flatRisk = 0.2f;
	serveVolleyRisk = 0.1f;
	chipChargeRisk = 0.1f;
	dropShotRisk = 0.1f;
	dropShotChargeRisk = 0.1f;
	riskChargeRisk = 0.1f;
	// The opponent is named as the scoreboard names it.
	aiName = "COM";
}

internal sealed partial class launchTestRallyGenerator : Boo.Lang.GenericGenerator<WaitForSeconds> {
/// <summary>
/// The controller each step reads and writes; it is handed to every enumerator that GetEnumerator
/// creates.
/// </summary>
internal mainScreenController  controller;

public launchTestRallyGenerator (mainScreenController self_) {
	controller = self_;
}

/// <summary>
/// Each enumeration gets its own enumerator, so the hoisted locals below never carry over between
/// launches.
/// </summary>
public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator (){
	return new launchTestRallyEnumerator(controller);
}

internal sealed partial class launchTestRallyEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
internal bool  waiting;
/// <summary>
/// Hoisted locals of the coroutine, kept as fields so they survive the 7-second yield.
/// arrowPointingLeft must outlive it so state 2 can destroy it.
/// </summary>
internal int  gamesPlayed;
internal GameObject  arrowPointingLeft;
internal GameObject  fourGameMatch;
/// <summary>
/// Depth the tap plane is moved to at launch; only its z changes, x and y are kept.
/// </summary>
internal int  tapPlaneDepth;
internal Vector3  tapPlanePosition;
internal mainScreenController  controller;

public launchTestRallyEnumerator (mainScreenController self_) {
	controller = self_;
}


/// <summary>
/// Boo-style state machine. The default case is the first step. Case 2 resumes after the 7-second
/// hint wait, and case 1 ends the run. Both the default and case 2 fall through to the drill and
/// flag code after the switch.
/// </summary>
public override bool MoveNext (){
	switch(_state){
	default:
	{
		// The power meter and serve timer are stopped first, so nothing from an earlier rally
		// keeps running into the new set-up.
		controller.StartCoroutine_Auto( controller.stopPowerMeter () );
		controller.enableServeTimer = false;
		waiting = false;
		controller.assistedRun = false;
		tapPlaneDepth = 0;
		// The struct is copied out, changed and written back, because a Transform's position
		// cannot be changed in place.
		tapPlanePosition = controller.tapPlaneTransform.position;
		tapPlanePosition.z = tapPlaneDepth;
		controller.tapPlaneTransform.position = tapPlanePosition;
		controller.playerMovementIndex = 0;
		// Replay and play-from flags are cleared here, after loadTestRallyResources has already
		// used replayingMatch to zero the game scores.
		controller.replayingMatch = false;
		controller.playFromSelected = false;
		controller.optionsSpriteHiRes.SetActiveRecursively( true );
		controller.intermediateButton2HiRes.SetActiveRecursively( false );
		controller.getScreenRes ();
		// The swipe threshold shrinks as resolutionFactorAverage grows; a factor of 1 gives 35.
		controller.minSwipeDist =  35/controller.resolutionFactorAverage;
		controller.clearText ();
		controller.musicOff ();
		// These four calls must precede any serve reset below. The resets use the AI's animation
		// component and stored states (aiWalk, aiStrutWalk, aiRunPrep) and the player's
		// animationTarget, which initializeAI and initializePlayer assign.
		controller.updatePlayer ();
		controller.updateTarget ();
		controller.initializeAI ();
		controller.initializePlayer ();
		// Without isDeploying the launch uses fixed middle skills, and the AI always serves first
		// from the deuce court.
		if ( !controller.isDeploying ) {
			controller.playerPowerSkill = 1;
			controller.aiPowerSkill = 1;
			controller.playerSpinSkill = 1;
			// Speed is set only for skill 0; any other skill keeps whatever playerSpeed or aiSpeed
			// already holds.
			if ( controller.playerSpeedSkill == 0 ) {
				controller.playerSpeed = 12.5f;
			}
			if ( controller.aiSpeedSkill == 0 ) {
				controller.aiSpeed = 12.5f;
			}
			// The spin skill is set to 0 just before the check, so topspinAI always becomes 0 on
			// this path.
			controller.aiSpinSkill = 0;
			if ( controller.aiSpinSkill == 0 ) {
				controller.topspinAI = 0;
			}
			controller.playerAccuracySkill = 0;
			controller.aiAccuracySkill = 0;
			controller.playerLobSkill = 0;
			controller.aiLobSkill = 0;
			controller.playerDropshotSkill = 0;
			controller.aiDropshotSkill = 0;
			controller.isFlatHitter = 0.33f;
			controller.isTopspinner = 0.33f;
			controller.isSlicer = 0.34f;
			controller.aiAgressiveRating = 0;
			controller.spinRisk = 0.3f;
			controller.flatRisk = 0.2f;
			controller.serveVolleyRisk = 0.1f;
			controller.chipChargeRisk = 0.1f;
			controller.dropShotRisk = 0.1f;
			controller.dropShotChargeRisk = 0.1f;
			controller.riskChargeRisk = 0.1f;
			controller.serveIndex = 1;
			controller.playerPositionsIndex = 3;
			controller.isPlayerServe = false;
			controller.StartCoroutine_Auto( controller.intializeAIserveDuece () );
			// isPlayerServe was just set false, so isPlayerServeLast is true.
			controller.isPlayerServeLast = ((!controller.isPlayerServe) ? true : false);
		}
		controller.resetScore ();
		// levelLaunched becomes true here, after the AI serve coroutine started above has paused
		// at its first 1.5-second wait. When it resumes, its toss check therefore sees true.
		controller.levelLaunched = true;
		if ( controller.isDeploying && controller.trainingIndex == 0 ) {
			gamesPlayed = 0;
			// checked makes an overflowing sum throw instead of wrapping. The total picks the
			// server: 0, 2 or 4 games played make the player serve, while a 1-2 score (3 games)
			// hands the serve to the AI.
			gamesPlayed = checked( controller.aiGameScore + controller.playerGameScore );
			controller.getAIaccuracy ();
			controller.getPlayerSkills ();
			// The hint is offered only while revealChallengesIndex is 0. State 2 sets it to 1 and
			// saves, so it shows once.
			if ( controller.playerRanking < 50 && controller.revealChallengesIndex == 0 ) {
				controller.revealingChallenges = true;
			}
			// Both servers start from the deuce court (serveIndex 1, positions index 0). Only the
			// even branch marks isPlayerServe.
			if ( gamesPlayed % 2 == 0 ) {
				controller.serveIndex = 1;
				controller.playerPositionsIndex = 0;
				controller.isPlayerServe = true;
				if ( !controller.revealingChallenges ) {
					controller.StartCoroutine_Auto( controller.intializePlayerServeDuece () );
				} else {
					arrowPointingLeft = null;
					// Position and scale follow screenWidth. At width 1000 the arrow is scaled 0.8
					// and sits 830 units above the GUI camera's y.
					arrowPointingLeft = ( GameObject )Instantiate( Resources.Load( "arrowPointingLeft" ), new Vector3( ( controller.screenAspectFactor * -0.3f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.83f * controller.screenWidth), 20f ), Quaternion.Euler( 0f, 0f, 0f ) );
					arrowPointingLeft.transform.localScale =  new Vector3 ( ( 0.8f*controller.screenWidth/1000), ( 0.8f*controller.screenWidth/1000 ), 1f );
					// While the hint shows, the options button is hidden, challenges are disabled
					// and the camera sprite is shown. State 2 restores options and hides the
					// camera.
					controller.optionsSpriteHiRes.SetActiveRecursively( false );
					controller.challengeDisabled = true;
					controller.cameraSpriteHiRes.SetActiveRecursively( true );
					// The player's serve reset starts now and runs beside the hint, so the court
					// is ready when the 7 seconds end.
					controller.StartCoroutine_Auto( controller.intializePlayerServeDuece () );
					if ( controller.languageIndex == 0 ) {
						// Offsets are divided by the resolution factors. The x offset is 0 at any
						// factor, and y is 100 at a factor of 1.
						controller.moreGUItext.guiText.pixelOffset = new Vector2 ( (0 / controller.resolutionFactorWidth), (100 / controller.resolutionFactorHeight));
						controller.moreGUItext.guiText.text = "When you see the camera,\ntap to challenge call.\nYou have 3 challenges.".ToString ();
					}
					else if ( controller.languageIndex == 1 ) {
						// Languages 1, 2 and 4 blank the GUI text and instead load two image
						// prefabs, one at 0.66 and one at 0.51 of screenWidth above the GUI
						// camera. Any languageIndex outside 0 to 4 gets the arrow but no hint
						// text.
						controller.moreGUItext.guiText.pixelOffset = new Vector2 ( (-120 / controller.resolutionFactorWidth), (145 / controller.resolutionFactorHeight));
						controller.moreGUItext.guiText.text = string.Empty.ToString ();
						controller.challengeCallText = ( GameObject )Instantiate( Resources.Load( "challengeCallTextJapanese" ), new Vector3 ( ( controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.11f * controller.screenWidth ), controller.GUIcamera.transform.localPosition.y + (0.66f * controller.screenWidth), 10f ), Quaternion.Euler( 0f, 0f, 0f ) );
						controller.challengeCallText.transform.localScale =  new Vector3 ( ( 0.5f*controller.screenWidth/1000), ( 0.5f*controller.screenWidth/1000 ), 1f );
						controller.challengeCallTextB = ( GameObject )Instantiate( Resources.Load( "challengeCallTextBJapanese" ), new Vector3 ( ( controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.11f * controller.screenWidth ), controller.GUIcamera.transform.localPosition.y + (0.51f * controller.screenWidth), 10f ), Quaternion.Euler( 0f, 0f, 0f ) );
						controller.challengeCallTextB.transform.localScale =  new Vector3 ( ( 0.5f*controller.screenWidth/1000), ( 0.5f*controller.screenWidth/1000 ), 1f );
					}
					else if ( controller.languageIndex == 2 ) {
						controller.moreGUItext.guiText.pixelOffset = new Vector2 ( (-120 / controller.resolutionFactorWidth), (145 / controller.resolutionFactorHeight));
						controller.moreGUItext.guiText.text = string.Empty.ToString ();
						controller.challengeCallText = ( GameObject )Instantiate( Resources.Load( "challengeCallTextKorean" ), new Vector3 ( ( controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.11f * controller.screenWidth ), controller.GUIcamera.transform.localPosition.y + (0.66f * controller.screenWidth), 10f ), Quaternion.Euler( 0f, 0f, 0f ) );
						controller.challengeCallText.transform.localScale =  new Vector3 ( ( 0.5f*controller.screenWidth/1000), ( 0.5f*controller.screenWidth/1000 ), 1f );
						controller.challengeCallTextB = ( GameObject )Instantiate( Resources.Load( "challengeCallTextBKorean" ), new Vector3 ( ( controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.11f * controller.screenWidth ), controller.GUIcamera.transform.localPosition.y + (0.51f * controller.screenWidth), 10f ), Quaternion.Euler( 0f, 0f, 0f ) );
						controller.challengeCallTextB.transform.localScale =  new Vector3 ( ( 0.5f*controller.screenWidth/1000), ( 0.5f*controller.screenWidth/1000 ), 1f );
					}
					else if ( controller.languageIndex == 3 ) {
						controller.moreGUItext.guiText.pixelOffset = new Vector2 ( (0 / controller.resolutionFactorWidth), (100 / controller.resolutionFactorHeight));
						controller.moreGUItext.guiText.text = "Lorsque vous voyez la camera, \nappuyez pour contester la decision. \nVous disposez de 3 challenges.".ToString ();
					}
					else if ( controller.languageIndex == 4 ) {
						controller.moreGUItext.guiText.pixelOffset = new Vector2 ( (-120 / controller.resolutionFactorWidth), (145 / controller.resolutionFactorHeight));
						controller.moreGUItext.guiText.text = string.Empty.ToString ();
						controller.challengeCallText = ( GameObject )Instantiate( Resources.Load( "challengeCallTextChinese" ), new Vector3 ( ( controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.11f * controller.screenWidth ), controller.GUIcamera.transform.localPosition.y + (0.66f * controller.screenWidth), 10f ), Quaternion.Euler( 0f, 0f, 0f ) );
						// The Chinese images are scaled 0.68 against 0.5 for the other image
						// languages.
						controller.challengeCallText.transform.localScale =  new Vector3 ( ( 0.68f*controller.screenWidth/1000), ( 0.68f*controller.screenWidth/1000 ), 1f );
						controller.challengeCallTextB = ( GameObject )Instantiate( Resources.Load( "challengeCallTextBChinese" ), new Vector3 ( ( controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.11f * controller.screenWidth ), controller.GUIcamera.transform.localPosition.y + (0.51f * controller.screenWidth), 10f ), Quaternion.Euler( 0f, 0f, 0f ) );
						controller.challengeCallTextB.transform.localScale =  new Vector3 ( ( 0.68f*controller.screenWidth/1000), ( 0.68f*controller.screenWidth/1000 ), 1f );
					}
					// The hint stays for 7 seconds. The drill and flag code after the switch waits
					// until the next MoveNext enters case 2, so matchLaunch is set only then.
					return Yield( 2, new WaitForSeconds( 7f ) );
				}
			} else {
				controller.serveIndex = 1;
				controller.playerPositionsIndex = 0;
				controller.StartCoroutine_Auto( controller.intializeAIserveDuece () );
			}
		}
		break;
	}
	case 1:
		// Reached after the run has finished; every later MoveNext reports the end.
		return false;
	case 2:
		// Runs once the hint has been shown. The index is set to 1 before saveGame, so the saved
		// game no longer asks for the hint.
		controller.cameraSpriteHiRes.SetActiveRecursively( false );
		controller.revealingChallenges = false;
		controller.revealChallengesIndex = 1;
		controller.saveGame ();
		controller.clearText ();
		controller.optionsSpriteHiRes.SetActiveRecursively( true );
		fourGameMatch = null;
		if ( controller.languageIndex == 0 ) {
			// The banner is placed at the GUI camera's height, scaled 0.8 at width 1000, or 1.2
			// for the Chinese image.
			fourGameMatch = ( GameObject )Instantiate( Resources.Load( "4GameMatch" ), new Vector3 ( 0f, controller.GUIcamera.transform.localPosition.y, 20f ), Quaternion.Euler( 0f, 0f, 0f ) );
			fourGameMatch.transform.localScale =  new Vector3 ( ( 0.8f*controller.screenWidth/1000), ( 0.8f*controller.screenWidth/1000 ), 1f );
		}
		else if ( controller.languageIndex == 1 ) {
			fourGameMatch = ( GameObject )Instantiate( Resources.Load( "4GameMatchJapanese" ), new Vector3 ( 0f, controller.GUIcamera.transform.localPosition.y, 20f ), Quaternion.Euler( 0f, 0f, 0f ) );
			fourGameMatch.transform.localScale =  new Vector3 ( ( 0.8f*controller.screenWidth/1000), ( 0.8f*controller.screenWidth/1000 ), 1f );
		}
		else if ( controller.languageIndex == 2 ) {
			fourGameMatch = ( GameObject )Instantiate( Resources.Load( "4GameMatchKorean" ), new Vector3 ( 0f, controller.GUIcamera.transform.localPosition.y, 20f ), Quaternion.Euler( 0f, 0f, 0f ) );
			fourGameMatch.transform.localScale =  new Vector3 ( ( 0.8f*controller.screenWidth/1000), ( 0.8f*controller.screenWidth/1000 ), 1f );
		}
		else if ( controller.languageIndex == 3 ) {
			fourGameMatch = ( GameObject )Instantiate( Resources.Load( "4GameMatchFrench" ), new Vector3 ( 0f, controller.GUIcamera.transform.localPosition.y, 20f ), Quaternion.Euler( 0f, 0f, 0f ) );
			fourGameMatch.transform.localScale =  new Vector3 ( ( 0.8f*controller.screenWidth/1000), ( 0.8f*controller.screenWidth/1000 ), 1f );
		}
		else if ( controller.languageIndex == 4 ) {
			fourGameMatch = ( GameObject )Instantiate( Resources.Load( "4GameMatchChinese" ), new Vector3 ( 0f, controller.GUIcamera.transform.localPosition.y, 20f ), Quaternion.Euler( 0f, 0f, 0f ) );
			fourGameMatch.transform.localScale =  new Vector3 ( ( 1.2f*controller.screenWidth/1000), ( 1.2f*controller.screenWidth/1000 ), 1f );
		}
		// arrowPointingLeft is only created on the hint path, and state 2 is reached only from that path, so it
		// exists here.
		Destroy( arrowPointingLeft );
		// Only the image languages create these two objects; for languages 0 and 3 the destroy
		// calls get the fields as they stand.
		Destroy( controller.challengeCallText );
		Destroy( controller.challengeCallTextB );
		break;
	}

	// Each drill, chosen by trainingIndex (1, 2, 11, 12, 21, 22, 31, 32, 41, 42), gets its speed
	// from getPlayerSkills and a player serve from the deuce court before its own set-up runs.
	// This happens only when isDeploying is set; other indices start no drill here.
	if ( controller.isDeploying && controller.trainingIndex == 1 ) {
		controller.getPlayerSkills ();
		controller.serveIndex = 1;
		controller.playerPositionsIndex = 0;
		controller.isPlayerServe = true;
		controller.intializePlayerSpeedTraining ();
	}
	if ( controller.isDeploying && controller.trainingIndex == 2 ) {
		controller.getPlayerSkills ();
		controller.serveIndex = 1;
		controller.playerPositionsIndex = 0;
		controller.isPlayerServe = true;
		controller.intializePlayerSpeed2Training ();
	}
	if ( controller.isDeploying && controller.trainingIndex == 11 ) {
		controller.getPlayerSkills ();
		controller.serveIndex = 1;
		controller.playerPositionsIndex = 0;
		controller.isPlayerServe = true;
		controller.intializePlayerPowerTraining ();
	}
	if ( controller.isDeploying && controller.trainingIndex == 12 ) {
		controller.getPlayerSkills ();
		controller.serveIndex = 1;
		controller.playerPositionsIndex = 0;
		controller.isPlayerServe = true;
		controller.intializePlayerPower2Training ();
	}
	if ( controller.isDeploying && controller.trainingIndex == 21 ) {
		controller.getPlayerSkills ();
		controller.serveIndex = 1;
		controller.playerPositionsIndex = 0;
		controller.isPlayerServe = true;
		controller.intializePlayerServeTraining ();
	}
	if ( controller.isDeploying && controller.trainingIndex == 22 ) {
		controller.getPlayerSkills ();
		controller.serveIndex = 1;
		controller.playerPositionsIndex = 0;
		controller.isPlayerServe = true;
		controller.intializePlayerServe2Training ();
	}
	if ( controller.isDeploying && controller.trainingIndex == 31 ) {
		controller.getPlayerSkills ();
		controller.serveIndex = 1;
		controller.playerPositionsIndex = 0;
		controller.isPlayerServe = true;
		controller.intializePlayerTopspinTraining ();
	}
	if ( controller.isDeploying && controller.trainingIndex == 32 ) {
		controller.getPlayerSkills ();
		controller.serveIndex = 1;
		controller.playerPositionsIndex = 0;
		controller.isPlayerServe = true;
		controller.intializePlayerTopspin2Training ();
	}
	if ( controller.isDeploying && controller.trainingIndex == 41 ) {
		controller.getPlayerSkills ();
		controller.serveIndex = 1;
		controller.playerPositionsIndex = 0;
		controller.isPlayerServe = true;
		controller.intializePlayerAccuracyTraining ();
	}
	if ( controller.isDeploying && controller.trainingIndex == 42 ) {
		controller.getPlayerSkills ();
		controller.serveIndex = 1;
		controller.playerPositionsIndex = 0;
		controller.isPlayerServe = true;
		controller.intializePlayerAccuracy2Training ();
	}
	// Runs at the end of both paths, right away or after the hint. The serve resets set
	// matchLaunch false in their first step, which runs inside StartCoroutine, so this true is the
	// value left after launch.
	controller.testRallySelected = false;
	controller.loadMatchRequested = false;
	controller.loadTraining = false;
	controller.trainingRequested = false;
	controller.matchLaunch = true;
	// Applause is only for a match, not for a drill.
	if ( controller.trainingIndex == 0 ) {
		controller.StartCoroutine_Auto( controller.applause () );
	}
	// Moves to state 1 so any later MoveNext takes case 1; returning false ends the coroutine now.
	YieldDefault( 1 );
	return false;
}

}

}

/// <summary>
/// Started by launchTestRally when the player serves first in a match. Each call makes a new run.
/// </summary>
public virtual IEnumerator intializePlayerServeDuece() { return new intializePlayerServeDueceGenerator(this).GetEnumerator(); }

/// <summary>
/// Enumerable wrapper that hands out a new intializePlayerServeDueceEnumerator for each enumeration, so every run starts from the
/// default state.
/// </summary>
[System.Serializable]
internal sealed class intializePlayerServeDueceGenerator : Boo.Lang.GenericGenerator<WaitForSeconds> {
/// <summary>
/// The controller that the enumerator resets; each GetEnumerator passes it to a new enumerator.
/// </summary>
internal mainScreenController  controller;

public intializePlayerServeDueceGenerator (mainScreenController self_) {
	controller = self_;
}

public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator (){
	return new intializePlayerServeDueceEnumerator(controller);
}

[System.Serializable]
internal sealed class intializePlayerServeDueceEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
internal bool  waiting;
/// <summary>
/// Hoisted locals of the coroutine; the facing angles and Euler copies are only used within the
/// first step.
/// </summary>
internal int  playerFacingAngle;
internal Vector3  playerEulerAngles;
internal int  aiFacingAngle;
internal Vector3  aiEulerAngles;
internal mainScreenController  controller;

public intializePlayerServeDueceEnumerator (mainScreenController self_) {
	controller = self_;
}

/// <summary>
/// The default step resets the court for a player serve from the deuce court. With isTestAIvsAI,
/// state 2 starts autoServe after 1.5 seconds; otherwise the run ends in the first step.
/// </summary>
public override bool MoveNext (){
	switch(_state){
	default:
		// Shot-type, reach, bounce, call and ball-timer flags from the last rally are all cleared,
		// so nothing carries into the serve.
		controller.topspinOverride = false;
		controller.resettingCamera = true;
		controller.renderLineEnabled = false;
		controller.StartCoroutine_Auto( controller.hideLine () );
		controller.stopRunning = false;
		controller.ace = false;
		controller.smashIt = false;
		controller.playerRacquet.renderer.enabled = true;
		controller.aiRacquet.renderer.enabled = true;
		controller.needAutoTap = false;
		controller.sendToMidCourt = false;
		controller.StartCoroutine_Auto( controller.stopPowerMeter () );
		controller.faceOpponent = false;
		waiting = false;
		controller.assistedRun = false;
		controller.aiReacting = false;
		// Here the AI is also told to get into the net, and aiReturning below is true; aiServe
		// sets aiReturning false and does not touch aiGetintoNet.
		controller.aiGetintoNet = true;
		controller.foostepsAudioAI.audio.Stop();
		controller.foostepsAudio.audio.Stop();
		controller.fadeApplauseEnabled = false;
		controller.aiIdleAnimation = false;
		controller.numHits = 0;
		controller.aiDontReact = true;
		controller.playerDontReact = true;
		controller.playerLostPoint = false;
		controller.playerIdleAnimation = false;
		controller.playerOverhead = false;
		controller.destroyBallTimer = 0;
		controller.startDestroyBallTimer = false;
		controller.forceDestroyBall = false;
		controller.serveCalledOut = false;
		controller.serveIn = false;
		controller.needServeCall = true;
		controller.playerLostPoint = false;
		controller.doubleCheckedStroke = false;
		controller.doubleCheckedStrokeAI = false;
		controller.aiDidntReach = false;
		controller.aiMovementOverride = false;
		controller.aiStretched = false;
		controller.playerDidntReach = false;
		controller.playerMovementOverride = false;
		controller.playerStretched = false;
		controller.aiHaveStrategy = false;
		controller.is2Fingers = false;
		controller.isSlice = false;
		controller.isLob = false;
		controller.isDropshot = false;
		controller.isSliceAI = false;
		controller.isTopspinAI = false;
		controller.isLobAI = false;
		controller.isDropshotAI = false;
		// Positions index 0 marks the player serving from the deuce court. The ad reset uses 1,
		// and the AI serves use 2 and 3.
		controller.playerPositionsIndex = 0;
		controller.windingUp = false;
		controller.netCord = false;
		controller.netHit = false;
		controller.served = false;
		// StopAll ends every other clip on the player, so the serve pose starts clean.
		controller.animationTarget.CrossFade (  "serveIdle", 0.2f , PlayMode.StopAll);
		// Each test draws a new Random.value, and the AI's receiving spot spans x 30 to 38 and z 6
		// to 12. The chances of each spot work out as 25% for x ≥ 34, z ≥ 9, and 37.5% for x ≤ 34,
		// z ≥ 9. They are 28.125% for x ≥ 34, z ≤ 9, and 9.375% for x ≤ 34, z ≤ 9.
		if ( !(Random.value < 0.25f) ) {
			if ( !(Random.value < 0.5f) ) {
				if ( !(Random.value < 0.75f) ) {
					controller.simpleAItransform.position = new Vector3(  ( 34 - ( Random.value * 4 ) ), 0.1f, ( 9 - ( Random.value * 3 ) ) );
				} else {
					controller.simpleAItransform.position = new Vector3(  ( 34 + ( Random.value * 4 ) ), 0.1f, ( 9 - ( Random.value * 3 ) ) );
				}
			} else {
				controller.simpleAItransform.position = new Vector3(  ( 34 - ( Random.value * 4 ) ), 0.1f, ( 9 + ( Random.value * 3 ) ) );
			}
		} else {
			controller.simpleAItransform.position = new Vector3(  ( 34 + ( Random.value * 4 ) ), 0.1f, ( 9 + ( Random.value * 3 ) ) );
		}
		// The tap plane is kept on the player, 0.4 above the player's 0.1 height.
		controller.playerCharacterTransform.position = new Vector3 ( -34.6f , 0.1f, controller.playerDeucePositionZ.z);
		controller.tapPlaneTransform.position = new Vector3 ( -34.6f , 0.5f, controller.playerDeucePositionZ.z);
		controller.serveMode = true;
		// A yaw of 90 points the player's forward along +x toward the AI, and 270 points the AI
		// along -x toward the player. Only y is changed, so the other angles are kept.
		playerFacingAngle = 90;
		playerEulerAngles = controller.playerCharacterTransform.localEulerAngles;
		playerEulerAngles.y = playerFacingAngle;
		controller.playerCharacterTransform.localEulerAngles = playerEulerAngles;
		aiFacingAngle = 270;
		aiEulerAngles = controller.simpleAItransform.localEulerAngles;
		aiEulerAngles.y = aiFacingAngle;
		controller.simpleAItransform.localEulerAngles = aiEulerAngles;
		controller.tossed = false;
		controller.aiReturning = true;
		controller.ballBounced = false;
		controller.playerBallBounced = false;
		controller.aiBallBounced = false;
		// Racquet rest poses; aiServe sets the same three values.
		controller.playerRacquetTransform.localPosition = new Vector3 ( 0.282f , -0.286f, 0.141f);
		controller.playerRacquetTransform.localEulerAngles = new Vector3 ( 2.72f , 169.7f, 99.5f);
		controller.aiRacquetTransform.localPosition = new Vector3 ( 0.194f , -0.191f, 0.07f);
		// Both distances start at 1000 until a new ball exists.
		controller.aiDistanceFromBall = 1000;
		controller.playerDistanceFromBall = 1000;
		controller.aiMovementIndex = 0;
		controller.aiIdleAfterStroke ();
		// A prepped AI animation is stopped outright before the crossfade, so the runPrep blend
		// does not start from a swing.
		if ( controller.aiRacquetPrepped ) {
			controller.animationTargetAI.Stop ();
		}
		controller.aiRacquetPrepped = false;
		controller.aiWalk.layer = 0;
		controller.aiStrutWalk.layer = 0;
		// runPrep is blended in over 0.7 seconds and played at 0.885 speed.
		controller.animationTargetAI.CrossFade (  "runPrep", 0.7f , PlayMode.StopSameLayer);
		controller.countQueues = checked(controller.countQueues + 1);
		controller.aiRunPrep.speed = 0.885f;
		controller.resetAIstrokes ();
		controller.resetPlayerStrokes ();
		controller.aiStrokeComplete = false;
		controller.playerStrokeComplete = false;
		// Both landing markers and coarse move targets are set 0.5 above where each character
		// stands, so neither has a run target before the serve.
		controller.playerBallLandingTransform.position = controller.playerCharacterTransform.position + new Vector3 ( 0f , 0.5f, 0f);
		controller.playerCoarseMoveTarget = controller.playerBallLandingTransform.position;
		controller.ballLandingTransform.position = controller.simpleAItransform.position + new Vector3 ( 0f , 0.5f, 0f);
		controller.aiCoarseMoveTarget = controller.ballLandingTransform.position;
		controller.displayScore ();
		controller.matchLaunch = false;
		controller.isLet = false;
		controller.hitNetWinner = false;
		// Control scheme 0 shows the flat-shot button and zeroes the d-pad direction; schemes 1
		// and 2 show the move buttons instead.
		if ( controller.controlsIndex == 0 ) {
			controller.flatShotButton.SetActiveRecursively( true );
			controller.preventDpad = false;
			controller.dPadDirVector = Vector2.zero;
		}
		if ( controller.controlsIndex == 1 || controller.controlsIndex == 2 ) {
			controller.moveRightButtonHiRes.SetActiveRecursively( true );
			controller.moveLeftButtonHiRes.SetActiveRecursively( true );
		}
		// In AI-against-AI play the run pauses 1.5 seconds and resumes at case 2. hideAd then runs
		// after that wait instead of in the first step.
		if ( controller.isTestAIvsAI ) {
			return Yield( 2, new WaitForSeconds( 1.5f ) );
		}
		break;
	case 2:
		// autoServe starts only from this resumed step, so the AI's serve follows the 1.5-second
		// pause.
		controller.StartCoroutine_Auto( controller.autoServe () );
		break;
	case 1:
		return false;
	}

	// The ad is hidden unless a change of sides is under way.
	if ( !controller.changingSides ) {
		controller.hideAd ();
	}
	// Moves to state 1 and ends the run in the same call.
	YieldDefault( 1 );
	return false;
}

}

}

/// <summary>
/// Resets the rally as intializePlayerServeDuece does and puts the AI on its deuce court (z 2.6, on
/// its right), the player waiting to receive in the middle of the deuce box's side (z -9), or both
/// mirrored for the ad court (AI at z -2.6, player at z 9). The AI
/// tosses after the 1.5 seconds autoServe waits for in AI-against-AI play, and served is set at
/// the top of the toss a second later, as a serve at full bar; the ball is then struck on the next
/// fixed step (serveBall).
/// </summary>
public virtual IEnumerator intializeAIserveDuece (){
	return aiServe(2, 2.6f, -9f);
}

/// <summary>
/// Ad-court twin of intializeAIserveDuece: positions index 3, AI at z -2.6, player at z 9.
/// </summary>
public virtual IEnumerator intializeAIserveAd (){
	return aiServe(3, -2.6f, 9f);
}

/// <summary>
/// The shared AI serve. positionsIndex goes to playerPositionsIndex; aiZ and playerZ place the
/// server at x 34.6 and the receiver at x -34.6. The reset runs at once inside StartCoroutine.
/// After 1.5 seconds the ball is tossed, and after 1 more second served is set.
/// </summary>
public virtual IEnumerator aiServe (int positionsIndex, float aiZ, float playerZ){
	topspinOverride = false;
	resettingCamera = true;
	StartCoroutine( hideLine () );
	stopRunning = false;
	ace = false;
	smashIt = false;
	playerRacquet.renderer.enabled = true;
	aiRacquet.renderer.enabled = true;
	needAutoTap = false;
	sendToMidCourt = false;
	StartCoroutine( stopPowerMeter () );
	faceOpponent = false;
	assistedRun = false;
	aiReacting = false;
	foostepsAudioAI.audio.Stop();
	foostepsAudio.audio.Stop();
	fadeApplauseEnabled = false;
	aiIdleAnimation = false;
	numHits = 0;
	aiDontReact = true;
	playerDontReact = true;
	playerLostPoint = false;
	playerIdleAnimation = false;
	playerOverhead = false;
	destroyBallTimer = 0;
	startDestroyBallTimer = false;
	forceDestroyBall = false;
	serveCalledOut = false;
	serveIn = false;
	needServeCall = true;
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
	playerPositionsIndex = positionsIndex;
	windingUp = false;
	netCord = false;
	netHit = false;
	served = false;
	// Unlike the player-serve resets, the AI server stands at a fixed spot rather than a random
	// one.
	simpleAItransform.position = new Vector3( 34.6f, 0.1f, aiZ );
	playerCharacterTransform.position = new Vector3( -34.6f, 0.1f, playerZ );
	tapPlaneTransform.position = new Vector3( -34.6f, 0.5f, playerZ );
	serveMode = true;
	// The same facing as the player-serve resets: the player looks along +x and the AI along -x.
	playerCharacterTransform.localEulerAngles = new Vector3( playerCharacterTransform.localEulerAngles.x, 90f, playerCharacterTransform.localEulerAngles.z );
	simpleAItransform.localEulerAngles = new Vector3( simpleAItransform.localEulerAngles.x, 270f, simpleAItransform.localEulerAngles.z );
	tossed = false;
	// aiReturning is false here, where the player-serve resets set it true.
	aiReturning = false;
	ballBounced = false;
	playerBallBounced = false;
	aiBallBounced = false;
	playerRacquetTransform.localPosition = new Vector3( 0.282f, -0.286f, 0.141f );
	playerRacquetTransform.localEulerAngles = new Vector3( 2.72f, 169.7f, 99.5f );
	aiRacquetTransform.localPosition = new Vector3( 0.194f, -0.191f, 0.07f );
	aiDistanceFromBall = 1000;
	playerDistanceFromBall = 1000;
	aiMovementIndex = 0;
	aiIdleAfterStroke ();
	if ( aiRacquetPrepped ) {
		animationTargetAI.Stop ();
	}
	aiRacquetPrepped = false;
	aiWalk.layer = 0;
	aiStrutWalk.layer = 0;
	countQueues = countQueues + 1;
	resetAIstrokes ();
	resetPlayerStrokes ();
	aiStrokeComplete = false;
	playerStrokeComplete = false;
	playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3( 0f, 0.5f, 0f );
	playerCoarseMoveTarget = playerBallLandingTransform.position;
	ballLandingTransform.position = simpleAItransform.position + new Vector3( 0f, 0.5f, 0f );
	aiCoarseMoveTarget = ballLandingTransform.position;
	displayScore ();
	matchLaunch = false;
	isLet = false;
	hitNetWinner = false;
	// The ad is hidden before the wait, so it is gone while the toss is pending.
	if ( !changingSides ) {
		hideAd ();
	}
	yield return new WaitForSeconds( 1.5f );
	// The toss leaves the AI's hand as the player's does (ballToss), unless the match is over.
	if ( levelLaunched && !gameOver ) {
		// Old balls are removed before a new one is made, so the toss uses a single fresh ball.
		// The three clock counts restart from 0 for it.
		destroyBalls ();
		instanceBall ();
		clocksSinceHit = 0;
		gravityStartClockCount = 0;
		gravityStopClockCount = 0;
		// Only an upward velocity is given, so the ball rises straight up from where instanceBall
		// puts it.
		tennisBall1.rigidbody.velocity = new Vector3( 0f, 11.591f, 0f );
		tossed = true;
	}
	// served is set one second after the toss.
	yield return new WaitForSeconds( 1f );
	served = true;
}

/// <summary>
/// Player serve from the ad court; each call makes a new run of the enumerator below.
/// </summary>
public virtual IEnumerator intializePlayerServeAd() { return new intializePlayerServeAdGenerator(this).GetEnumerator(); }

[System.Serializable]
internal sealed partial class intializePlayerServeAdGenerator : Boo.Lang.GenericGenerator<WaitForSeconds> {
/// <summary>
/// Enumerable wrapper for the ad-court reset; like the deuce wrapper, it hands out a new enumerator
/// each time.
/// </summary>
internal mainScreenController  controller;

public intializePlayerServeAdGenerator (mainScreenController self_) {
	controller = self_;
}

public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator (){
	return new intializePlayerServeAdEnumerator(controller);
}

[System.Serializable]
internal sealed partial class intializePlayerServeAdEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
internal bool  waiting;
internal int  playerFacingAngle;
internal Vector3  playerEulerAngles;
internal int  aiFacingAngle;
internal Vector3  aiEulerAngles;
internal mainScreenController  controller;

public intializePlayerServeAdEnumerator (mainScreenController self_) {
	controller = self_;
}

/// <summary>
/// Generator step that resets the rally before a serve from the ad court: intializePlayerServeDuece
/// (intializePlayerServeDueceEnumerator) mirrored, the player at playerAdPositionZ with index 1 and the AI receiving on its ad side,
/// at z -6 to -12.
/// </summary>
public override bool MoveNext (){
	switch(_state){
	default:
		controller.topspinOverride = false;
		controller.resettingCamera = true;
		controller.renderLineEnabled = false;
		controller.StartCoroutine_Auto( controller.hideLine () );
		controller.stopRunning = false;
		controller.ace = false;
		controller.smashIt = false;
		controller.playerRacquet.renderer.enabled = true;
		controller.aiRacquet.renderer.enabled = true;
		controller.needAutoTap = false;
		controller.sendToMidCourt = false;
		controller.StartCoroutine_Auto( controller.stopPowerMeter () );
		controller.faceOpponent = false;
		waiting = false;
		controller.assistedRun = false;
		controller.aiReacting = false;
		controller.aiGetintoNet = true;
		controller.foostepsAudioAI.audio.Stop();
		controller.foostepsAudio.audio.Stop();
		controller.fadeApplauseEnabled = false;
		controller.aiIdleAnimation = false;
		controller.numHits = 0;
		controller.aiDontReact = true;
		controller.playerDontReact = true;
		controller.playerLostPoint = false;
		controller.playerIdleAnimation = false;
		controller.playerOverhead = false;
		controller.destroyBallTimer = 0;
		controller.startDestroyBallTimer = false;
		controller.forceDestroyBall = false;
		controller.serveCalledOut = false;
		controller.serveIn = false;
		controller.needServeCall = true;
		controller.playerLostPoint = false;
		controller.doubleCheckedStroke = false;
		controller.doubleCheckedStrokeAI = false;
		controller.aiDidntReach = false;
		controller.aiMovementOverride = false;
		controller.aiStretched = false;
		controller.playerDidntReach = false;
		controller.playerMovementOverride = false;
		controller.playerStretched = false;
		controller.aiHaveStrategy = false;
		controller.is2Fingers = false;
		controller.isSlice = false;
		controller.isLob = false;
		controller.isDropshot = false;
		controller.isSliceAI = false;
		controller.isTopspinAI = false;
		controller.isLobAI = false;
		controller.isDropshotAI = false;
		// Index 1 marks the player serving from the ad court.
		controller.playerPositionsIndex = 1;
		controller.windingUp = false;
		controller.netCord = false;
		controller.netHit = false;
		controller.served = false;
		controller.animationTarget.CrossFade (  "serveIdle", 0.2f , PlayMode.StopAll);
		// The same draws and chances as the deuce reset, with z mirrored. The first case (chance
		// 25%) puts the AI at x ≥ 34 and z from -12 to -9.
		if ( !(Random.value < 0.25f) ) {
			if ( !(Random.value < 0.5f) ) {
				if ( !(Random.value < 0.75f) ) {
					controller.simpleAItransform.position = new Vector3(  ( 34 - ( Random.value * 4 ) ), 0.1f, ( -9 + ( Random.value * 3 ) ) );
				} else {
					controller.simpleAItransform.position = new Vector3(  ( 34 + ( Random.value * 4 ) ), 0.1f, ( -9 + ( Random.value * 3 ) ) );
				}
			} else {
				controller.simpleAItransform.position = new Vector3(  ( 34 - ( Random.value * 4 ) ), 0.1f, ( -9 - ( Random.value * 3 ) ) );
			}
		} else {
			controller.simpleAItransform.position = new Vector3(  ( 34 + ( Random.value * 4 ) ), 0.1f, ( -9 - ( Random.value * 3 ) ) );
		}
		// The player and tap plane take their z from playerAdPositionZ instead of
		// playerDeucePositionZ.
		controller.playerCharacterTransform.position = new Vector3 ( -34.6f , 0.1f, controller.playerAdPositionZ.z);
		controller.tapPlaneTransform.position = new Vector3 ( -34.6f , 0.5f, controller.playerAdPositionZ.z);
		controller.serveMode = true;
		playerFacingAngle = 90;
		playerEulerAngles = controller.playerCharacterTransform.localEulerAngles;
		playerEulerAngles.y = playerFacingAngle;
		controller.playerCharacterTransform.localEulerAngles = playerEulerAngles;
		aiFacingAngle = 270;
		aiEulerAngles = controller.simpleAItransform.localEulerAngles;
		aiEulerAngles.y = aiFacingAngle;
		controller.simpleAItransform.localEulerAngles = aiEulerAngles;
		controller.tossed = false;
		controller.aiReturning = true;
		controller.ballBounced = false;
		controller.playerBallBounced = false;
		controller.aiBallBounced = false;
		controller.playerRacquetTransform.localPosition = new Vector3 ( 0.282f , -0.286f, 0.141f);
		controller.playerRacquetTransform.localEulerAngles = new Vector3 ( 2.72f , 169.7f, 99.5f);
		controller.aiRacquetTransform.localPosition = new Vector3 ( 0.194f , -0.191f, 0.07f);
		controller.aiDistanceFromBall = 1000;
		controller.playerDistanceFromBall = 1000;
		controller.aiMovementIndex = 0;
		controller.aiIdleAfterStroke ();
		if ( controller.aiRacquetPrepped ) {
			controller.animationTargetAI.Stop ();
		}
		controller.aiRacquetPrepped = false;
		controller.aiWalk.layer = 0;
		controller.aiStrutWalk.layer = 0;
		controller.animationTargetAI.CrossFade (  "runPrep", 0.7f , PlayMode.StopSameLayer);
		controller.countQueues = checked(controller.countQueues + 1);
		controller.aiRunPrep.speed = 0.885f;
		controller.resetAIstrokes ();
		controller.resetPlayerStrokes ();
		controller.aiStrokeComplete = false;
		controller.playerStrokeComplete = false;
		controller.playerBallLandingTransform.position = controller.playerCharacterTransform.position + new Vector3 ( 0f , 0.5f, 0f);
		controller.playerCoarseMoveTarget = controller.playerBallLandingTransform.position;
		controller.ballLandingTransform.position = controller.simpleAItransform.position + new Vector3 ( 0f , 0.5f, 0f);
		controller.aiCoarseMoveTarget = controller.ballLandingTransform.position;
		controller.displayScore ();
		controller.matchLaunch = false;
		controller.isLet = false;
		controller.hitNetWinner = false;
		if ( controller.controlsIndex == 0 ) {
			controller.flatShotButton.SetActiveRecursively( true );
			controller.preventDpad = false;
			controller.dPadDirVector = Vector2.zero;
		}
		if ( controller.controlsIndex == 1 || controller.controlsIndex == 2 ) {
			controller.moveRightButtonHiRes.SetActiveRecursively( true );
			controller.moveLeftButtonHiRes.SetActiveRecursively( true );
		}
		// As in the deuce reset, AI-against-AI play waits 1.5 seconds and then starts autoServe
		// from case 2.
		if ( controller.isTestAIvsAI ) {
			return Yield( 2, new WaitForSeconds( 1.5f ) );
		}
		break;
	case 2:
		controller.StartCoroutine_Auto( controller.autoServe () );
		break;
	case 1:
		return false;
	}

	if ( !controller.changingSides ) {
		controller.hideAd ();
	}
	// Moves to state 1 and ends the run in the same call.
	YieldDefault( 1 );
	return false;
}

}

}
}
