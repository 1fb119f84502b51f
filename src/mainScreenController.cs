/*
 * Builds the animated intro menu, tears it down again, and supplies the small GUI and music
 * helpers the menu uses. Start measures the screen, loads the save to learn the unlock and ad
 * state, hooks the billing events and starts loadIntroResources. loadIntroResources lights the
 * scene, fills the button1–button3 slots with their off-screen start points and slide targets, and
 * spawns the player model, court and stadium. It then starts launchIntro, which enables the whole
 * hi-res GUI and switches off every sprite except the ones for the current build and unlock state.
 * removeIntroResources reverses this and hands control to transitionManagerHandoff.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour
{
	// Unity calls Start once, before the first frame. It sets up what the intro reads: the screen
	// metrics, the saved game and what follows from it, the billing listeners (disableListeners
	// is their other half), and then builds the intro.
	public virtual void Start()
	{
		getScreenRes();
		// The mean of width and height is the base for sprite scales below: at 800 by 480 it is
		// 640, so a 0.95 scale becomes 0.95 × 640 / 1000 = 0.608.
		screenAverage = (screenHeight + screenWidth) / 2;
		// Multiplies horizontal menu offsets by the aspect ratio; with floating-point fields at
		// 800 by 480 this is 0.6 × 1.667 ≈ 1.0.
		screenAspectFactor = 0.6f * (screenWidth / screenHeight);
		// StartCoroutine runs sizeAndPositionSprites right away up to its first yield, and the
		// rest continues on later frames alongside the code below.
		StartCoroutine(sizeAndPositionSprites());

		// Must come before the next two lines, which read the indexes that loadGame fills in.
		loadGame();
		// Only a purchase (or a full build, through loadGame) makes inAppIndex 1, and only a
		// purchase makes adsEnabledIndex 1.
		fullGameUnlocked = (inAppIndex == 1);
		// Index 0 is the value without a purchase, so ads stay on unless a purchase has set the
		// index to 1.
		adsEnabled = (adsEnabledIndex == 0);

		IABAndroidManager.billingSupportedEvent += billingSupported;
		IABAndroidManager.purchaseSucceededEvent += purchaseSuccessful;
		IABAndroidManager.purchaseCancelledEvent += purchaseCancelled;
		IABAndroidManager.purchaseFailedEvent += purchaseFailed;
		IABAndroidManager.transactionsRestoredEvent += restoreTransactionsFinished;
		IABAndroidManager.transactionRestoreFailedEvent += restoreTransactionsFailed;
		// The plug-in answers through billingSupportedEvent, which sets canBill for buyNow.
		IABAndroid.startCheckBillingAvailableRequest();

		// Started last because its button layout branches on fullGameUnlocked, which is set above.
		StartCoroutine(loadIntroResources());
	}

	public IEnumerator loadIntroResources()
	{
		helpTextGui2.guiText.lineSpacing = 0.6f;
		helpTextGui6.guiText.lineSpacing = 0.6f;

		// Removes every object tagged launchLogo before the intro scene is built.
		GameObject[] launchLogos = GameObject.FindGameObjectsWithTag("launchLogo");
		int i;
		for(i=0;i<launchLogos.Length;i++)
			Destroy(launchLogos[i]);

		hideGuides();
		
		//intro stuff
		RenderSettings.skybox = skyboxMat;
		
		RenderSettings.ambientLight = new Color(.7f,.7f,.7f);

		// The camera pose, light and fog-free ambient values below are fixed for the intro view
		// and do not depend on screen size.
		mainCameraAccess.backgroundColor = new Color(.129f,.247f,.604f);
		mainCamera.transform.localPosition = new Vector3(5.93f,3.73f,-7.48f);
		mainCamera.transform.localEulerAngles = new Vector3(0,128.5f,0);
		mainCameraAccess.fieldOfView = 60;
		
		directLight.transform.localPosition = new Vector3(9.1f,6.3f,-16.8f);
		directLight.transform.localEulerAngles = new Vector3(50.7f,318,238);
		directLight.light.intensity = .9f;
		directLight.light.color = new Color (1,.973f,.655f);
		
		// The main font materials of each language set get the same dark blue; the second
		// Japanese, Korean and Chinese materials are set to white.
		hiResFontMaterial.color = new Color(0,.149f,.345f);
		
		hiResFontMaterialJapan.color = new Color(0,.149f,.345f);
        hiResFontMaterialJapan2.color = new Color(1,1,1);

		hiResFontMaterialKorean.color = new Color(0,.149f,.345f);
        hiResFontMaterialKorean2.color = new Color(1,1,1);

		hiResFontMaterialChinese.color = new Color(0,.149f,.345f);
        hiResFontMaterialChinese2.color = new Color(1,1,1);
        
        // bringInMenu stays false until launchIntro has finished hiding and placing the sprites.
        playedYet = false;
        
 		bringInMenu = false;
		
		isIntro = true; 

		// The first part of resetButtons, which nulls the three slots, runs before StartCoroutine
		// returns. The assignments below therefore survive; moving this call after them would wipe
		// the slots.
		StartCoroutine(resetButtons());
	
		// When not deploying, the quick-play, options and options-title sprites fill the slots,
		// and only the layout block after this one positions them.
		if(isDeploying == false)
		{
			button1 = quickPlayButton;
			button2 = optionsButton;
			button3 = optionsTitleHiRes;
		}
		else
		{
			if(fullGameUnlocked == true)
			{
				// All three start at x = −3 × aspect × width, far off the left edge, on rows 0.2,
				// −0.15 and −0.5 of the width.
				rallyButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * -3 * screenWidth,.2f * screenWidth,5);
				careerButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * -3 * screenWidth,-.15f * screenWidth,5);
				optionsTitleHiRes.transform.localPosition = new Vector3 (screenAspectFactor * -3 * screenWidth,-.5f * screenWidth,5);	
				
				button1 = rallyButtonHiRes;
				button2 = careerButtonHiRes;
				button3 = optionsTitleHiRes;
			}
			else
			if(fullGameUnlocked == false)
			{
				// Without the unlock there is no career button: rally takes the middle row,
				// options the bottom one, and button3 stays null from resetButtons.
				rallyButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * -3 * screenWidth,-.15f * screenWidth,5);
				optionsTitleHiRes.transform.localPosition = new Vector3 (screenAspectFactor * -3 * screenWidth,-.5f * screenWidth,5);
				
				button1 = rallyButtonHiRes;
				button2 = optionsTitleHiRes;
			}	
		}

		// Each button starts at −3 × aspect × width and has its target at −0.85 × aspect × width.
		// With width 800 and factor 1.0 that is a slide from x = −2400 to x = −680. The locked
		// layout uses only the two lower rows.
		if(fullGameUnlocked  == true)
		{
			button1TargetPosition = new Vector3(screenAspectFactor * -.85f * screenWidth,.2f * screenWidth,5);
			button1.transform.localPosition = new Vector3 (screenAspectFactor * -3 * screenWidth,.2f * screenWidth,5);
			button2TargetPosition = new Vector3(screenAspectFactor * -.85f * screenWidth,-.15f * screenWidth,5);
			button2.transform.localPosition = new Vector3 (screenAspectFactor * -3 * screenWidth,-.15f * screenWidth,5);
			button3TargetPosition = new Vector3(screenAspectFactor * -.85f * screenWidth,-.5f * screenWidth,5);
			button3.transform.localPosition = new Vector3 (screenAspectFactor * -3 * screenWidth,-.5f * screenWidth,5);
		}
		else
		if(fullGameUnlocked == false)
		{
			button1TargetPosition = new Vector3(screenAspectFactor * -.85f * screenWidth,-.15f * screenWidth,5);
			button1.transform.localPosition = new Vector3 (screenAspectFactor * -3 * screenWidth,-.15f * screenWidth,5);
			button2TargetPosition = new Vector3(screenAspectFactor * -.85f * screenWidth,-.5f * screenWidth,5);
			button2.transform.localPosition = new Vector3 (screenAspectFactor * -3 * screenWidth,-.5f * screenWidth,5);
		}	

		// Hides the whole hi-res GUI while the scene loads; launchIntro enables it again and then
		// filters it.
		spritesOff();
		
		// Both prefabs go to the same spot and facing, so only the model choice depends on the
		// device flag.
		if(isWeakerDevice == true)
			menuMan = Instantiate(Resources.Load("tennisDudeIntroNoShadow"), new Vector3(9.3f,0,-16.8f), Quaternion.Euler(0,13,0) ) as GameObject;
		else
			menuMan = Instantiate(Resources.Load("tennisDudeIntro"), new Vector3(9.3f,0,-16.8f), Quaternion.Euler(0,13,0) ) as GameObject;
			
		blueTennisCourt = Instantiate(Resources.Load("blueCourtPrefabIntro"), new Vector3(0,0,0), Quaternion.Euler(0,0,0) ) as GameObject;
		

		introStadium = Instantiate(Resources.Load("stadiumIntroPrefab"), new Vector3(0,0,0), Quaternion.Euler(0,180,0) ) as GameObject;

		// animationTarget and animState end up pointing to the same Animation component on the
		// spawned model. The clip names added here are the ones removeIntroResources removes.
		animationTarget = menuMan.animation;
		animState = animationTarget.GetComponent(typeof(Animation)) as Animation;
		animationTarget.AddClip(Resources.Load("tennisDude@introBehindBack", typeof(AnimationClip)) as AnimationClip, "introBehindBack");
		animationTarget.AddClip(Resources.Load("tennisDude@introBounceBall", typeof(AnimationClip)) as AnimationClip, "introBounceBall");
		animationTarget.AddClip(Resources.Load("tennisDude@introIdle", typeof(AnimationClip)) as AnimationClip, "introIdle");
		
		// StopAll stops any other clip on the model so the idle loop plays alone.
		animationTarget.Play("introIdle", PlayMode.StopAll);
		
		countQueues++;
		
		animState["introIdle"].speed = 1;
		
		StartCoroutine(instanceLogo());

		// launchIntro runs synchronously up to its two-second wait, so the menu sprites are
		// already set up when the sound lines below run.
		StartCoroutine(launchIntro());
		// The source volume also scales one-shots, so each clip below is loaded and played
		// silently.
		audio.volume = 0;
		audio.PlayOneShot(Resources.Load("topspinHit") as AudioClip);
		audio.PlayOneShot(Resources.Load("powerGrunt1") as AudioClip);
		audio.PlayOneShot(Resources.Load("powerGrunt2") as AudioClip);
		audio.PlayOneShot(Resources.Load("powerGrunt4") as AudioClip);
		audio.PlayOneShot(Resources.Load("179474_TennisBallBounce") as AudioClip);
		audio.PlayOneShot(Resources.Load("basicHit") as AudioClip);
		audio.PlayOneShot(Resources.Load("sliceHit") as AudioClip);
		GameObject knockFuzzIntro = null;
		// The effect is spawned at the origin and destroyed after one frame by the yield below.
		knockFuzzIntro = Instantiate(Resources.Load("knockOffFuzz"), new Vector3(0,0,0), Quaternion.Euler(0,0,0) ) as GameObject;
		yield return null;
		Destroy(knockFuzzIntro);
	}
	
	/// <summary>
	/// Undoes loadIntroResources and launchIntro, then passes control to transitionManagerHandoff.
	/// </summary>
	public IEnumerator removeIntroResources()
	{
		RenderSettings.skybox = null;

		// Cleared before resetButtons runs, so the slots empty while the intro is already marked
		// as gone.
		isIntro = false;
		
		StartCoroutine(resetButtons());

		spritesOff();
		
		playedYet = false;
		bringInMenu = false;

		// The names must match those given to AddClip in loadIntroResources.
		animationTarget.RemoveClip("introBehindBack");
		animationTarget.RemoveClip("introBounceBall");
		animationTarget.RemoveClip("introIdle");
		
		// Dropping both references leaves nothing here pointing at the model's Animation component
		// once menuMan is destroyed.
		animationTarget = null;
		animState = null;

		StartCoroutine(destroyLogo());

		Destroy(menuMan);
		Destroy(blueTennisCourt);
		Destroy(introStadium);
		Destroy(flag1);
		Destroy(flagpole1);
		Destroy(flag2);
		Destroy(flagpole2);
		
		// Created by launchIntro only for a languageIndex other than 0.
		Destroy(languageSelectSprite);
		
		// Both were turned on by launchIntro and are turned off again for whatever scene follows.
		directLight.SetActiveRecursively(false);
		introSunFlare.SetActiveRecursively(false);
	
		// Runs after the intro objects are destroyed and their references dropped, so assets only
		// they used can be freed.
		Resources.UnloadUnusedAssets();
		
		StartCoroutine(transitionManagerHandoff());
		
		yield return null;
	}

	/// <summary>
	/// Turns on the intro lighting and an opaque fade-in plane, then builds the menu. The sun flare
	/// is skipped when isIpad2 is set.
	/// </summary>
	public IEnumerator launchIntro()
	{
		directLight.SetActiveRecursively(true);
		if(isIpad2 == false)
			introSunFlare.SetActiveRecursively(true);
		fadeInIntroFunction();
		
		// Activating the root recursively turns on every child sprite. The long list below turns
		// the unwanted ones off again, so a new sprite under guiHiRes shows up in the intro unless
		// it is added to that list.
		guiHiRes.SetActiveRecursively(true);
	
		cameraSpriteHiRes.SetActiveRecursively(false);
		wouldLikeSpriteHiRes.SetActiveRecursively(false);
		challengeYesHiRes.SetActiveRecursively(false);
		challengeNoHiRes.SetActiveRecursively(false);
		ballIsInHiRes.SetActiveRecursively(false);
		ballIsOutHiRes.SetActiveRecursively(false);
		intermediateButton2HiRes.SetActiveRecursively(false);
		advancedButtonHiRes.SetActiveRecursively(false);
		careerButtonHiRes.SetActiveRecursively(false);
		competeButtonHiRes.SetActiveRecursively(false);
		trainingButtonHiRes.SetActiveRecursively(false);
		speedTrainingHiRes.SetActiveRecursively(false);
		playMatchButtonHiRes.SetActiveRecursively(false);
		continueMatchButtonHiRes.SetActiveRecursively(false);
		trainButtonHiRes.SetActiveRecursively(false);
		powerTrainingHiRes.SetActiveRecursively(false);
		topspinTrainingHiRes.SetActiveRecursively(false);
		accuracyTrainingHiRes.SetActiveRecursively(false);
		trainingNoButtonHiRes.SetActiveRecursively(false);
		trainingYesButtonHiRes.SetActiveRecursively(false);
		serveTrainingHiRes.SetActiveRecursively(false);
		topspinSwipeHiRes.SetActiveRecursively(false);
		topspin2SwipeHiRes.SetActiveRecursively(false);
		flatSwipeHiRes.SetActiveRecursively(false);
		rallyButtonHiRes.SetActiveRecursively(false);
		copyrightSpriteHiRes.SetActiveRecursively(false);
		instantBeginnerButtonHiRes.SetActiveRecursively(false);
		instantIntermediateButtonHiRes.SetActiveRecursively(false);
		instantAdvancedButtonHiRes.SetActiveRecursively(false);
		replayMatchYesButtonHiRes.SetActiveRecursively(false);
		replayMatchNoButtonHiRes.SetActiveRecursively(false);
		helpScreenButtonHiRes.SetActiveRecursively(false);
		helpScreen2ButtonHiRes.SetActiveRecursively(false);
		helpScreen1ButtonHiRes.SetActiveRecursively(false);
		playFromInstructionsHiRes.SetActiveRecursively(false);
		creditsButtonHiRes.SetActiveRecursively(false);
		exitButtonHiRes.SetActiveRecursively(false);
		resetGameButtonHiRes.SetActiveRecursively(false);
		resetYesButtonHiRes.SetActiveRecursively(false);
		resetNoButtonHiRes.SetActiveRecursively(false);
		instructionsButtonHiRes.SetActiveRecursively(false);
		instructions2ButtonHiRes.SetActiveRecursively(false);
		instructions1ButtonHiRes.SetActiveRecursively(false);
		bounceMarkerButtonHiRes.SetActiveRecursively(false);
		runModeButtonHiRes.SetActiveRecursively(false);
		moveRightButtonHiRes.SetActiveRecursively(false);
		moveLeftButtonHiRes.SetActiveRecursively(false);
		prefsButtonHiRes.SetActiveRecursively(false);
		difficultySettingButton.SetActiveRecursively(false);
		cameraAngleButton.SetActiveRecursively(false);
		flatShotButton.SetActiveRecursively(false);
		topspinShotButton.SetActiveRecursively(false);
		
		englishButton.SetActiveRecursively(false);
		japaneseButton.SetActiveRecursively(false);
		koreanButton.SetActiveRecursively(false);
		frenchButton.SetActiveRecursively(false);
		chineseButton.SetActiveRecursively(false);
		spanishButton.SetActiveRecursively(false);
		germanButton.SetActiveRecursively(false);
		
		exitAppButton.SetActiveRecursively(false);
		
		languageButton.SetActiveRecursively(false);
		
		// Only the deploying build shows the real intro menu; otherwise the debug buttons chosen
		// in loadIntroResources are left as they are.
		if(isDeploying == true)
		{
			optionsButton.SetActiveRecursively(false);
			quickPlayButton.SetActiveRecursively(false);
			AIvsAIbuttonHiRes.SetActiveRecursively(false);
			
			
			if(fullGameUnlocked == true)
			{
				// The isNook flag uses a smaller scale: at screenAverage 640 that is 0.8 × 0.64 =
				// 0.512 against 0.608 otherwise. The language button is shown only when the flag
				// is off.
				if(isNook == true)
				{
					careerButtonHiRes.SetActiveRecursively(true);
					careerButtonHiRes.transform.localScale = new Vector3(.8f*screenAverage/1000,.8f*screenAverage/1000,1);
				}
				else
				{
					careerButtonHiRes.SetActiveRecursively(true);
					careerButtonHiRes.transform.localScale = new Vector3(.95f*screenAverage/1000,.95f*screenAverage/1000,1);
				}
			}
			
			if(isNook == true)
			{
				optionsTitleHiRes.SetActiveRecursively(true);
				optionsTitleHiRes.transform.localScale = new Vector3(.8f*screenAverage/1000,.8f*screenAverage/1000,1);
			
				rallyButtonHiRes.SetActiveRecursively(true);
				rallyButtonHiRes.transform.localScale = new Vector3(.8f*screenAverage/1000,.8f*screenAverage/1000,1);
			}
			else
			{
				optionsTitleHiRes.SetActiveRecursively(true);
				optionsTitleHiRes.transform.localScale = new Vector3(.95f*screenAverage/1000,.95f*screenAverage/1000,1);
				
				rallyButtonHiRes.SetActiveRecursively(true);
				rallyButtonHiRes.transform.localScale = new Vector3(.95f*screenAverage/1000,.95f*screenAverage/1000,1);	
				
				languageButton.SetActiveRecursively(true);
				languageButton.transform.localScale = new Vector3(.95f*screenAverage/1000,.95f*screenAverage/1000,1);
				// Its x offset depends on the aspect factor, but its y of 0.2 × width matches the
				// top button row.
				languageButton.transform.localPosition = new Vector3 (screenAspectFactor * .15f * screenWidth,.2f * screenWidth,5);
			}
			
			
			competeButtonHiRes.SetActiveRecursively(false);
			playMatchButtonHiRes.SetActiveRecursively(false);
			continueMatchButtonHiRes.SetActiveRecursively(false);
			trainingButtonHiRes.SetActiveRecursively(false);
			speedTrainingHiRes.SetActiveRecursively(false);
			trainButtonHiRes.SetActiveRecursively(false);
			powerTrainingHiRes.SetActiveRecursively(false);
			topspinTrainingHiRes.SetActiveRecursively(false);
			accuracyTrainingHiRes.SetActiveRecursively(false);
			trainingNoButtonHiRes.SetActiveRecursively(false);
			trainingYesButtonHiRes.SetActiveRecursively(false);
			serveTrainingHiRes.SetActiveRecursively(false);
			topspinSwipeHiRes.SetActiveRecursively(false);
			flatSwipeHiRes.SetActiveRecursively(false);
			topspin2SwipeHiRes.SetActiveRecursively(false);
			copyrightSpriteHiRes.SetActiveRecursively(true);
			copyrightSpriteHiRes.transform.localScale = new Vector3(.55f*screenAverage/1000,.55f*screenAverage/1000,1);
			copyrightSpriteHiRes.transform.localPosition = new Vector3 (screenAspectFactor * .08f * screenWidth,-.61f * screenWidth,5);
			instantBeginnerButtonHiRes.SetActiveRecursively(false);
			instantIntermediateButtonHiRes.SetActiveRecursively(false);
			instantAdvancedButtonHiRes.SetActiveRecursively(false);			
			replayMatchYesButtonHiRes.SetActiveRecursively(false);
			replayMatchNoButtonHiRes.SetActiveRecursively(false);
			helpScreenButtonHiRes.SetActiveRecursively(false);
			helpScreen2ButtonHiRes.SetActiveRecursively(false);
			helpScreen1ButtonHiRes.SetActiveRecursively(false);
			playFromInstructionsHiRes.SetActiveRecursively(false);
			creditsButtonHiRes.SetActiveRecursively(false);
			exitButtonHiRes.SetActiveRecursively(false);
			resetGameButtonHiRes.SetActiveRecursively(false);
			resetYesButtonHiRes.SetActiveRecursively(false);
			resetNoButtonHiRes.SetActiveRecursively(false);
			instructionsButtonHiRes.SetActiveRecursively(false);
			instructions2ButtonHiRes.SetActiveRecursively(false);
			instructions1ButtonHiRes.SetActiveRecursively(false);
			bounceMarkerButtonHiRes.SetActiveRecursively(false);
			runModeButtonHiRes.SetActiveRecursively(false);
			moveRightButtonHiRes.SetActiveRecursively(false);
			moveLeftButtonHiRes.SetActiveRecursively(false);
			prefsButtonHiRes.SetActiveRecursively(false);
			difficultySettingButton.SetActiveRecursively(false);
			cameraAngleButton.SetActiveRecursively(false);
			
			proShopButton.SetActiveRecursively(false);
			proShopButtonTranslated.SetActiveRecursively(false);
			
			exitAppButton.SetActiveRecursively(false);

			if(isFullGame == false)//show pro shop upgrade button only in lite version
			{
				// Index 0 uses the untranslated sprite. Indexes 1 and 2 use the translated one at
				// 2.1, and 3 to 5 use it at 2.2; any other index leaves both hidden. These scales
				// use screenWidth rather than screenAverage: at width 800, 1.05 becomes 0.84.
				if(languageIndex == 0)
				{
					proShopButton.SetActiveRecursively(true);
					proShopButton.transform.localScale = new Vector3(1.05f*screenWidth/1000,1.05f*screenWidth/1000,1);
					proShopButton.transform.localPosition = new Vector3 (.08f * screenWidth,-.28f * screenWidth,5);
				}
				else
				if(languageIndex == 1)
				{
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.1f*screenWidth/1000,2.1f*screenWidth/1000,1);
					proShopButtonTranslated.transform.localPosition = new Vector3 (.08f * screenWidth,-.28f * screenWidth,5);
				}
				else
				if(languageIndex == 2)
				{
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.1f*screenWidth/1000,2.1f*screenWidth/1000,1);
					proShopButtonTranslated.transform.localPosition = new Vector3 (.08f * screenWidth,-.28f * screenWidth,5);
				}
				else
				if(languageIndex == 3)
				{
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
					proShopButtonTranslated.transform.localPosition = new Vector3 (.08f * screenWidth,-.28f * screenWidth,5);
				}
				else
				if(languageIndex == 4)
				{
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
					proShopButtonTranslated.transform.localPosition = new Vector3 (.08f * screenWidth,-.28f * screenWidth,5);
				}
				else
				if(languageIndex == 5)
				{
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
					proShopButtonTranslated.transform.localPosition = new Vector3 (.08f * screenWidth,-.28f * screenWidth,5);
				}
				// Called for every index, after the scale and position are set above.
				proShopButtonLanguage();
			}
			
			// Purchase buttons stay hidden on the intro screen.
			buyNowButton.SetActiveRecursively(false);
			restorePurchasesButton.SetActiveRecursively(false);

			flatShotButton.SetActiveRecursively(false);
			topspinShotButton.SetActiveRecursively(false);
			
			englishButton.SetActiveRecursively(false);
			japaneseButton.SetActiveRecursively(false);
			koreanButton.SetActiveRecursively(false);
			frenchButton.SetActiveRecursively(false);
			chineseButton.SetActiveRecursively(false);
			spanishButton.SetActiveRecursively(false);
			germanButton.SetActiveRecursively(false);
		}
		
		// Starts the soundtrack only when it is off, so returning to the intro does not restart a
		// playing track.
		if(isMusicOn == false)
			musicOn();
		
		// From here the buttons may slide toward their targets.
		bringInMenu = true;

		// The offset is given in pixels and divided by the resolution factors so it keeps its
		// place across screen sizes.
		textBoxText.guiText.pixelOffset = new Vector2(22/resolutionFactorWidth,-85/resolutionFactorHeight);
		textBoxText.guiText.text = "Sample Studio 2011";
		
		if(languageIndex != 0)
		{
			// Placed relative to the GUI camera, using the aspect factor on both axes.
			languageSelectSprite = Instantiate(Resources.Load("languageSelectSprite"), 
				new Vector3(GUIcamera.transform.localPosition.x +screenAspectFactor* .87f * screenWidth,GUIcamera.transform.localPosition.y +screenAspectFactor* .62f*screenWidth,10), 
				Quaternion.Euler(0,0,0) ) as GameObject;
				
			languageSelectSprite.transform.localScale = new Vector3(1.75f*screenWidth/1000,1.75f*screenWidth/1000,1);
		}
		
		bringInAd();
	
		introButtonsLanguages();	
	
		// Options mode and its sprite are cleared only after two seconds, when the rest of the
		// intro setup has finished.
		yield return new WaitForSeconds(2);
		isOptions = false;
		optionsSpriteHiRes.SetActiveRecursively(false);
	}
	
	
	/// <summary>
	/// A playerRanking above 1 picks one track; 1, 0 or a negative value picks the other. Either
	/// way the clip is loaded and played from the start.
	/// </summary>
	public void musicOn()
	{
		if(playerRanking > 1)
		{
			isMusicOn = true;
			soundTrackSource.audio.clip = Resources.Load("tallboy_a") as AudioClip;
			soundTrackSource.audio.Play();
		}
		else
		{	
			isMusicOn = true;
			soundTrackSource.audio.clip = Resources.Load("tallboy_b") as AudioClip;
			soundTrackSource.audio.Play();
		}
	}
	
	/// <summary>
	/// Clearing the clip drops the source's hold on it, so musicOn always loads a clip again.
	/// </summary>
	public void musicOff()
	{
		isMusicOn = false;
		soundTrackSource.audio.Stop();
		soundTrackSource.audio.clip = null;
	}
	
	/// <summary>
	/// Turns off both GUI roots with all their children; launchIntro turns the hi-res root back on.
	/// </summary>
	public void spritesOff()
	{
		guiHiRes.SetActiveRecursively(false);
		testButtonsHiRes.SetActiveRecursively(false);
	}
	
	// Blanks the shared message texts. The scoreboard texts are left alone: displayScore calls
	// this and then writes them again.
	public virtual void clearText()
	{
		messageToUser.guiText.text = "";
		messageToUser2.guiText.text = "";
		messageToUser3.guiText.text = "";
		messageToUser4.guiText.text = "";
		textBoxText.guiText.text = "";
		textBoxText2.guiText.text = "";
		textBoxText3.guiText.text = "";
		helpTextGui1.guiText.text = "";
		helpTextGui2.guiText.text = "";
		helpTextGui3.guiText.text = "";
		helpTextGui4.guiText.text = "";
		helpTextGui5.guiText.text = "";
		helpTextGui6.guiText.text = "";
		moreGUItext.guiText.text = "";
	}
	
	// Hides the in-court aids before a menu or the warm-up: the aiming line and the swipe hints.
	public virtual void hideGuides()
	{
		renderLineEnabled = false;
		lineRenderer.renderer.enabled = false;
		topspinSwipeHiRes.SetActiveRecursively(false);
		topspin2SwipeHiRes.SetActiveRecursively(false);
		flatSwipeHiRes.SetActiveRecursively(false);
	}
	
	/// <summary>
	/// Color is a struct, so its alpha is changed on a copy and written back; setting .a on the
	/// material color in place would not stick. The fadeInIntro flag marks that the fade has begun.
	/// </summary>
	public void fadeInIntroFunction()
	{	
		Color tempFadeInIntroAlpha;
		
		tempFadeInIntroAlpha = fadeInPlane.renderer.material.color;
		tempFadeInIntroAlpha.a = 1;
		fadeInPlane.renderer.material.color = tempFadeInIntroAlpha;
		
		fadeInPlane.SetActiveRecursively(true);
		
		fadeInIntro = true;
	}
	
	/// <summary>
	/// Empties the three slots and sets each distance to 1000. It clears the test selection flags
	/// only after half a second, so a second tap in that time is ignored by testHits.
	/// </summary>
	public IEnumerator resetButtons()
	{
		button1 = null;
		button1Distance = 1000;
		button2 = null;
		button2Distance = 1000;
		button3 = null;
		button3Distance = 1000;

		yield return new WaitForSeconds(.5f);
		testHitsSelected = false;
		testAIselected = false;
		testAIvsAIselected = false;
	}
	
	/// <summary>
	/// The testHitsSelected guard lets one tap start the transition; later taps do nothing until
	/// resetButtons clears the flag. transitionIndex 1 together with isTestHits tells
	/// transitionManager which move to make.
	/// </summary>
	public void testHits()
	{
		if(testHitsSelected == false)
		{
			testHitsSelected = true;
			transitionIndex = 1;
			isTestHits = true;
			StartCoroutine(transitionManager());
		}
	}
}
