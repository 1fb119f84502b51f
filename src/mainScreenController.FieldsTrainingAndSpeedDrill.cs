/*
 * Runs the training drills of the tennis game and holds the controller state they share with the
 * rest of the game. trainNow1 picks the drill and its level into trainingIndex, spends a credit
 * unless the drill is paid for, saves, and starts the screen transition. For the speed drill,
 * intializePlayerSpeedTraining resets the point state and starts launchPlayerSpeedTraining, which
 * shows the instruction and arms the countdown. Each frame, updateTraining turns that countdown
 * into a startTraining call, then runs the drill clocks and the ball machine and checks for an
 * accuracy win. Each target reached calls switchSpeedTarget, and the eighth call starts
 * speedTrainingSuccess, which raises the skill, saves and leaves through trainingNoFunction;
 * trainingPointOver decides what follows a dead ball in the serve and accuracy drills.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public partial class mainScreenController : MonoBehaviour
{
	/// <summary>
	/// The player's Animation component. Drill setup crossfades it to "serveIdle" and a win
	/// crossfades it to "rallying_1"; the AI's component is stopped at setup only when its racquet
	/// was prepped.
	/// </summary>
	public Animation animationTarget;
	public Animation animationTargetAI;
	/// <summary>
	/// Counts drill setups: intializePlayerSpeedTraining adds one each time, as checked arithmetic,
	/// so an overflow throws instead of wrapping.
	/// </summary>
	public  int countQueues;
	/// <summary>
	/// intializePlayerSpeedTraining resets this distance and aiDistanceFromBall to 1000 on each
	/// setup.
	/// </summary>
	public  float playerDistanceFromBall;
	public  float aiDistanceFromBall;
	public  bool aiHaveStrategy;
	public  bool isSliceAI;
	public  bool isLobAI;
	public  bool isDropshotAI;
	public  bool isTopspinAI;
	public  bool aiReturning;
	public  bool serveMode;
	public  bool served;
	/// <summary>
	/// intializePlayerSpeedTraining resets this index and aiMovementIndex to 0, each just before
	/// the matching idle-after-stroke call.
	/// </summary>
	public  int playerMovementIndex;
	public  int aiMovementIndex;
	public  bool playerStrokeComplete;
	public  bool aiStrokeComplete;
	/// <summary>
	/// The skill fields hold the level won in each drill: 0 means untrained, and a speed win stores
	/// trainingIndex here (1 or 2). trainNow1 reads each skill: 0 always gives the level-1 drill,
	/// and a nonzero skill gives level 2 only once tiersIndex is 6 or more.
	/// </summary>
	public  int playerPowerSkill;
	public  int playerSpinSkill;
	public  int playerSpeedSkill;
	public  int playerServeSkill;
	public  int playerAccuracySkill;
	public  Transform simpleAItransform;
	/// <summary>
	/// trainNow1 sets this to 1002 just before it starts transitionManager, which leaves the
	/// training page for the chosen drill.
	/// </summary>
	public  int transitionIndex;
	public  Vector3 aiCoarseMoveTarget;
	public  bool ballBounced;
	public  Transform ballLandingTransform;
	public  Transform playerCharacterTransform;
	public  float resolutionFactorWidth;
	public  float resolutionFactorHeight;
	public  bool tossed;
	public  Transform playerRacquetTransform;
	public  Transform playerBallLandingTransform;
	public  bool aiRacquetPrepped;
	public  GameObject optionsSpriteHiRes;
	public  Vector3 courtTapLocation;
	public  Transform tapPlaneTransform;
	/// <summary>
	/// Animation state for the level-up move; speedTrainingSuccess puts it on layer 2 at speed 0.8
	/// and rewinds it to time 0.
	/// </summary>
	public  AnimationState playerLevelUp;
	public  AnimationState aiRunPrep;
	public  AnimationState aiWalk;
	public  AnimationState aiStrutWalk;
	public  bool isSlice;
	public  bool isLob;
	public  bool isDropshot;
	/// <summary>
	/// Together with loadTraining, this blocks trainNow1 from buying a drill while a level is
	/// already launched.
	/// </summary>
	public  bool levelLaunched;
	public  Vector3 playerCoarseMoveTarget;
	public  bool netHit;
	public  bool netCord;
	public  bool pointEnded;
	public  bool windingUp;
	public  int playerPositionsIndex;
	public  bool is2Fingers;
	public  bool aiStretched;
	public  bool aiMovementOverride;
	public  bool aiDidntReach;
	public  bool playerStretched;
	public  bool playerMovementOverride;
	public  bool playerDidntReach;
	public  bool doubleCheckedStroke;
	public  bool doubleCheckedStrokeAI;
	public  bool playerLostPoint;
	public  bool needServeCall;
	public  bool serveIn;
	public  bool serveCalledOut;
	public  bool gameOver;
	public  bool playerBallBounced;
	public  bool aiBallBounced;
	public  bool startDestroyBallTimer;
	public  float destroyBallTimer;
	public  bool forceDestroyBall;
	public  bool playerOverhead;
	public  GameObject messageToUser;
	public  GameObject messageToUser2;
	public  GameObject messageToUser3;
	public  GameObject speedTrainingHiRes;
	public  GameObject trainButtonHiRes;
	public  GameObject powerTrainingHiRes;
	public  bool isSpeedTraining;
	public  bool isPowerTraining;
	/// <summary>
	/// The drill and its level as one code: 1 and 2 for speed, 11 and 12 for power, 21 and 22 for
	/// serve, 31 and 32 for topspin, 41 and 42 for accuracy. Level 1 ends in 1, and level 2 ends in
	/// 2. updateTraining, startTraining and trainingPointOver all branch on this value.
	/// </summary>
	public  int trainingIndex;
	/// <summary>
	/// trainNow1 sets this once a drill is bought, and its guard refuses a second purchase while it
	/// is set.
	/// </summary>
	public  bool loadTraining;
	/// <summary>
	/// startTraining sets this when a drill begins, and intializePlayerSpeedTraining and
	/// speedTrainingSuccess clear it.
	/// </summary>
	public  bool trainingOn;
	/// <summary>
	/// When set, updateTraining adds frame time to countdownTimer and compares the whole seconds
	/// gone with countdownTime. It is cleared when the count reaches 0.
	/// </summary>
	public  bool countdownToStart;
	public  float countdownTimer;
	/// <summary>
	/// When set, updateTraining adds frame time to speedTimer, and at the drill's limit it clears
	/// this flag and ballMachineEnabled and calls the drill's failure method.
	/// </summary>
	public  bool speedTimerEnabled;
	public  float speedTimer;
	/// <summary>
	/// The whole seconds left in the countdown, countdownTime less the whole seconds gone. Setup
	/// parks it at 100 until launchPlayerSpeedTraining arms the countdown.
	/// </summary>
	public  int countdown;
	/// <summary>
	/// The speed targets reached so far. Setup resets it to 0, switchSpeedTarget adds one per
	/// target, and the drill is won when it reaches 8.
	/// </summary>
	public  int numTargets;
	public  GameObject speedTarget1;
	public  GameObject speedTarget2;
	public  GameObject speedTarget3;
	public  GameObject speedTarget4;
	public  GameObject speedTarget5;
	public  GameObject speedTarget6;
	public  GameObject speedTarget7;
	public  GameObject speedTarget8;
	public  GameObject speedTarget9;
	/// <summary>
	/// The number (1 to 9) of the speedTarget object now lit. switchSpeedTarget copies it into
	/// lastTarget so that the next pick can avoid the same object.
	/// </summary>
	public  int currentTarget;
	public  int lastTarget;
	/// <summary>
	/// A short lock in switchSpeedTarget: it is set on entry and cleared 0.25 s later, so a target
	/// touched over several frames counts once.
	/// </summary>
	public  bool targetTriggerred;
	/// <summary>
	/// The countdown's length in seconds; launchPlayerSpeedTraining sets it to 4.
	/// </summary>
	public  int countdownTime;
	/// <summary>
	/// speedTrainingSuccess sets this, and intializePlayerSpeedTraining clears it.
	/// </summary>
	public  bool trainingSuccess;
	public  GameObject serveTrainingHiRes;
	/// <summary>
	/// trainNow1 puts the credits label back only while this is still set after its 3 s message,
	/// and launchNextTraining clears it.
	/// </summary>
	public  bool isTrainingPage;
	public  bool isServeTraining;
	/// <summary>
	/// trainNow1 compares this with 6: below 6, every drill is bought at level 1 whatever the
	/// skill.
	/// </summary>
	public  int tiersIndex;
	/// <summary>
	/// Credits spent by trainNow1, one for each drill bought while isTrainingPaidFor is false. A
	/// purchase is only reached with credits above 0 or the drill already paid for, so a single
	/// purchase never takes the count below 0.
	/// </summary>
	public  int trainingCredits;
	/// <summary>
	/// The PaidFor fields record the level (1 or 2) that trainNow1 last charged a credit for in
	/// each drill; they are stored by the saveGame call that follows.
	/// </summary>
	public  int serveTrainingPaidFor;
	public  int speedTrainingPaidFor;
	public  int powerTrainingPaidFor;
	public  int topspinTrainingPaidFor;
	public  int accuracyTrainingPaidFor;
	/// <summary>
	/// trainNow1 reads this right after its trainingPaidFor() call. When it is true, the drill
	/// starts without spending a credit and without touching the PaidFor fields.
	/// </summary>
	public  bool isTrainingPaidFor;
	public  GameObject topspinTrainingHiRes;
	public  bool isTopspinTraining;
	public  GameObject accuracyTrainingHiRes;
	public  bool isAccuracyTraining;
	/// <summary>
	/// The level-2 flags select the same drill branches in trainNow1 as their level-1 flags; the
	/// level bought still depends on the skill and on tiersIndex.
	/// </summary>
	public  bool isSpeed2Training;
	public  bool isServe2Training;
	public  bool isPower2Training;
	public  bool isTopspin2Training;
	public  bool isAccuracy2Training;
	public  GameObject GUIcamera;
	/// <summary>
	/// Localized label images are placed from the GUI camera's position in multiples of
	/// screenWidth, and this factor sets their horizontal offset.
	/// </summary>
	public  float screenAspectFactor;
	public  float screenWidth;
	/// <summary>
	/// Selects the text path: 0 and 3 set English and French strings on the GUIText objects, while
	/// 1, 2 and 4 blank those strings and instantiate the Japanese, Korean or Chinese label prefab
	/// from Resources. This order matches languageNames.
	/// </summary>
	public  int languageIndex;
	/// <summary>
	/// The one localized credits label on screen. Each path that creates a new label destroys the
	/// current one first, so labels do not pile up.
	/// </summary>
	public  GameObject trainingCreditsText;
	public  GameObject tapTheCourtText;
	public  GameObject levelUpText;
	public  GameObject trainingTipText;
	public  GameObject trainingTipTextB;
	public  GameObject swipeAtPinsText;
	public  GameObject curvedSwipeText;
	public  GameObject serveTrainingText;
	public  GameObject keepBallInText;
	public  GameObject accuracySkillSprite1;
	public  GameObject accuracySkillSprite2;
	public  bool ace;
	public  PackedSprite activePowerMeterSprite;
	public  PackedSprite activeServeMeterSprite;
	public  Transform activeTargetTransform;
	public  bool adsEnabled;
	public  int adsEnabledIndex;
	public  GameObject advancedBox;
	public  GameObject advancedButtonHiRes;
	public  int aiAccuracySkill;
	public  int aiAgressiveRating;
	public  Vector3 aiBallHitPosition;
	public  Vector3 aiCenteringTarget;
	public  GameObject AIcolliderObject;
	public  Transform AIcolliderTransform;
	public  bool aiDontReact;
	public  int aiDropshotSkill;
	public  int aiFollowThroughIndex;
	public  AnimationState aiForehandFullLow;
	public  int aiGameScore;
	public  bool aiGetintoNet;
	public  bool aiIdleAnimation;
	public  int aiIndex;
	public  int aiLobSkill;
	public  string aiName;
	public  int AIpower;
	public  int aiPowerSkill;
	public  GameObject aiRacquet;
	public  Transform aiRacquetTransform;
	public  bool aiReacting;
	public  int aiScore;
	public  float aiSpeed;
	public  int aiSpeedSkill;
	public  int aiSpinSkill;
	public  int aiTennisScore;
	public  GameObject AIvsAIbuttonHiRes;
	public  GameObject ambienceAudioSource;
	public  Animation animState;
	public  bool announced;
	public  GameObject applauseAudio;
	public  GameObject applauseAudio2;
	public  bool assistedRun;
	public  float assistedRunThresh = 1.5f; // set in the scene: as near along z as ballIntersect lets the run target be before it corrects it (1.5)
	public  GameObject audioSource1;
	public  GameObject audioSource3;
	public  float b1;
	public  float b2;
	public  bool backgroundCreated;
	public  GameObject backgroundSprite;
	public  bool backToHelp1Selected;
	public  float ballIntersectZ;
	public  GameObject ballIsInHiRes;
	public  GameObject ballIsOutHiRes;
	public  int ballLandingCount;
	public  int ballLandingPlayerCount;
	public  GameObject ballMachine;
	/// <summary>
	/// Set by startTraining for the machine drills and cleared with the drill clock, which stops
	/// the firing in updateTraining.
	/// </summary>
	public  bool ballMachineEnabled;
	/// <summary>
	/// updateTraining adds one to this on each frame while the machine is on and the drill isn't
	/// over, and calls fireBallMachine from 150 on.
	/// </summary>
	public  int ballMachineTimer;
	public  GameObject ballMarker;
	public  Vector3 ballMarkerPosition;
	public  TrailRenderer ballTrail;
	public  GameObject beginnerBox;
	public  GameObject blueTennisCourt;
	public  GameObject bounceMarkerButtonHiRes;
	public  int bounceMarkerIndex;
	public  GameObject bounceMarkerText;
	public  GameObject bowlingPin1;
	public  GameObject bowlingPin2;
	public  GameObject bowlingPin3;
	public  bool bringInMenu;
	public  GameObject button1;
	public  int button1Distance;
	public  Vector3 button1TargetPosition;
	public  GameObject button2;
	public  int button2Distance;
	public  Vector3 button2TargetPosition;
	public  GameObject button3;
	public  int button3Distance;
	public  Vector3 button3TargetPosition;
	public  GameObject buyNowButton;
	public  GameObject cameraAngleButton;
	public  int cameraAngleIndex;
	public  GameObject cameraAngleText;
	public  GameObject cameraSpriteHiRes;
	public  bool canBill;
	public  GameObject cancellingPurchaseText;
	public  bool captureChallengeData;
	public  GameObject careerAd;
	public  GameObject careerButtonHiRes;
	public  GameObject careerDudeShadow;
	public  GameObject careerFireworks;
	public  GameObject careerMan;
	public  Transform careerManTransform;
	public  GameObject careerManTrophy;
	public  Transform careerManWristTransform;
	public  GameObject careerNumber1Particles;
	public  GameObject careerRacquet;
	public  Transform careerRacquetTransform;
	public  bool careerSelected;
	public  GameObject careerStatusText;
	public  GameObject challengeCallText;
	public  GameObject challengeCallTextB;
	public  bool challengeDisabled;
	public  bool challengeEnabled;
	public  GameObject challengeNoHiRes;
	public  bool challengeOver;
	public  bool challengeRequestInvoked;
	public  bool challengeTimerEnabled;
	public  GameObject challengeYesHiRes;
	public  bool challengingPlayerShot;
	public  bool changingSides;
	public  GameObject chineseButton;
	public  GameObject chineseFlag;
	public  float chipChargeRisk;
	public  GameObject chooseLevelText;
	public  int clocksSinceHit;
	public  bool comingFromTraining;
	public  GameObject competeButtonHiRes;
	public  GameObject confirmResetText;
	public  GameObject continueMatchButtonHiRes;
	public  int controlsIndex = 0; // set in the scene: the d-pad and flat-shot button, the scheme intializePlayerServeDuece shows for 0
	public  GameObject copyrightSpriteHiRes;
	public  GameObject creditParticle;
	public  string[] creditsArray = {"Sample Studio 2011"}; // set in the scene: the credits' lines, the studio line the intro shows
	public  int creditsArraySize = 1; // set in the scene: the lines of creditsArray that roll
	public  GameObject creditsBox;
	public  GameObject creditsButtonHiRes;
	public  bool creditsScreenSelected;
	public  GameObject creditsScreenText;
	public  GameObject currentRankText;
	public  GameObject debugOnScreen;
	public  bool didShowDifficultyAlert;
	public  int difficultyIndex;
	public  GameObject difficultySettingButton;
	public  GameObject difficultyText;
	public  GameObject directLight;
	public  float distanceFromTap;
	public  Transform dPadBaseTransform;
	public  Vector2 dPadDirVector;
	public  Transform dPadTransform;
	public  int drawSlot2AI;
	public  int drawSlot3AI;
	public  int drawSlot4AI;
	public  int drawSlot5AI;
	public  int drawSlot6AI;
	public  int drawSlot7AI;
	public  int drawSlot8AI;
	public  float dropShotChargeRisk;
	public  float dropShotRisk;
	public  GameObject dudeBox;
	public  bool enablePowerTimer;
	public  bool enableServeTimer;
	public  GameObject englishButton;
	public  GameObject englishFlag;
	public  GameObject exitAppButton;
	public  GameObject exitButtonHiRes;
	public  bool exitSelected;
	public  bool faceOpponent;
	public  bool fadeApplauseEnabled;
	public  bool fadeInIntro;
	public  bool fadeOutEnabled;
	public  GameObject fadeInPlane;
	public  GameObject featuresText;
	public  GameObject featuresTextB;
	public  GameObject featuresTextC;
	public  GameObject featuresTextD;
	public  GameObject featuresTextE;
	public  GameObject featuresTextF;
	public  GameObject featuresTextG;
	public  GameObject finalist1;
	public  GameObject finalist2;
	public  int finalSlot2AI;
	public  GameObject fingerSwipe1;
	public  GameObject flag;
	public  GameObject flag1;
	public  GameObject flag2;
	public  GameObject flagpole1;
	public  GameObject flagpole2;
	public  float flatRisk;
	public  GameObject flatShotButton;
	public  GameObject flatSwipeHiRes;
	public  GameObject flatSwipeSprite;
	public  GameObject flatSwipeText;
	public  GameObject flatSwipeTextB;
	public  int fontIndex;
	public  GameObject foostepsAudio;
	public  GameObject foostepsAudioAI;
	public  GameObject frenchButton;
	public  GameObject frenchFlag;
	public  bool fullGameUnlocked;
	public  bool gamePaused;
	public  GameObject gamePlayText;
	public  GameObject gamePlayTextB;
	public  bool gamePrefsSelected;
	public  GameObject gamePrefsText;
	public  int gamesPerSet;
	public  GameObject germanButton;
	public  GameObject germanFlag;
	public  bool getBallLanding;
	public  bool getBallLandingPlayer;
	public  bool goBackSelected;
	public  GameObject goBackSpriteHiRes;
	public  float gravityForce;
	public  int gravityStartClockCount;
	public  int gravityStopClockCount;
	public  GameObject guiHiRes;
	public  bool hasSwiped;
	public  GameObject havePurchasedAlreadyText;
	public  GameObject havePurchasedAlreadyTextB;
	public  GameObject helpScreen1ButtonHiRes;
	public  GameObject helpScreen2ButtonHiRes;
	public  bool helpScreen2Selected;
	public  GameObject helpScreenButtonHiRes;
	public  bool helpScreenSelected;
	public  GameObject helpScreenText;
	public  GameObject helpTextGui1;
	public  GameObject helpTextGui2;
	public  GameObject helpTextGui3;
	public  GameObject helpTextGui4;
	public  GameObject helpTextGui5;
	public  GameObject helpTextGui6;
	public  Font hiResFont;
	public  Material hiResFontMaterial;
	public  Material hiResFontMaterial2;
	public  Material hiResFontMaterialChinese;
	public  Material hiResFontMaterialChinese2;
	public  Material hiResFontMaterialJapan;
	public  Material hiResFontMaterialJapan2;
	public  Material hiResFontMaterialKorean;
	public  Material hiResFontMaterialKorean2;
	public  bool hitNetWinner;
	public  int inAppIndex;
	public  float initialBallHeight = 4.75f; // set in the scene: the height strokes meet the ball, that of the AI's collider in optimizeRoutine (4.75)
	public  GameObject instantAdvancedButtonHiRes;
	public  bool instantAdvancedSelected;
	public  GameObject instantBeginnerButtonHiRes;
	public  bool instantBeginnerSelected;
	public  GameObject instantIntermediateButtonHiRes;
	public  bool instantIntermediateSelected;
	public  bool instantPlaySelected;
	public  GameObject instantPlayText;
	public  GameObject instructions1ButtonHiRes;
	public  GameObject instructions2ButtonHiRes;
	public  GameObject instructionsButtonHiRes;
	public  bool instructionsSelected;
	public  GameObject intermediateBox;
	public  GameObject intermediateButton2HiRes;
	public  GameObject introStadium;
	public  GameObject introSunFlare;
	public  bool isBeginner;
	public  bool isCareer;
	public  bool isCareerHome;
	public  bool isCareerManInstanced;
	public  bool isCreditsScreen;
	public  bool isDefensiveLobAI;
	public  bool isDeploying = true; // set in the scene: a shipped build (false shows the developer menu)
	public  float isFlatHitter;
	public  bool isFullGame = false; // set in the scene: the lite build, which sells the full game in the pro shop
	public  bool isGamePrefs;
	public  bool isHelpScreen;
	public  bool isHelpScreen2;
	public  bool isInstantPlay;
	public  bool isInstructions;
	public  bool isInstructions2;
	public  bool isIntro;
	public  bool isIpad = false; // set in the scene: a phone
	public  bool isIpad2 = false; // set in the scene: a phone
	public  bool isLet;
	public  int isMatchGoingIndex;
	public  bool isMusicOn;
	public  bool isNook = false; // set in the scene: a phone
	public  bool isOptimizedYet;
	public  bool isOptions;
	public  bool isOptionsScreen;
	public  bool isPlayerServe;
	public  bool isPlayerServeLast;
	public  bool isPlayerTurn;
	public  bool isProShop;
	public  float isSlicer;
	public  bool isSpinTraining;
	public  bool isTestAIvsAI = false; // set in the scene: no AI-against-AI test
	public  bool isTestHits;
	public  bool isTestRally;
	public  float isTopspinner;
	public  bool isTournament;
	public  int isTournamentGoingIndex;
	public  bool isTraining;
	public  bool isWeakerDevice = false; // set in the scene: a phone strong enough for the shadowed models
	public  GameObject japaneseButton;
	public  GameObject japaneseFlag;
	public  GameObject koreanButton;
	public  GameObject koreanFlag;
	public  GameObject languageButton;
	public  int languageSelected;
	public  bool languageSelectSelected;
	public  GameObject languageSelectSprite;
	public  GameObject languageSelectText;
	public  int lastTournamentIndex;
	public  LineRenderer lineRenderer;
	public  GameObject loadingProductText;
	public  bool loadMatchRequested;
	public  GameObject logo;
	public  Font loResFont;
	public  float m2;
	public  GameObject mainCamera;
	public  Camera mainCameraAccess;
	public  Vector3 mainCameraOffset;
	public  bool matchLaunch;
	public  bool maxServe;
	public  GameObject menuMan;
	public  GameObject messageToUser4;
	public  Font midResFont;
	public  float minSwipeDist;
	public  bool modelsAreRotated;
	public  GameObject moreGUItext;
	public  GameObject moveLeftButtonHiRes;
	public  GameObject movementText;
	public  GameObject movementTextB;
	public  GameObject moveRightButtonHiRes;
	public  bool movingLeft;
	public  bool movingRight;
	public  bool needAutoTap;
	public  bool newCareer;
	/// <summary>
	/// The accuracy drill's hits, reset to 0 by startTraining; updateTraining starts the win at 15
	/// for level 41 or 21 for level 42.
	/// </summary>
	public  int numHits;
	/// <summary>
	/// Serves left in the serve drill; trainingPointOver takes one per dead ball and picks the next
	/// side of the court from what remains.
	/// </summary>
	public  int numServes;
	public  GameObject optionsButton;
	public  bool optionsScreenSelected;
	public  GameObject optionsScreenText;
	public  GameObject optionsTitleHiRes;
	public  bool paused;
	public  GameObject pausedText;
	public  bool pauseSelected;
	public  bool pin1down;
	public  bool pin2down;
	public  bool pin3down;
	public  bool pin4down;
	public  bool pin5down;
	public  bool pin6down;
	public  int playedCareerYetIndex;
	public  bool playedYet;
	public  Vector3 playerAdPositionZ = new Vector3(0, 0, 2.6f); // set in the scene: the ad-court serving spot of the serve drill (playerServeTrainingAd, z 2.6)
	public  AnimationState playerCelebrate1;
	public  int playerChallenges;
	public  Vector3 playerDeucePositionZ = new Vector3(0, 0, -2.6f); // set in the scene: the deuce-court serving spot of the serve drill (playerServeTrainingDuece, z -2.6)
	public  bool playerDontReact;
	public  int playerDropshotSkill;
	public  int playerGameScore;
	public  bool playerHitForehand;
	public  bool playerIdleAnimation;
	public  int playerIndex;
	public  bool playerJustWon;
	public  Transform playerLeftShoulderTransform;
	public  int playerLobSkill;
	public  AnimationState playerLookAround2;
	public  GameObject playerRacquet;
	public  int playerRanking;
	public  Transform playerRightShoulderTransform;
	public  int playerScore;
	public  float playerSpeed;
	public  int playerTennisScore;
	public  AnimationState playerWalk;
	public  bool playerWinsTournament;
	public  GameObject playFromInstructionsHiRes;
	public  bool playFromSelected;
	public  bool playingInstructions;
	public  int playInstructionsIndex;
	public  GameObject playMatchButtonHiRes;
	/// <summary>
	/// Marks a ball as in play. startTraining and each machine shot set it, and trainingPointOver
	/// clears it.
	/// </summary>
	public  bool pointOn;
	public  GameObject position1;
	public  GameObject position2;
	public  GameObject position3;
	public  GameObject position4;
	public  GameObject position5;
	public  GameObject position6;
	public  GameObject position7;
	public  GameObject position8;
	public  float powerMeterTimer;
	public  GameObject powerSkillSprite1;
	public  GameObject powerSkillSprite2;
	public  float powerX;
	public  GameObject prefsButtonHiRes;
	public  bool preventDpad;
	public  GameObject proShopButton;
	public  GameObject proShopButtonTranslated;
	public  bool proShopSelected;
	public  GameObject proShopText;
	public  GameObject purchasedAlreadyText;
	public  GameObject purchaseFailedText;
	public  GameObject purchasingText;
	public  GameObject quickPlayButton;
	public  bool racquetPrepped;
	public  GameObject rallyButtonHiRes;
	public  bool rankParticlesGrow;
	public  bool renderLineEnabled;
	public  GameObject repeatParticle;
	public  GameObject replayAd;
	public  bool replayingMatch;
	public  GameObject replayMatchNoButtonHiRes;
	public  GameObject replayMatchText;
	public  GameObject replayMatchYesButtonHiRes;
	public  GameObject resetGameButtonHiRes;
	public  GameObject resetNoButtonHiRes;
	public  bool resetNoSelected;
	public  bool resettingCamera;
	public  bool resettingCareer;
	public  bool resettingGame;
	public  GameObject resettingGameWarningText;
	public  bool resettingTraining;
	public  GameObject resetYesButtonHiRes;
	public  bool resetYesSelected;
	public  float resolutionFactorAverage;
	public  GameObject restoreFailedText;
	public  GameObject restorePurchasesButton;
	public  GameObject restoringText;
	public  int revealChallengesIndex;
	public  bool revealingChallenges;
	public  float riskChargeRisk;
	public  bool rotateTrophy;
	public  GameObject runModeButtonHiRes;
	public  int runModeIndex;
	public  GameObject runModeText;
	public  GameObject scoreboardGUI;
	public  GameObject scoreBoardText;
	public  GameObject scoreBoardText2;
	public  GameObject scoreBoardText3;
	public  float screenAverage;
	public  float screenHeight;
	public  bool selectedOneLanguage;
	public  GameObject selectSkillText;
	public  GameObject semifinalist1;
	public  GameObject semifinalist2;
	public  GameObject semifinalist3;
	public  GameObject semifinalist4;
	public  int semifinalSlot2AI;
	public  int semifinalSlot3AI;
	public  int semifinalSlot4AI;
	public  bool sendToMidCourt;
	public  int serveIndex;
	public  float serveMeterTimer;
	public  GameObject serveSkillSprite1;
	public  GameObject serveSkillSprite2;
	public  bool serveSwipe;
	public  GameObject serveSwipeSprite;
	public  GameObject serveTarget1;
	public  GameObject serveTarget2;
	public  GameObject serveTarget3;
	public  GameObject serveTarget4;
	public  GameObject serveTarget5;
	public  GameObject serveTarget6;
	public  bool serveTrainingBounced;
	public  float serveVolleyRisk;
	public  GameObject settingsText;
	public  GameObject settingsTextB;
	public  GameObject settingsTextC;
	public  GameObject settingsTextD;
	public  GameObject shotTimer;
	public  Material skyboxMat;
	public  GameObject sliceSwipeSprite;
	public  GameObject sliceSwipeText;
	public  bool smashIt;
	public  GameObject soundTrackSource;
	public  GameObject spanishButton;
	public  GameObject spanishFlag;
	public  GameObject speedSkillSprite1;
	public  GameObject speedSkillSprite2;
	public  float spinRisk;
	public  bool stopRunning;
	public  Transform strokeChooseTransform;
	public  GameObject swipeShotsText;
	public  Vector3 swipeStartPos;
	public  Vector3 swipeBeganPos;
	public  Vector3 swipeEndPos;
	public  Vector3 swipeMovedSum;
	public  int dPadFingerId = -1;
	public  int targetIndex;
	public  GameObject tennisBall1;
	public  bool tennisBall1Active;
	public  Transform tennisBall1Transform;
	public  GameObject tennisBallPrefabIphone;
	public  bool testAIselected;
	public  bool testAIvsAIselected;
	public  GameObject testButtonsHiRes;
	public  bool testHitsSelected;
	public  bool testRallySelected;
	public  GameObject textBox;
	public  GameObject textBoxText;
	public  GameObject textBoxText2;
	public  GameObject textBoxText3;
	public  bool toggleTargets;
	public  GameObject topspin2SwipeHiRes;
	public  int topspinAI;
	public  bool topspinOverride;
	public  GameObject topspinShotButton;
	public  GameObject topspinSkillSprite1;
	public  GameObject topspinSkillSprite2;
	public  GameObject topspinSwipeHiRes;
	public  GameObject topspinSwipeSprite;
	public  GameObject topspinSwipeText;
	public  GameObject topspinSwipeTextB;
	public  GameObject toServeText;
	public  GameObject toServeTextB;
	public  GameObject toServeTextC;
	public  GameObject toStrokeText;
	public  GameObject toStrokeTextB;
	public  GameObject toStrokeTextC;
	public  GameObject tournamentDrawSprite;
	public  int tournamentIndex;
	public  GameObject tournamentName;
	public  string tournamentNameText;
	public  int tournamentRound;
	public  GameObject trainingButtonHiRes;
	public  GameObject trainingNoButtonHiRes;
	public  bool trainingRequested;
	public  bool trainingShotIn;
	public  GameObject trainingYesButtonHiRes;
	public  GameObject trophy;
	public  GameObject tryAgainSprite;
	public  GameObject twoFingersText;
	public  GameObject unableToLoadText;
	public  GameObject unableToLoadTextB;
	public  GameObject unableToLoadTextC;
	public  GameObject useTopspinText;
	public  bool waitForBall;
	public  bool wasTopspinHit;
	public  GameObject wouldLikeSpriteHiRes;
	// The label children's language suffixes, by languageIndex 0 to 4 (hideOtherLanguages).
	public static readonly string[] languageNames = {"English", "Japanese", "Korean", "French", "Chinese"};
	/// <summary>
	/// Buys and starts the selected drill, or shows a "more credits" message. With credits or a
	/// paid drill, and nothing loading or launched, it sets trainingIndex for each selected drill,
	/// charges a credit when unpaid, hides the drill buttons, saves and ends. Otherwise, with
	/// credits at exactly 0, it shows the localized message for 3 s and then the credit count
	/// again.
	/// </summary>
	public virtual IEnumerator trainNow1()
	{
		// Runs first because every branch below reads isTrainingPaidFor.
		trainingPaidFor();
		// A repeat tap while a drill is loading or a level is launched buys nothing here; it only
		// reaches the credits message when credits are 0.
		if (!(loadTraining)
			&& !(levelLaunched))
		{
			if (trainingCredits > 0
				|| isTrainingPaidFor)
			{
				loadTraining = true;
				if (isSpeedTraining
					|| isSpeed2Training)
				{
					// The two tests are exact opposites, so exactly one level is picked. Skill 0
					// gives index 1 at any tier, skill 1 with tiersIndex 5 gives 1 again, and
					// skill 1 with tiersIndex 6 gives 2. The power, serve, topspin and accuracy
					// blocks below follow the same rule.
					if (playerSpeedSkill == 0
						|| tiersIndex < 6)
					{
						trainingIndex = 1;
						if (!(isTrainingPaidFor))
						{
							// Reached only when isTrainingPaidFor is false, so the outer test
							// ensured at least one credit; the PaidFor value notes the level the
							// credit went to.
							trainingCredits = checked(trainingCredits - 1);
							speedTrainingPaidFor = 1;
						}
					}
					if (playerSpeedSkill != 0
						&& tiersIndex >= 6)
					{
						trainingIndex = 2;
						if (!(isTrainingPaidFor))
						{
							trainingCredits = checked(trainingCredits - 1);
							speedTrainingPaidFor = 2;
						}
					}
				}
				if (isPowerTraining
					|| isPower2Training)
				{
					if (playerPowerSkill == 0
						|| tiersIndex < 6)
					{
						trainingIndex = 11;
						if (!(isTrainingPaidFor))
						{
							trainingCredits = checked(trainingCredits - 1);
							powerTrainingPaidFor = 1;
						}
					}
					if (playerPowerSkill != 0
						&& tiersIndex >= 6)
					{
						trainingIndex = 12;
						if (!(isTrainingPaidFor))
						{
							trainingCredits = checked(trainingCredits - 1);
							powerTrainingPaidFor = 2;
						}
					}
				}
				if (isServeTraining
					|| isServe2Training)
				{
					if (playerServeSkill == 0
						|| tiersIndex < 6)
					{
						trainingIndex = 21;
						if (!(isTrainingPaidFor))
						{
							trainingCredits = checked(trainingCredits - 1);
							serveTrainingPaidFor = 1;
						}
					}
					if (playerServeSkill != 0
						&& tiersIndex >= 6)
					{
						trainingIndex = 22;
						if (!(isTrainingPaidFor))
						{
							trainingCredits = checked(trainingCredits - 1);
							serveTrainingPaidFor = 2;
						}
					}
				}
				if (isTopspinTraining
					|| isTopspin2Training)
				{
					if (playerSpinSkill == 0
						|| tiersIndex < 6)
					{
						trainingIndex = 31;
						if (!(isTrainingPaidFor))
						{
							trainingCredits = checked(trainingCredits - 1);
							topspinTrainingPaidFor = 1;
						}
					}
					if (playerSpinSkill != 0
						&& tiersIndex >= 6)
					{
						trainingIndex = 32;
						if (!(isTrainingPaidFor))
						{
							trainingCredits = checked(trainingCredits - 1);
							topspinTrainingPaidFor = 2;
						}
					}
				}
				if (isAccuracyTraining
					|| isAccuracy2Training)
				{
					if (playerAccuracySkill == 0
						|| tiersIndex < 6)
					{
						trainingIndex = 41;
						if (!(isTrainingPaidFor))
						{
							trainingCredits = checked(trainingCredits - 1);
							accuracyTrainingPaidFor = 1;
						}
					}
					if (playerAccuracySkill != 0
						&& tiersIndex >= 6)
					{
						trainingIndex = 42;
						if (!(isTrainingPaidFor))
						{
							trainingCredits = checked(trainingCredits - 1);
							accuracyTrainingPaidFor = 2;
						}
					}
				}
				// The transition is started before the buttons are hidden and the game saved, all
				// in the same frame.
				transitionIndex = 1002;
				StartCoroutine(transitionManager());
				trainButtonHiRes.SetActiveRecursively(false);
				speedTrainingHiRes.SetActiveRecursively(false);
				powerTrainingHiRes.SetActiveRecursively(false);
				topspinTrainingHiRes.SetActiveRecursively(false);
				accuracyTrainingHiRes.SetActiveRecursively(false);
				serveTrainingHiRes.SetActiveRecursively(false);
				// Saving here stores the spent credit and the PaidFor level before the transition;
				// yield break keeps the credits message below from running.
				saveGame();
				yield break;
			}
		}
		// Only exactly 0 credits gives feedback. A tap that was refused because a drill was
		// already loading, with credits left, shows nothing.
		if (trainingCredits == 0)
		{
			if (languageIndex == 0)
			{
				// English and French write the message into messageToUser3, with the pixel offsets
				// divided by the resolution factors so that the position scales with the screen.
				messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
				messageToUser3.guiText.text = "More Credits required for this training";
			}
			else
			{
				if (languageIndex == 1)
				{
					// Replaces the previous label object with a Japanese image. With screenWidth
					// 1000 it sits 900 units below the GUI camera, at a scale of 0.45, and the
					// GUIText is blanked so the two don't overlap.
					Destroy(trainingCreditsText);
					messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
					messageToUser3.guiText.text = string.Empty;
					trainingCreditsText = (GameObject)(Instantiate(Resources.Load("moreCreditsTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - (screenAspectFactor * 0.01f) * screenWidth, GUIcamera.transform.localPosition.y - (0.90f * screenWidth), 10), Quaternion.Euler(0, 0, 0)));
					trainingCreditsText.transform.localScale = new Vector3((0.45f * screenWidth) / 1000, (0.45f * screenWidth) / 1000, 1);
				}
				else
				{
					if (languageIndex == 2)
					{
						Destroy(trainingCreditsText);
						messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
						messageToUser3.guiText.text = string.Empty;
						trainingCreditsText = (GameObject)(Instantiate(Resources.Load("moreCreditsTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - (screenAspectFactor * 0.01f) * screenWidth, GUIcamera.transform.localPosition.y - (0.92f * screenWidth), 10), Quaternion.Euler(0, 0, 0)));
						trainingCreditsText.transform.localScale = new Vector3((0.45f * screenWidth) / 1000, (0.42f * screenWidth) / 1000, 1);
					}
					else
					{
						if (languageIndex == 3)
						{
							messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
							messageToUser3.guiText.text = "Il vous faut plus de credits";
						}
						else
						{
							if (languageIndex == 4)
							{
								Destroy(trainingCreditsText);
								messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
								messageToUser3.guiText.text = string.Empty;
								trainingCreditsText = (GameObject)(Instantiate(Resources.Load("moreCreditsTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - (screenAspectFactor * 0.01f) * screenWidth, GUIcamera.transform.localPosition.y - (0.92f * screenWidth), 10), Quaternion.Euler(0, 0, 0)));
								trainingCreditsText.transform.localScale = new Vector3((0.55f * screenWidth) / 1000, (0.55f * screenWidth) / 1000, 1);
							}
						}
					}
				}
			}
			// The "more credits" message stays for 3 s, and then the credit count comes back, but
			// only if the player is still on the training page.
			yield return new WaitForSeconds(3);
			if (isTrainingPage)
			{
				if (languageIndex == 0)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
					messageToUser3.guiText.text = "Training Credits: " + trainingCredits;
				}
				else
				{
					if (languageIndex == 1)
					{
						Destroy(trainingCreditsText);
						// The image languages put the number in messageToUser3, shifted right (87,
						// 67 or 57 scaled pixels), and place the "Training Credits" label image
						// beside it.
						messageToUser3.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
						messageToUser3.guiText.text = trainingCredits.ToString();
						trainingCreditsText = (GameObject)(Instantiate(Resources.Load("trainingCreditsTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - (screenAspectFactor * 0.01f) * screenWidth, GUIcamera.transform.localPosition.y - (0.93f * screenWidth), 10), Quaternion.Euler(0, 0, 0)));
						trainingCreditsText.transform.localScale = new Vector3((0.45f * screenWidth) / 1000, (0.45f * screenWidth) / 1000, 1);
					}
					else
					{
						if (languageIndex == 2)
						{
							Destroy(trainingCreditsText);
							messageToUser3.guiText.pixelOffset = new Vector2(67 / resolutionFactorWidth, -148 / resolutionFactorHeight);
							messageToUser3.guiText.text = trainingCredits.ToString();
							trainingCreditsText = (GameObject)(Instantiate(Resources.Load("trainingCreditsTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - (screenAspectFactor * 0.01f) * screenWidth, GUIcamera.transform.localPosition.y - (0.93f * screenWidth), 10), Quaternion.Euler(0, 0, 0)));
							trainingCreditsText.transform.localScale = new Vector3((0.45f * screenWidth) / 1000, (0.45f * screenWidth) / 1000, 1);
						}
						else
						{
							if (languageIndex == 3)
							{
								messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
								messageToUser3.guiText.text = "Credits d'entra\uFFFDnement: " + trainingCredits;
							}
							else
							{
								if (languageIndex == 4)
								{
									Destroy(trainingCreditsText);
									messageToUser3.guiText.pixelOffset = new Vector2(57 / resolutionFactorWidth, -148 / resolutionFactorHeight);
									messageToUser3.guiText.text = trainingCredits.ToString();
									trainingCreditsText = (GameObject)(Instantiate(Resources.Load("trainingCreditsTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - (screenAspectFactor * 0.01f) * screenWidth, GUIcamera.transform.localPosition.y - (0.93f * screenWidth), 10), Quaternion.Euler(0, 0, 0)));
									trainingCreditsText.transform.localScale = new Vector3((0.65f * screenWidth) / 1000, (0.65f * screenWidth) / 1000, 1);
								}
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Starts loading the rally resources for the chosen drill and leaves the training page at
	/// once; it waits a single frame before it ends.
	/// </summary>
	public virtual IEnumerator launchNextTraining()
	{
		StartCoroutine(loadTestRallyResources());
		isTrainingPage = false;
		yield return null;
	}
	/// <summary>
	/// A drill's frame (from Update while its level runs). After "Ready!" the countdown shows
	/// countdownTime less the seconds gone (3, 2, 1) and at 0 the drill starts (startTraining).
	/// The drill's clock, speedTimer, then runs until it is won or lost: the speed and power drills
	/// fail after 30 s, the topspin drill after 45 s, and the ball machine stops with them. The
	/// ball machine fires every 150 frames (3 s at 50 a second), and the accuracy drill is won at
	/// 15 hits kept in play (21 at level 2).
	/// </summary>
	public virtual void updateTraining()
	{
		if (countdownToStart)
		{
			// Worked numbers with countdownTime 4: at 0.5 s the countdown is 4, which is not below
			// 4, so "Ready!" stays; at 1.2 s it shows 3, then 2 and 1, and at 4.0 s it reaches 0
			// and the drill starts.
			countdownTimer = countdownTimer + Time.deltaTime;
			countdown = countdownTime - (int)countdownTimer;
			if (countdown <= 0)
			{
				// Clearing the flag first makes startTraining run once; without it, every later
				// frame would start the drill again.
				countdownToStart = false;
				messageToUser.guiText.text = string.Empty;
				startTraining();
			}
			else if (countdown < countdownTime)
			{
				messageToUser.guiText.text = countdown.ToString();
			}
		}
		if (speedTimerEnabled)
		{
			speedTimer = speedTimer + Time.deltaTime;
			float trainingTime = 30;
			if (trainingIndex == 31 || trainingIndex == 32)
			{
				trainingTime = 45;
			}
			// The clock stops itself and the machine before it reports failure, so the failure
			// runs only once.
			if (speedTimer >= trainingTime)
			{
				speedTimerEnabled = false;
				ballMachineEnabled = false;
				// Any index other than speed or power takes the topspin failure here.
				if (trainingIndex == 1 || trainingIndex == 2)
				{
					speedTrainingFailure();
				}
				else if (trainingIndex == 11 || trainingIndex == 12)
				{
					powerTrainingFailure();
				}
				else
				{
					topspinTrainingFailure();
				}
			}
		}
		// The gameOver test keeps a finished drill from firing more balls even if the flag was
		// left on.
		if (ballMachineEnabled && !gameOver)
		{
			ballMachineTimer = checked(ballMachineTimer + 1);
			if (ballMachineTimer >= 150)
			{
				// Each machine shot starts a new live point before the ball is fired.
				pointOn = true;
				fireBallMachine();
			}
		}
		// The gameOver test keeps the success coroutine from being started again once the drill
		// has ended.
		if (!gameOver && ((trainingIndex == 41 && numHits >= 15) || (trainingIndex == 42 && numHits >= 21)))
		{
			if (trainingIndex == 41)
			{
				StartCoroutine(accuracyTrainingSuccess());
			}
			else
			{
				StartCoroutine(accuracy2TrainingSuccess());
			}
		}
	}
	/// <summary>
	/// The countdown is over and the drill for trainingIndex begins: the speed drill lights its
	/// first target and starts its clock; the accuracy drill's practice rally starts, its hits
	/// counted from none; the machine drills (power 11 and 12, topspin 31 and 32) start the ball
	/// machine and their clock, the power drill checking its pins twice a second. The serve drill
	/// has no countdown (launchPlayerServeTraining starts it).
	/// </summary>
	public virtual void startTraining()
	{
		// Marks the drill as running; speedTrainingSuccess clears it again.
		trainingOn = true;
		if (trainingIndex == 1 || trainingIndex == 2)
		{
			// Lights the first random target; the player's arrivals then move it through
			// switchSpeedTarget.
			StartCoroutine(instanceSpeedTarget());
			speedTimerEnabled = true;
		}
		else if (trainingIndex == 41 || trainingIndex == 42)
		{
			// The hit count restarts at 0 here, so the 15 or 21 hits needed in updateTraining all
			// belong to this rally.
			numHits = 0;
			pointOn = true;
			if (trainingIndex == 41)
			{
				practiceRallyStart();
			}
			else
			{
				practiceRallyStart2();
			}
		}
		else
		{
			if (trainingIndex == 11 || trainingIndex == 12)
			{
				// Invoked by method name, first after 0.5 s and then every 0.5 s, so renaming
				// checkPins breaks the power drill without any compile error.
				InvokeRepeating("checkPins", 0.5f, 0.5f);
			}
			ballMachineEnabled = true;
			speedTimerEnabled = true;
			pointOn = true;
			// The first ball goes out at once instead of after the machine's 150 frames.
			fireBallMachine();
		}
	}
	/// <summary>
	/// A drill's ball is out of play (awardPoint), and nothing is scored. A serve of the serve
	/// drill is spent: the next comes from the deuce court while 5 or more are left, then from the
	/// ad court, and the drill fails when none is left. The accuracy drill's rally is over, which
	/// fails it. The machine drills go on with the machine's next ball.
	/// </summary>
	public virtual void trainingPointOver()
	{
		// Ends the point for every drill, including while gameOver is set; only the follow-up
		// below depends on the drill still running.
		pointOn = false;
		pointEnded = true;
		if (!gameOver)
		{
			if (trainingIndex == 21 || trainingIndex == 22)
			{
				// Worked numbers: 6 serves left becomes 5, which gives a deuce-court serve; 5
				// becomes 4, which moves to the ad court; 1 becomes 0, and the drill fails. The
				// balls and the marker are cleared before the next serve is set up.
				numServes = checked(numServes - 1);
				destroyBalls();
				StartCoroutine(destroyBallMarker());
				if (numServes >= 5)
				{
					playerServeTrainingDuece();
				}
				else if (numServes > 0)
				{
					playerServeTrainingAd();
				}
				else
				{
					serveTrainingFailure();
				}
			}
			else if (trainingIndex == 41)
			{
				accuracyTrainingFailure();
			}
			else if (trainingIndex == 42)
			{
				accuracy2TrainingFailure();
			}
		}
	}
	/// <summary>
	/// Sets up the speed drill: it clears every point, stroke and serve flag left from earlier
	/// play, places both players, levels the move targets and the drill counters, and then starts
	/// launchPlayerSpeedTraining. The countdown itself only starts once that coroutine arms it.
	/// </summary>
	public virtual void intializePlayerSpeedTraining()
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
		// The player starts in the serve idle pose, stopping all other clips.
		animationTarget.CrossFade("serveIdle", 0.2f, PlayMode.StopAll);
		// The AI is sent far below the court (y -200), and the player and the tap plane go to the
		// centre of the player's baseline.
		simpleAItransform.position = new Vector3(34, -200, 8.6f);
		playerCharacterTransform.position = new Vector3(-34.6f, 0.10f, 0);
		tapPlaneTransform.position = new Vector3(-34.6f, 0.5f, 0);
		serveMode = false;
		// The Euler angles are copied, changed and written back because Vector3 is a struct;
		// setting .y on the property itself does not compile.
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
		playerRacquetTransform.localPosition = new Vector3(0.282f, -0.286f, 0.141f);
		playerRacquetTransform.localEulerAngles = new Vector3(2.72f, 169.7f, 99.5f);
		aiDistanceFromBall = 1000;
		playerDistanceFromBall = 1000;
		aiMovementIndex = 0;
		aiIdleAfterStroke();
		playerMovementIndex = 0;
		playerIdleAfterStroke();
		// The AI's animation is stopped only if its racquet was left prepped, and the flag is then
		// cleared.
		if (aiRacquetPrepped)
		{
			animationTargetAI.Stop();
		}
		aiRacquetPrepped = false;
		aiWalk.layer = 0;
		aiStrutWalk.layer = 0;
		aiStrutWalk.layer = 0;
		countQueues = checked(countQueues + 1);
		aiRunPrep.speed = 0.885f;
		resetAIstrokes();
		resetPlayerStrokes();
		aiStrokeComplete = false;
		playerStrokeComplete = false;
		// The landing markers and move targets are put just above each character, so neither side
		// starts with a run toward an old target.
		playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
		playerCoarseMoveTarget = playerBallLandingTransform.position;
		courtTapLocation = playerCharacterTransform.position;
		ballLandingTransform.position = simpleAItransform.position + new Vector3(0, 0.5f, 0);
		aiCoarseMoveTarget = ballLandingTransform.position;
		clearText();
		// The counters start fresh: no targets reached, clock at 0, and countdown parked at 100
		// with countdownToStart off, so updateTraining starts nothing until the launch coroutine
		// arms it.
		numTargets = 0;
		speedTimerEnabled = false;
		speedTimer = 0;
		countdown = 100;
		countdownToStart = false;
		StartCoroutine(launchPlayerSpeedTraining());
	}
	/// <summary>
	/// Shows the "tap the court" instruction in the selected language, waits 3 s, shows "Ready!"
	/// and arms a 4 s countdown that updateTraining turns into startTraining.
	/// </summary>
	public virtual IEnumerator launchPlayerSpeedTraining()
	{
		if (languageIndex == 0)
		{
			messageToUser2.guiText.pixelOffset = new Vector2(-10 / resolutionFactorWidth, 130 / resolutionFactorHeight);
			messageToUser2.guiText.text = "Tap the court to run to each target.";
		}
		else
		{
			if (languageIndex == 1)
			{
				messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
				messageToUser2.guiText.text = string.Empty;
				// This label object stays on screen through the drill, and speedTrainingSuccess
				// destroys it.
				tapTheCourtText = (GameObject)(Instantiate(Resources.Load("tapTheCourtTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - (screenAspectFactor * 0.11f) * screenWidth, GUIcamera.transform.localPosition.y + (0.94f * screenWidth), 10), Quaternion.Euler(0, 0, 0)));
				tapTheCourtText.transform.localScale = new Vector3((0.45f * screenWidth) / 1000, (0.45f * screenWidth) / 1000, 1);
			}
			else
			{
				if (languageIndex == 2)
				{
					messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
					messageToUser2.guiText.text = string.Empty;
					tapTheCourtText = (GameObject)(Instantiate(Resources.Load("tapTheCourtTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - (screenAspectFactor * 0.11f) * screenWidth, GUIcamera.transform.localPosition.y + (0.94f * screenWidth), 10), Quaternion.Euler(0, 0, 0)));
					tapTheCourtText.transform.localScale = new Vector3((0.55f * screenWidth) / 1000, (0.55f * screenWidth) / 1000, 1);
				}
				else
				{
					if (languageIndex == 3)
					{
						messageToUser2.guiText.pixelOffset = new Vector2(-10 / resolutionFactorWidth, 130 / resolutionFactorHeight);
						messageToUser2.guiText.text = "Pour courir vers chacune des cibles, \nappuyez sur le court.";
					}
					else
					{
						if (languageIndex == 4)
						{
							messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
							messageToUser2.guiText.text = string.Empty;
							tapTheCourtText = (GameObject)(Instantiate(Resources.Load("tapTheCourtTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - (screenAspectFactor * 0.11f) * screenWidth, GUIcamera.transform.localPosition.y + (0.93f * screenWidth), 10), Quaternion.Euler(0, 0, 0)));
							tapTheCourtText.transform.localScale = new Vector3((0.62f * screenWidth) / 1000, (0.62f * screenWidth) / 1000, 1);
						}
					}
				}
			}
		}
		// For 3 s only the instruction shows; countdownTimer is reset to 0 together with the
		// arming, so the countdown always starts from zero.
		yield return new WaitForSeconds(3);
		messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
		messageToUser.guiText.text = "Ready!";
		countdownToStart = true;
		countdownTimer = 0;
		countdownTime = 4;
		// gameOver is cleared only after the wait; until then the ball machine and the accuracy
		// check in updateTraining stay held back if it was set.
		gameOver = false;
	}
	/// <summary>
	/// Lights the drill's first target. The integer Random.Range excludes its upper bound, so the
	/// roll is 0 to 7; each value lights one speedTarget object and records its number in
	/// currentTarget.
	/// </summary>
	public virtual IEnumerator instanceSpeedTarget()
	{
		int random8;
		random8 = UnityEngine.Random.Range(0, 8);
		if (random8 == 0)
		{
			speedTarget1.SetActiveRecursively(true);
			currentTarget = 1;
		}
		if (random8 == 1)
		{
			speedTarget2.SetActiveRecursively(true);
			currentTarget = 2;
		}
		if (random8 == 2)
		{
			speedTarget3.SetActiveRecursively(true);
			currentTarget = 3;
		}
		if (random8 == 3)
		{
			speedTarget4.SetActiveRecursively(true);
			currentTarget = 4;
		}
		if (random8 == 4)
		{
			speedTarget5.SetActiveRecursively(true);
			currentTarget = 5;
		}
		if (random8 == 5)
		{
			speedTarget6.SetActiveRecursively(true);
			currentTarget = 6;
		}
		if (random8 == 6)
		{
			speedTarget7.SetActiveRecursively(true);
			currentTarget = 7;
		}
		if (random8 == 7)
		{
			speedTarget9.SetActiveRecursively(true);
			currentTarget = 9;
		}
		yield return null;
	}
	/// <summary>
	/// Moves the lit target after the player reaches one: it hides all nine, lights a different one
	/// at random, counts the arrival and updates the "remain" text. The eighth arrival starts the
	/// win, and the lock keeps a single arrival from being counted twice within 0.25 s.
	/// </summary>
	public virtual IEnumerator switchSpeedTarget()
	{
		if (!(targetTriggerred))
		{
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
			lastTarget = currentTarget;
			int random9;
			random9 = UnityEngine.Random.Range(0, 9);
			// The roll is 0 to 8, and it matches the current target when it equals lastTarget - 1.
			// A match is shifted down by one, and 0 wraps to 8, so the same target is never lit
			// twice in a row. Example: lastTarget 4 and a roll of 3 becomes 2, which lights
			// speedTarget3; lastTarget 1 and a roll of 0 becomes 8, which lights speedTarget9.
			if (random9 == checked(lastTarget - 1))
			{
				if (random9 > 0)
				{
					random9 = checked(random9 - 1);
				}
				else
				{
					if (random9 == 0)
					{
						random9 = 8;
					}
					else
					{
						if (random9 < 8)
						{
							random9 = checked(random9 + 1);
						}
						else
						{
							if (random9 == 8)
							{
								random9 = 0;
							}
						}
					}
				}
			}
			if (random9 == 0)
			{
				speedTarget1.SetActiveRecursively(true);
				currentTarget = 1;
			}
			if (random9 == 1)
			{
				speedTarget2.SetActiveRecursively(true);
				currentTarget = 2;
			}
			if (random9 == 2)
			{
				speedTarget3.SetActiveRecursively(true);
				currentTarget = 3;
			}
			if (random9 == 3)
			{
				speedTarget4.SetActiveRecursively(true);
				currentTarget = 4;
			}
			if (random9 == 4)
			{
				speedTarget5.SetActiveRecursively(true);
				currentTarget = 5;
			}
			if (random9 == 5)
			{
				speedTarget6.SetActiveRecursively(true);
				currentTarget = 6;
			}
			if (random9 == 6)
			{
				speedTarget7.SetActiveRecursively(true);
				currentTarget = 7;
			}
			if (random9 == 7)
			{
				speedTarget8.SetActiveRecursively(true);
				currentTarget = 8;
			}
			if (random9 == 8)
			{
				speedTarget9.SetActiveRecursively(true);
				currentTarget = 9;
			}
			// The count text is built the same way in every language. After the third arrival it
			// reads "5 remain", and at the eighth, 8 - 8 gives "0 remain" as the win starts.
			numTargets = checked(numTargets + 1);
			messageToUser2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 130 / resolutionFactorHeight);
			messageToUser2.guiText.text = checked(8 - numTargets) + " remain";
			if (numTargets >= 8)
			{
				StartCoroutine(speedTrainingSuccess());
			}
			// The lock holds for 0.25 s before another arrival can count.
			yield return new WaitForSeconds(0.25f);
			targetTriggerred = false;
		}
	}
	/// <summary>
	/// The level-2 speed drill (trainingIndex 2) runs as level 1 does; its win gives speed skill 2.
	/// </summary>
	public virtual void intializePlayerSpeed2Training()
	{
		intializePlayerSpeedTraining();
	}
	/// <summary>
	/// Returns switchSpeedTarget's own enumerator, so starting this coroutine runs the same code
	/// with the same shared counters.
	/// </summary>
	public virtual IEnumerator switchSpeed2Target()
	{
		return switchSpeedTarget();
	}
	public virtual IEnumerator speedTrainingSuccess()
	{
		// The game is saved right after setting playerSpeedSkill to the drill's level, 1 or 2
		// (trainingIndex 1 or 2). After level 1 the next trainNow1 call takes the second-tier
		// branch once tiersIndex is at least 6.
		optionsSpriteHiRes.SetActiveRecursively(false);
		// gameOver stops the ball machine and the accuracy check in updateTraining, and
		// trainingSuccess marks the drill as won.
		gameOver = true;
		trainingSuccess = true;
		playerSpeedSkill = trainingIndex;
		saveGame();
		// Pitch and volume are set on the shared AudioSource before each PlayOneShot, because the
		// clip plays with whatever values the source has.
		GetComponent<AudioSource>().pitch = 1.1f;
		GetComponent<AudioSource>().volume = 0.9f;
		GetComponent<AudioSource>().PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
		// All nine targets are hidden, and every localized label object that a drill may have
		// created is destroyed before the "Level Up!" message.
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
		if (languageIndex == 0)
		{
			messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
			messageToUser.guiText.text = "Level Up!";
		}
		else
		{
			if (languageIndex == 1)
			{
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = string.Empty;
				levelUpText = (GameObject)(Instantiate(Resources.Load("levelUpTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - (screenAspectFactor * 0.01f) * screenWidth, GUIcamera.transform.localPosition.y + (0.8f * screenWidth), 10), Quaternion.Euler(0, 0, 0)));
				levelUpText.transform.localScale = new Vector3((0.45f * screenWidth) / 1000, (0.45f * screenWidth) / 1000, 1);
			}
			else
			{
				if (languageIndex == 2)
				{
					messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
					messageToUser.guiText.text = string.Empty;
					levelUpText = (GameObject)(Instantiate(Resources.Load("levelUpTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - (screenAspectFactor * 0.01f) * screenWidth, GUIcamera.transform.localPosition.y + (0.8f * screenWidth), 10), Quaternion.Euler(0, 0, 0)));
					levelUpText.transform.localScale = new Vector3((0.6f * screenWidth) / 1000, (0.6f * screenWidth) / 1000, 1);
				}
				else
				{
					if (languageIndex == 3)
					{
						messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
						messageToUser.guiText.text = "Passez au niveau superieur!";
					}
					else
					{
						if (languageIndex == 4)
						{
							messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
							messageToUser.guiText.text = string.Empty;
							levelUpText = (GameObject)(Instantiate(Resources.Load("levelUpTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - (screenAspectFactor * 0.01f) * screenWidth, GUIcamera.transform.localPosition.y + (0.8f * screenWidth), 10), Quaternion.Euler(0, 0, 0)));
							levelUpText.transform.localScale = new Vector3((0.65f * screenWidth) / 1000, (0.65f * screenWidth) / 1000, 1);
						}
					}
				}
			}
		}
		// The drill clock is stopped here as well, so updateTraining cannot report a timeout after
		// the win.
		speedTimerEnabled = false;
		trainingOn = false;
		// The level-up clip goes on layer 2 and is rewound to time 0, so it plays from the start
		// over the base layer while the player crossfades to "rallying_1".
		playerLevelUp.layer = 2;
		playerLevelUp.speed = 0.8f;
		playerLevelUp.time = 0;
		animationTarget.CrossFade("rallying_1", 0.4f);
		// The timing is 1 s to the cheer and 2 s more to trainingNoFunction, which leaves the
		// drill 3 s after the win.
		yield return new WaitForSeconds(1);
		GetComponent<AudioSource>().pitch = 1.1f;
		GetComponent<AudioSource>().volume = 0.4f;
		GetComponent<AudioSource>().PlayOneShot((AudioClip)Resources.Load("yeah"));
		yield return new WaitForSeconds(2);
		trainingNoFunction();
	}
}
