/*
 * Builds the pause and settings screen over the GUI camera. It hides the in-play controls and
 * tutorial text, sets time scale to zero, mutes five audio sources, and spawns a background and a
 * localized paused title. It then shows the current bounce marker, run mode, difficulty and camera
 * angle beside their buttons. For languageIndex 0 and 3 these appear as GUIText strings; for
 * indices 1, 2 and 4 they are text prefabs loaded from Resources. Sizes and world positions scale
 * with screenWidth, and GUIText pixel offsets are divided by resolutionFactorWidth and
 * resolutionFactorHeight.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
	/// <summary>
	/// All of the pausing work sits inside a single pauseSelected guard, and that flag is set true
	/// partway through. A second call before other code clears it therefore does nothing. This
	/// keeps a repeated press from spawning a second background, title and set of setting labels.
	/// </summary>
	public virtual void  pauseGame (){// if game is not paused
 if (!pauseSelected) {// change material color of language text to reflect selection

// The three language option pairs are treated alike. The second material of each pair is given one
// fixed tint and the first is set to opaque white (RGBA 1,1,1,1). So each time the pause screen
// opens, the Japanese, Korean and Chinese entries start from the same colours.
hiResFontMaterialJapan2.color = new Color(0.0f,0.149f,0.345f,1);
		hiResFontMaterialJapan.color = new Color(1,1,1,1);
		
		hiResFontMaterialKorean2.color = new Color(0.0f,0.149f,0.345f,1);
		hiResFontMaterialKorean.color = new Color(1,1,1,1);
		
		hiResFontMaterialChinese2.color = new Color(0.0f,0.149f,0.345f,1);
		hiResFontMaterialChinese.color = new Color(1,1,1,1);
	
		// bringInAd is called before pauseSelected and gamePaused are set and before
		// Time.timeScale drops to zero. At that moment all three still hold their in-play values.
		bringInAd();
		
		
	// jump back to each main option whenenever user presses pause button
		instructionsSelected = false;
		isInstructions = false;
		
	// changes settings screen to pause screen
		
		pauseSelected = true;
		
		// The scoreboard is switched off only when trainingIndex is 0. With any other value it
		// keeps whatever active state it had.
		if(trainingIndex == 0){scoreboardGUI.SetActiveRecursively(false);}
		// Each of these in-play objects is deactivated together with its children through
		// SetActiveRecursively. Nothing in this method turns them back on, so reactivating them is
		// left to whatever code closes the pause screen.
		cameraSpriteHiRes.SetActiveRecursively(false);
		optionsSpriteHiRes.SetActiveRecursively(false);
		topspinSwipeHiRes.SetActiveRecursively(false);
		flatSwipeHiRes.SetActiveRecursively(false);
		topspin2SwipeHiRes.SetActiveRecursively(false);
		moveRightButtonHiRes.SetActiveRecursively(false);
		moveLeftButtonHiRes.SetActiveRecursively(false);
		flatShotButton.SetActiveRecursively(false);
		topspinShotButton.SetActiveRecursively(false);
		
		clearText();
		
		// destroy any words that are instantiated for tennis tutorial
		Destroy(tapTheCourtText);
		// Unity's Destroy takes effect at the end of the current frame. Until then these fields
		// still reference the tutorial objects; afterwards they compare equal to null under
		// Unity's object equality.
		Destroy(levelUpText);
		Destroy(trainingTipText);
		Destroy(trainingTipTextB);
		Destroy(swipeAtPinsText);
		Destroy(curvedSwipeText);
		Destroy(serveTrainingText);
		Destroy(keepBallInText);
		
		// The three scoreboard GUITexts are blanked rather than deactivated. Their objects stay in
		// the scene holding empty strings.
		scoreBoardText.guiText.text = "".ToString();
		scoreBoardText2.guiText.text = "".ToString();
		scoreBoardText3.guiText.text = "".ToString();
			
	// add go back, exit texts and button just in case
		goBackSpriteHiRes.SetActiveRecursively(true);
		// The go-back sprite and the exit button are activated whatever state they were in before
		// pausing, and regardless of isFullGame or language.
		exitAppButton.SetActiveRecursively(true);
	
	// if lite version, show pro shop button
	
		if (isFullGame==false){
			
			// translated versions need different graphics for this button
		
			if (languageIndex == 0){		
				// Index 0 uses the untranslated button at 1.1 units per 1000 of screenWidth. With
				// screenWidth 800 that gives a scale of 0.88 and a local position of (-720, 320,
				// 5), left of and above the centre.
				proShopButton.SetActiveRecursively(true);
				proShopButton.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);			
	
				proShopButton.transform.localPosition = new Vector3(-0.9f * screenWidth,0.4f * screenWidth, 5);
	
			}
			else if (languageIndex == 1){		
				// Indices 1 to 4 share proShopButtonTranslated at twice that scale (2.2 per 1000,
				// so 1.76 at screenWidth 800) and at the same position as the index 0 button. The
				// four branches are identical, so a layout change has to be repeated in each.
				proShopButtonTranslated.SetActiveRecursively(true);
				proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
				proShopButtonTranslated.transform.localPosition = new Vector3(-0.9f * screenWidth,0.4f * screenWidth, 5);
					
			}
			else if (languageIndex == 2){		
				proShopButtonTranslated.SetActiveRecursively(true);
				proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
				proShopButtonTranslated.transform.localPosition = new Vector3(-0.9f * screenWidth,0.4f * screenWidth, 5);

			}	
			else if (languageIndex == 3){		
				proShopButtonTranslated.SetActiveRecursively(true);
				proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);

				proShopButtonTranslated.transform.localPosition = new Vector3(-0.9f * screenWidth,0.4f * screenWidth, 5);
					
			}	
			else if (languageIndex == 4){		
				proShopButtonTranslated.SetActiveRecursively(true);
				proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
				proShopButtonTranslated.transform.localPosition = new Vector3(-0.9f * screenWidth,0.4f * screenWidth, 5);
					
			}
			// proShopButtonLanguage runs for every languageIndex once isFullGame is false. That
			// includes values outside 0 to 4, for which no pro shop button was activated above.
			proShopButtonLanguage();
		}
	
	// pause game
	
		gamePaused = true;
		// A time scale of zero stops scaled time and physics, while Update and this GUI code keep
		// running. AudioSources are not paused by it, which is why the sources below are muted one
		// by one.
		Time.timeScale = 0.0f;
		
	// mute all sounds

		foostepsAudioAI.audio.mute = true;
		foostepsAudio.audio.mute = true;
		ambienceAudioSource.audio.mute = true;
		applauseAudio.audio.mute = true;
		applauseAudio2.audio.mute = true;
		
	// add deep blue background sprite
	
		backgroundSprite = Instantiate(Resources.Load("blueGradientBackground"), new Vector3(screenAspectFactor * -1.1f*screenWidth, GUIcamera.transform.localPosition.y+ 1.75f*screenWidth, 210), Quaternion.Euler (0, 0, 0)) as GameObject;
		
		// The transform position is then set to the same coordinates that were passed to
		// Instantiate. The scale stretches the sprite to 133 by 90 units per 1000 of screenWidth,
		// so 133 by 90 at screenWidth 1000.
		backgroundSprite.transform.position = new Vector3(screenAspectFactor * -1.1f*screenWidth, GUIcamera.transform.localPosition.y+ 1.75f*screenWidth, 210);
		backgroundSprite.transform.localScale = new Vector3(133*screenWidth/1000,90*screenWidth/1000,1);
		
	// add paused text sprite	
		
		if (languageIndex ==0){	
			// The title is centred on the GUI camera's x. For index 0 it sits 0.9 screen widths
			// above the camera's y at scale 1.2 per 1000. For a languageIndex outside 0 to 4, no
			// title is spawned and pausedText keeps its previous value.
			pausedText = Instantiate(Resources.Load("pausedText"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y+ 0.9f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
			pausedText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		}
		else if (languageIndex ==1){	
			// The Japanese, Korean and Chinese titles sit slightly lower, at 0.88 widths. Japanese
			// and Korean use scale 0.8 and Chinese uses 1.0.
			pausedText = Instantiate(Resources.Load("pausedTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y+ 0.88f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
			pausedText.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
		}
		else if (languageIndex == 2){	
			pausedText = Instantiate(Resources.Load("pausedTextKorean"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y+ 0.88f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
			pausedText.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
		}
		else if (languageIndex == 3){	
			pausedText = Instantiate(Resources.Load("pausedTextFrench"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y+ 0.9f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
			// The French title takes the same height and scale as index 0, only with its own
			// prefab.
			pausedText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		}
		else if (languageIndex == 4){	
			pausedText = Instantiate(Resources.Load("pausedTextChinese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y+ 0.88f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
			pausedText.transform.localScale = new Vector3(1f*screenWidth/1000,1f*screenWidth/1000,1);
		}
		

	// diplay control options	
		runModeButtonHiRes.SetActiveRecursively(true);
		// The six settings buttons, starting with the run-mode button above, are all activated
		// before pauseScreenButtonLanguages is called.
		bounceMarkerButtonHiRes.SetActiveRecursively(true);
		instructionsButtonHiRes.SetActiveRecursively(true);
		exitButtonHiRes.SetActiveRecursively(true);
		difficultySettingButton.SetActiveRecursively(true);
		cameraAngleButton.SetActiveRecursively(true);
		
		// pauseScreenButtonLanguages is called only after those buttons are active. It is also
		// called before any of the setting labels below are written.
		pauseScreenButtonLanguages();
		
	// add settings text
	
		if (bounceMarkerIndex == 0){
		
			// bounceMarkerIndex 0 shows the on state and any other value shows off. The GUIText
			// rows use pixel y offsets of 85, 45, 5 and -36 from top to bottom. With
			// resolutionFactorWidth and resolutionFactorHeight of 5, this bounce row sits at (20,
			// 17).
			if (languageIndex == 0){
				messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth,85/resolutionFactorHeight);
				// For index 0 the state appears directly in messageToUser, and bounceMarkerText is
				// not touched in this branch. ToString on a literal returns the same text.
				messageToUser.guiText.text = "ON".ToString ();
			}
			else if (languageIndex == 1){
				// For the prefab languages, the GUIText is emptied and moved to (0, -80) before
				// scaling, and a text prefab fills the row instead. The prefab sits 0.51 screen
				// widths above the camera's y, 0.71 widths right for index 1 and 0.61 for 2 and 4,
				// at scale 0.55 per 1000.
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser.guiText.text = "".ToString();
				
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOnTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth, GUIcamera.transform.localPosition.y+ 0.51f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 2){
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser.guiText.text = "".ToString();
				
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOnTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y+ 0.51f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 3){
				// The French labels use their own x offsets: 124 for this word and 118 for the off
				// word. Index 0 uses 100 for both.
				messageToUser.guiText.pixelOffset = new Vector2(124/resolutionFactorWidth,85/resolutionFactorHeight);
				messageToUser.guiText.text = "MARCHE".ToString ();
			}
			else if (languageIndex == 4){
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser.guiText.text = "".ToString();
				
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOnTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y+ 0.51f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
		}
		else{
			
			// Every bounceMarkerIndex other than 0 arrives here. The same per-language layout as
			// the on branch is used, only with the Off prefabs and strings.
			if (languageIndex == 0){
				messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth,85/resolutionFactorHeight);
				messageToUser.guiText.text = "OFF".ToString ();
			}
			else if (languageIndex == 1){
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser.guiText.text = "".ToString();
				
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOffTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth, GUIcamera.transform.localPosition.y+ 0.51f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 2){
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser.guiText.text = "".ToString();
				
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOffTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y+ 0.51f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 3){
				messageToUser.guiText.pixelOffset = new Vector2(118/resolutionFactorWidth,85/resolutionFactorHeight);
				messageToUser.guiText.text = "ARRET".ToString ();
			}
			else if (languageIndex == 4){
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser.guiText.text = "".ToString();
				
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOffTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y+ 0.51f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			
		}
		
		// runModeIndex 0 shows the auto label and any other value shows free run. The prefabs for
		// this row sit 0.255 screen widths above the camera's y.
		if (runModeIndex == 0){
			
			if (languageIndex == 0){
				messageToUser2.guiText.pixelOffset = new Vector2(112/resolutionFactorWidth,45/resolutionFactorHeight);
				messageToUser2.guiText.text = "AUTO".ToString ();
			}
			else if (languageIndex == 1){
				messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser2.guiText.text = "".ToString();
				
				runModeText = Instantiate(Resources.Load("runModeAutoTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth, GUIcamera.transform.localPosition.y+ 0.255f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 2){
				messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser2.guiText.text = "".ToString();
				
				runModeText = Instantiate(Resources.Load("runModeAutoTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y+ 0.255f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 3){
				messageToUser2.guiText.pixelOffset = new Vector2(148/resolutionFactorWidth,45/resolutionFactorHeight);
				messageToUser2.guiText.text = "AUTOMATIQUE".ToString ();
			}
			else if (languageIndex == 4){
				messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser2.guiText.text = "".ToString();
				
				runModeText = Instantiate(Resources.Load("runModeAutoTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y+ 0.255f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
		}
		else{
		
			if (languageIndex == 0){
				// The index 0 x offset differs by word, 112 for the auto label and 130 here.
				// French uses 148 and 145.
				messageToUser2.guiText.pixelOffset = new Vector2(130/resolutionFactorWidth,45/resolutionFactorHeight);
				messageToUser2.guiText.text = "FREE RUN".ToString ();
			}
			else if (languageIndex == 1){
				messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser2.guiText.text = "".ToString();
				
				// The Japanese free-run prefab is placed further right, at 0.85 screen widths,
				// than the 0.71 used for the Japanese auto prefab. Korean and Chinese stay at 0.61
				// for both.
				runModeText = Instantiate(Resources.Load("runModeFreeRunTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.85f*screenWidth, GUIcamera.transform.localPosition.y+ 0.255f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 2){
				messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser2.guiText.text = "".ToString();
				
				runModeText = Instantiate(Resources.Load("runModeFreeRunTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y+ 0.255f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 3){
				messageToUser2.guiText.pixelOffset = new Vector2(145/resolutionFactorWidth,45/resolutionFactorHeight);
				messageToUser2.guiText.text = "ACTION LIBRE".ToString ();
			}
			else if (languageIndex == 4){
				messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser2.guiText.text = "".ToString();
				
				runModeText = Instantiate(Resources.Load("runModeFreeRunTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y+ 0.255f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
		}
		
		// Only 1 and 2 are matched explicitly. A difficultyIndex of 0, 3 or any other value falls
		// to the last branch and shows the hard label and prefabs. This row sits 0.01 screen
		// widths above the camera's y, with Japanese prefabs at 0.65 widths right.
		if (difficultyIndex == 1){
			if (languageIndex == 0){
				messageToUser3.guiText.pixelOffset = new Vector2(110/resolutionFactorWidth,5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Easy".ToString ();
			}
			else if (languageIndex == 1){
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser3.guiText.text = "".ToString();
				
				difficultyText = Instantiate(Resources.Load("difficultyEasyTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.65f*screenWidth, GUIcamera.transform.localPosition.y+ 0.01f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 2){
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser3.guiText.text = "".ToString();
				
				difficultyText = Instantiate(Resources.Load("difficultyEasyTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y+ 0.01f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 3){
				messageToUser3.guiText.pixelOffset = new Vector2(117/resolutionFactorWidth,5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Facile".ToString ();
			}
			else if (languageIndex == 4){
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser3.guiText.text = "".ToString();
				
				difficultyText = Instantiate(Resources.Load("difficultyEasyTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y+ 0.01f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
		}
		else if (difficultyIndex == 2){
			if (languageIndex == 0){
				messageToUser3.guiText.pixelOffset = new Vector2(110/resolutionFactorWidth,5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Med".ToString ();
			}
			else if (languageIndex == 1){
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser3.guiText.text = "".ToString();
				
				difficultyText = Instantiate(Resources.Load("difficultyMediumTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.65f*screenWidth, GUIcamera.transform.localPosition.y+ 0.01f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 2){
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser3.guiText.text = "".ToString();
				
				difficultyText = Instantiate(Resources.Load("difficultyMediumTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y+ 0.01f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 3){
				messageToUser3.guiText.pixelOffset = new Vector2(117/resolutionFactorWidth,5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Moyen".ToString ();
			}
			else if (languageIndex == 4){
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser3.guiText.text = "".ToString();
				
				difficultyText = Instantiate(Resources.Load("difficultyMediumTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y+ 0.01f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
		}
		else{
		
			if (languageIndex == 0){
				messageToUser3.guiText.pixelOffset = new Vector2(110/resolutionFactorWidth,5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Hard".ToString ();
			}
			else if (languageIndex == 1){
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser3.guiText.text = "".ToString();
				
				difficultyText = Instantiate(Resources.Load("difficultyHardTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.65f*screenWidth, GUIcamera.transform.localPosition.y+ 0.01f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 2){
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser3.guiText.text = "".ToString();
				
				difficultyText = Instantiate(Resources.Load("difficultyHardTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y+ 0.01f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 3){
				messageToUser3.guiText.pixelOffset = new Vector2(126/resolutionFactorWidth,5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Difficile".ToString ();
			}
			else if (languageIndex == 4){
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser3.guiText.text = "".ToString();
				
				difficultyText = Instantiate(Resources.Load("difficultyHardTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y+ 0.01f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
		}
	
		// cameraAngleIndex 0 and 1 are the only handled values. Any other value leaves
		// messageToUser4's text and offset, and cameraAngleText, as they were before this call.
		// This is the only row placed below the camera's y, at -0.255 screen widths.
		if (cameraAngleIndex == 0){			
			if (languageIndex == 0){				
				messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth,-36/resolutionFactorHeight);
				messageToUser4.guiText.text = "Above".ToString ();
			}
			else if (languageIndex == 1){				
				messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser4.guiText.text = "".ToString();
				
				cameraAngleText = Instantiate(Resources.Load("cameraAngleAboveTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth, GUIcamera.transform.localPosition.y- 0.255f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 2){
				messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser4.guiText.text = "".ToString();
				
				cameraAngleText = Instantiate(Resources.Load("cameraAngleAboveTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y- 0.255f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 3){				
				messageToUser4.guiText.pixelOffset = new Vector2(135/resolutionFactorWidth,-36/resolutionFactorHeight);
				messageToUser4.guiText.text = "Au-dessus".ToString ();
			}
			else if (languageIndex == 4){
				messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser4.guiText.text = "".ToString();
				
				cameraAngleText = Instantiate(Resources.Load("cameraAngleAboveTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y- 0.255f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
		}
		else if (cameraAngleIndex == 1)
		{
			if (languageIndex == 0){				
				messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth,-36/resolutionFactorHeight);
				messageToUser4.guiText.text = "Court".ToString ();
			}
			else if (languageIndex == 1){				
				messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser4.guiText.text = "".ToString();
				
				// The Japanese court prefab sits at 0.75 widths, against 0.71 for the Japanese
				// above prefab. The French court label reuses the index 0 offset of 115.
				cameraAngleText = Instantiate(Resources.Load("cameraAngleCourtTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.75f*screenWidth, GUIcamera.transform.localPosition.y- 0.255f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 2){
				messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser4.guiText.text = "".ToString();
				
				cameraAngleText = Instantiate(Resources.Load("cameraAngleCourtTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y- 0.255f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
			else if (languageIndex == 3){				
				messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth,-36/resolutionFactorHeight);
				messageToUser4.guiText.text = "court".ToString ();
			}
			else if (languageIndex == 4){				
				messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
				messageToUser4.guiText.text = "".ToString();
				
				cameraAngleText = Instantiate(Resources.Load("cameraAngleCourtTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y- 0.255f*screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
			}
		}
		
		
		// FindGameObjectsWithTag returns only active objects tagged particle, so particles that
		// are inactive at this moment are not hidden. The found ones are hidden by disabling their
		// renderers rather than being destroyed. Each tagged object is read through .renderer with
		// no check, so each needs a Renderer.
		GameObject[] particles2 = GameObject.FindGameObjectsWithTag("particle");
		

		
	    // If nothing carries the tag, the array is empty and the loop body never runs.
	    for(int i = 0 ; i < particles2.Length ; i ++)
	        particles2[i].renderer.enabled = false;
		
	}
}

}
