/*
 * Builds and tears down the main menu's two help pages and its credits screen. Button handlers set
 * a transition index, raise a guard flag and start transitionManager. Each load coroutine resets
 * the font tints, clears text, spawns a background and a text prefab chosen by languageIndex, then
 * starts its launch coroutine. The launch coroutines ease the spacing of two GUIText fields, pick
 * a font by fontIndex, show a page-switch button and start the page builder. The remove coroutines
 * clear the flags, hide the buttons, destroy what was spawned, unload unused assets and hand
 * control to transitionManagerHandoff.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour {

/// <summary>
/// StartCoroutine runs launchHelpScreen up to its first wait before this method reaches its own
/// single yield, so the first spacing step is applied in the same frame as the spawn.
/// </summary>
public virtual IEnumerator loadHelpScreenResources(){
	// Plain materials become white and the "2" materials dark blue (0, 38/255, 88/255) for every
	// script set, so the page uses these colours whatever an earlier screen left on them.
	hiResFontMaterial.color = new Color(1,1,1);	
	hiResFontMaterial2.color = new Color(0.0f,38.0f/255.0f,88.0f/255.0f);	
	hiResFontMaterialJapan.color = new Color(1,1,1);
	hiResFontMaterialJapan2.color = new Color(0.0f,38.0f/255.0f,88.0f/255.0f);
	hiResFontMaterialKorean.color = new Color(1,1,1);
	hiResFontMaterialKorean2.color = new Color(0.0f,38.0f/255.0f,88.0f/255.0f);
	hiResFontMaterialChinese.color = new Color(1,1,1);
	hiResFontMaterialChinese2.color = new Color(0.0f,38.0f/255.0f,88.0f/255.0f);
	clearText();
	// Worked example: with screenWidth 1000 and screenAspectFactor 1, the background sits at x
	// -1100, y camera+1750, z 210 and is scaled 133 by 90, far along z from the text placed at z
	// 10.
	backgroundSprite = (GameObject)Instantiate(Resources.Load("blueGradientBackground"),new Vector3((screenAspectFactor*-1.1f)*screenWidth,GUIcamera.transform.localPosition.y+1.75f*screenWidth,210), Quaternion.Euler(0,0,0));
	// This repeats the position already given to Instantiate, so the backdrop ends up exactly
	// there.
	backgroundSprite.transform.position = new Vector3((screenAspectFactor*-1.1f)*screenWidth,GUIcamera.transform.localPosition.y+1.75f*screenWidth,210);
	backgroundSprite.transform.localScale = new Vector3((133*screenWidth)/1000,(90*screenWidth)/1000,1);
	// languageIndex 0 to 4 selects the unsuffixed, Japanese, Korean, French or Chinese prefab; any
	// other value spawns no text and leaves helpScreenText pointing at whatever it held before.
	if(languageIndex==0){
		helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenText"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y+0.9f*screenWidth,10), Quaternion.Euler(0,0,0));
		helpScreenText.transform.localScale = new Vector3((1.1f*screenWidth)/1000,(1.1f*screenWidth)/1000,1);
	}else if(languageIndex==1){
		// Japanese and Korean text is set a little lower (0.88 instead of 0.9) and smaller (0.8
		// instead of 1.1 of screenWidth/1000).
		helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y+0.88f*screenWidth,10), Quaternion.Euler(0,0,0));
		helpScreenText.transform.localScale = new Vector3((0.8f*screenWidth)/1000,(0.8f*screenWidth)/1000,1);
	}else if(languageIndex==2){
		helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextKorean"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y+0.88f*screenWidth,10), Quaternion.Euler(0,0,0));
		helpScreenText.transform.localScale = new Vector3((0.8f*screenWidth)/1000,(0.8f*screenWidth)/1000,1);
	}else if(languageIndex==3){
		helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextFrench"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y+0.9f*screenWidth,10), Quaternion.Euler(0,0,0));
		helpScreenText.transform.localScale = new Vector3((1.1f*screenWidth)/1000,(1.1f*screenWidth)/1000,1);
	}else if(languageIndex==4){
		helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextChinese"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y+0.9f*screenWidth,10), Quaternion.Euler(0,0,0));
		helpScreenText.transform.localScale = new Vector3((1*screenWidth)/1000,(1*screenWidth)/1000,1);
	}
	// While playingInstructions is true the back button stays hidden; playMatchFromInstructions
	// clears that flag.
	if(!playingInstructions) goBackSpriteHiRes.SetActiveRecursively(true);
	StartCoroutine (launchHelpScreen());
	yield return null;
}

/// <summary>
/// Line spacing is put back to 0.6, the end value of the launch ease, because the ease loop itself
/// stops at 0.585. Clearing helpScreenSelected also lifts the block in creditsScreen.
/// </summary>
public virtual IEnumerator removeHelpScreenResources(){
	helpTextGui2.guiText.lineSpacing = 0.6f;
	helpTextGui6.guiText.lineSpacing = 0.6f;
	helpScreenSelected = false;
	isHelpScreen = false;
	clearText();
	goBackSpriteHiRes.SetActiveRecursively(false);
	helpScreen2ButtonHiRes.SetActiveRecursively(false);
	helpScreen1ButtonHiRes.SetActiveRecursively(false);
	playFromInstructionsHiRes.SetActiveRecursively(false);
	Destroy(backgroundSprite);
	Destroy(helpScreenText);
	Destroy(fingerSwipe1);
	Destroy(serveSwipeSprite);
	Destroy(shotTimer);
	Destroy(gamePlayText);
	Destroy(gamePlayTextB);
	Destroy(toServeText);
	Destroy(toServeTextB);
	Destroy(toServeTextC);
	Destroy(toStrokeText);
	Destroy(toStrokeTextB);
	Destroy(toStrokeTextC);	
	// Runs after the Destroy calls so that prefabs loaded through Resources.Load and no longer
	// referenced can be released.
	Resources.UnloadUnusedAssets();
	StartCoroutine (transitionManagerHandoff());
	yield return null;
}

/// <summary>
/// t takes 0, 0.45 and 0.9; the next step, 1.35, ends the loop, so there are three passes with
/// spacing 0.45, 0.5175 and 0.585.
/// </summary>
public virtual IEnumerator launchHelpScreen () {	
	for (float t = 0.0f; t <= 1.0f; t += 0.45f){
		helpTextGui2.guiText.alignment = TextAlignment.Left;
		helpTextGui2.guiText.anchor = TextAnchor.MiddleLeft;
		// The offsets are 18 and ±190 design pixels divided by the resolution factors; for
		// example, a factor of 2 on both axes gives (9, 95) for the upper field and (9, -95) for
		// the lower.
		helpTextGui2.guiText.pixelOffset = new Vector2(18/resolutionFactorWidth,190/resolutionFactorHeight);
		helpTextGui6.guiText.alignment = TextAlignment.Left;
		helpTextGui6.guiText.anchor = TextAnchor.MiddleLeft;
		helpTextGui6.guiText.pixelOffset = new Vector2(18/resolutionFactorWidth,(-190/resolutionFactorHeight));
		helpTextGui2.guiText.lineSpacing = Mathf.Lerp(0.45f, 0.6f, t);
		helpTextGui6.guiText.lineSpacing = Mathf.Lerp(0.45f, 0.6f, t);
		// t is below 1 on every pass, so each pass waits 0.005 s, including the last one before
		// the font swap.
		if(t<1) yield return new WaitForSeconds(0.005f);
		// True only on the t=0.9 pass (0.9+0.45=1.35), so fonts and the button are set once, after
		// the final wait; a fontIndex outside 1 to 3 keeps the current font.
		if(t+0.45f>1.0f){
			if(fontIndex==1){
				helpTextGui2.guiText.font = loResFont;
				helpTextGui6.guiText.font = loResFont;
			}else if(fontIndex==2){
				helpTextGui2.guiText.font = midResFont;
				helpTextGui6.guiText.font = midResFont;
			}else if(fontIndex==3){
				helpTextGui2.guiText.font = hiResFont;
				helpTextGui6.guiText.font = hiResFont;
			}
			// Page one offers the button leading to page two.
			helpScreen2ButtonHiRes.SetActiveRecursively(true);
		}
	}
	// The page itself (texts, hint sprites, labels) is built once the spacing has settled.
	StartCoroutine (helpScreenStart());
	yield return null;
}

/// <summary>
/// The selection flag ignores repeated taps until helpScreen2Start clears it a second after the
/// page is built. Transition index 1016 selects this screen in transitionManager.
/// </summary>
public virtual void helpScreen2(){
	if(!helpScreen2Selected){
		transitionIndex = 1016;
		helpScreen2Selected = true;
		isHelpScreen2 = true;
		StartCoroutine (transitionManager());
	}
}

/// <summary>
/// Same steps as loadHelpScreenResources but with the page-two prefabs; here the Chinese text also
/// uses the lower 0.88 offset.
/// </summary>
public virtual IEnumerator loadHelpScreen2Resources(){
	hiResFontMaterial.color = new Color(1,1,1);	
	hiResFontMaterial2.color = new Color(0.0f,38.0f/255.0f,88.0f/255.0f);	
	hiResFontMaterialJapan.color = new Color(1,1,1);
	hiResFontMaterialJapan2.color = new Color(0.0f,38.0f/255.0f,88.0f/255.0f);
	hiResFontMaterialKorean.color = new Color(1,1,1);
	hiResFontMaterialKorean2.color = new Color(0.0f,38.0f/255.0f,88.0f/255.0f);
	hiResFontMaterialChinese.color = new Color(1,1,1);
	hiResFontMaterialChinese2.color = new Color(0.0f,38.0f/255.0f,88.0f/255.0f);
	clearText();
	backgroundSprite = (GameObject)Instantiate(Resources.Load("blueGradientBackground"),new Vector3((screenAspectFactor*-1.1f)*screenWidth,GUIcamera.transform.localPosition.y+1.75f*screenWidth,210), Quaternion.Euler(0,0,0));
	backgroundSprite.transform.position = new Vector3((screenAspectFactor*-1.1f)*screenWidth,GUIcamera.transform.localPosition.y+1.75f*screenWidth,210);
	backgroundSprite.transform.localScale = new Vector3((133*screenWidth)/1000,(90*screenWidth)/1000,1);
	if(languageIndex==0){
		helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreen2Text"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y+0.9f*screenWidth,10), Quaternion.Euler(0,0,0));
		helpScreenText.transform.localScale = new Vector3((1.1f*screenWidth)/1000,(1.1f*screenWidth)/1000,1);
	}else if(languageIndex==1){
		helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreen2TextJapanese"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y+0.88f*screenWidth,10), Quaternion.Euler(0,0,0));
		helpScreenText.transform.localScale = new Vector3((0.8f*screenWidth)/1000,(0.8f*screenWidth)/1000,1);
	}else if(languageIndex==2){
		helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreen2TextKorean"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y+0.88f*screenWidth,10), Quaternion.Euler(0,0,0));
		helpScreenText.transform.localScale = new Vector3((0.8f*screenWidth)/1000,(0.8f*screenWidth)/1000,1);
	}else if(languageIndex==3){
		helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreen2TextFrench"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y+0.9f*screenWidth,10), Quaternion.Euler(0,0,0));
		helpScreenText.transform.localScale = new Vector3((1.1f*screenWidth)/1000,(1.1f*screenWidth)/1000,1);
	}else if(languageIndex==4){
		helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreen2TextChinese"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y+0.88f*screenWidth,10), Quaternion.Euler(0,0,0));
		helpScreenText.transform.localScale = new Vector3((1*screenWidth)/1000,(1*screenWidth)/1000,1);
	}
	if(!playingInstructions) goBackSpriteHiRes.SetActiveRecursively(true);
	StartCoroutine (launchHelpScreen2());
	yield return null;
}

/// <summary>
/// Same teardown as page one, plus page two's swipe sprites and labels; clearing
/// helpScreen2Selected lets the page-two button accept taps again.
/// </summary>
public virtual IEnumerator removeHelpScreen2Resources(){
	helpTextGui2.guiText.lineSpacing = 0.6f;
	helpTextGui6.guiText.lineSpacing = 0.6f;
	helpScreen2Selected = false;
	isHelpScreen2 = false;
	clearText();
	goBackSpriteHiRes.SetActiveRecursively(false);
	helpScreen2ButtonHiRes.SetActiveRecursively(false);
	helpScreen1ButtonHiRes.SetActiveRecursively(false);
	playFromInstructionsHiRes.SetActiveRecursively(false);
	Destroy(backgroundSprite);
	Destroy(helpScreenText);
	Destroy(fingerSwipe1);
	Destroy(serveSwipeSprite);
	Destroy(flatSwipeSprite);
	Destroy(topspinSwipeSprite);
	Destroy(sliceSwipeSprite);
	Destroy(shotTimer);
	Destroy(swipeShotsText);
	Destroy(flatSwipeText);
	Destroy(flatSwipeTextB);
	Destroy(topspinSwipeText);
	Destroy(topspinSwipeTextB);
	Destroy(sliceSwipeText);
	Destroy(twoFingersText);
	Destroy(movementText);
	Destroy(movementTextB);
	Resources.UnloadUnusedAssets();
	StartCoroutine (transitionManagerHandoff());
	yield return null;
}

/// <summary>
/// Same three easing passes and spacing values as launchHelpScreen; it differs in the button it
/// shows and in starting helpScreen2Start.
/// </summary>
public virtual IEnumerator launchHelpScreen2 () {	
	for (float t = 0.0f; t <= 1.0f; t += 0.45f){
		helpTextGui2.guiText.alignment = TextAlignment.Left;
		helpTextGui2.guiText.anchor = TextAnchor.MiddleLeft;
		helpTextGui2.guiText.pixelOffset = new Vector2(18/resolutionFactorWidth,190/resolutionFactorHeight);
		helpTextGui6.guiText.alignment = TextAlignment.Left;
		helpTextGui6.guiText.anchor = TextAnchor.MiddleLeft;
		helpTextGui6.guiText.pixelOffset = new Vector2(18/resolutionFactorWidth,(-190/resolutionFactorHeight));
		helpTextGui2.guiText.lineSpacing = Mathf.Lerp(0.45f, 0.6f, t);
		helpTextGui6.guiText.lineSpacing = Mathf.Lerp(0.45f, 0.6f, t);
		if(t<1) yield return new WaitForSeconds(0.005f);
		if(t+0.45f>1.0f){
			if(fontIndex==1){
				helpTextGui2.guiText.font = loResFont;
				helpTextGui6.guiText.font = loResFont;
			}else if(fontIndex==2){
				helpTextGui2.guiText.font = midResFont;
				helpTextGui6.guiText.font = midResFont;
			}else if(fontIndex==3){
				helpTextGui2.guiText.font = hiResFont;
				helpTextGui6.guiText.font = hiResFont;
			}
			// Page two offers the button back to page one instead.
			helpScreen1ButtonHiRes.SetActiveRecursively(true);
		}
	}
	// The page itself (texts, hint sprites, labels) is built once the spacing has settled.
	StartCoroutine (helpScreen2Start());
	yield return null;
}

/// <summary>
/// Tapping again is ignored while backToHelp1Selected is set; index 1018 is the move back to page
/// one, and isHelpScreen is raised before the transition starts.
/// </summary>
public virtual void backToHelp1(){
	if(!backToHelp1Selected){
		transitionIndex = 1018;
		backToHelp1Selected = true;
		isHelpScreen = true;
		StartCoroutine (transitionManager());
	}
}

/// <summary>
/// Clearing playingInstructions before transition 1019 matters because the help load coroutines
/// test this flag to decide whether the back button appears.
/// </summary>
public virtual void playMatchFromInstructions(){
	if(!playFromSelected){
		playFromSelected = true;
		playingInstructions = false;
		transitionIndex = 1019;
		StartCoroutine (transitionManager());
	}
}

/// <summary>
/// Ignored while credits are already selected, the help screen is selected, or resettingGame is
/// true; otherwise it starts transition 1020.
/// </summary>
public virtual void creditsScreen(){
	if(!creditsScreenSelected && !helpScreenSelected && !resettingGame){
		transitionIndex = 1020;
		creditsScreenSelected = true;
		isCreditsScreen = true;
		StartCoroutine (transitionManager());
	}
}

/// <summary>
/// Unlike the help pages it adds creditsBox and does not show the back button; launchCreditsScreen
/// does that.
/// </summary>
public virtual IEnumerator loadCreditsScreenResources(){
	hiResFontMaterial.color = new Color(1,1,1);	
	hiResFontMaterial2.color = new Color(0.0f,38.0f/255.0f,88.0f/255.0f);	
	hiResFontMaterialJapan.color = new Color(1,1,1);
	hiResFontMaterialJapan2.color = new Color(0.0f,38.0f/255.0f,88.0f/255.0f);
	hiResFontMaterialKorean.color = new Color(1,1,1);
	hiResFontMaterialKorean2.color = new Color(0.0f,38.0f/255.0f,88.0f/255.0f);
	hiResFontMaterialChinese.color = new Color(1,1,1);
	hiResFontMaterialChinese2.color = new Color(0.0f,38.0f/255.0f,88.0f/255.0f);
	clearText();
	// The spawn point is replaced by the localPosition set two lines down. Worked example: with
	// screenWidth 1000 and aspect 1, the box is scaled 11.5 and placed at (-920, camera-210, 4).
	creditsBox = (GameObject)Instantiate(Resources.Load("creditsBoxPrefab"), new Vector3(-80,135,60), Quaternion.Euler(0,0,0));
	creditsBox.transform.localScale = new Vector3((screenAspectFactor*11.5f*screenWidth)/1000,(screenAspectFactor*11.5f*screenWidth)/1000,1);
	creditsBox.transform.localPosition	= new Vector3((screenAspectFactor*-.92f*screenWidth),(GUIcamera.transform.localPosition.y -.21f*screenWidth),4);
	backgroundSprite = (GameObject)Instantiate(Resources.Load("blueGradientBackground"),new Vector3((screenAspectFactor*-1.1f)*screenWidth,GUIcamera.transform.localPosition.y+1.75f*screenWidth,210), Quaternion.Euler(0,0,0));
	backgroundSprite.transform.position = new Vector3((screenAspectFactor*-1.1f)*screenWidth,GUIcamera.transform.localPosition.y+1.75f*screenWidth,210);
	backgroundSprite.transform.localScale = new Vector3((133*screenWidth)/1000,(90*screenWidth)/1000,1);
	// Unsuffixed and French credits use scale 1.2 at offset 0.9; Japanese, Korean and Chinese use
	// 1.1 at offset 0.85. Other indexes spawn no credits text.
	if(languageIndex==0){
		creditsScreenText = (GameObject)Instantiate(Resources.Load("creditsScreenText"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y+0.9f*screenWidth,10), Quaternion.Euler(0,0,0));
		creditsScreenText.transform.localScale = new Vector3((1.2f*screenWidth)/1000,(1.2f*screenWidth)/1000,1);
	}else if(languageIndex==1){
		creditsScreenText = (GameObject)Instantiate(Resources.Load("creditsScreenTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y+0.85f*screenWidth,10), Quaternion.Euler(0,0,0));
		creditsScreenText.transform.localScale = new Vector3((1.1f*screenWidth)/1000,(1.1f*screenWidth)/1000,1);
	}else if(languageIndex==2){
		creditsScreenText = (GameObject)Instantiate(Resources.Load("creditsScreenTextKorean"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y+0.85f*screenWidth,10), Quaternion.Euler(0,0,0));
		creditsScreenText.transform.localScale = new Vector3((1.1f*screenWidth)/1000,(1.1f*screenWidth)/1000,1);
	}else if(languageIndex==3){
		creditsScreenText = (GameObject)Instantiate(Resources.Load("creditsScreenTextFrench"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y+0.9f*screenWidth,10), Quaternion.Euler(0,0,0));
		creditsScreenText.transform.localScale = new Vector3((1.2f*screenWidth)/1000,(1.2f*screenWidth)/1000,1);
	}else if(languageIndex==4){
		creditsScreenText = (GameObject)Instantiate(Resources.Load("creditsScreenTextChinese"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y+0.85f*screenWidth,10), Quaternion.Euler(0,0,0));
		creditsScreenText.transform.localScale = new Vector3((1.1f*screenWidth)/1000,(1.1f*screenWidth)/1000,1);
	}
	StartCoroutine (launchCreditsScreen());
	yield return null;
}

public virtual IEnumerator removeCreditsScreenResources(){
		// isCreditsScreen is cleared before the sweep below. rollCredits checks it after each
		// wait, so once it is false no further lines are spawned.
		creditsScreenSelected = false;
		isCreditsScreen = false;
		// When no active object carries the tag the array is empty and the loop does nothing.
		GameObject[] GUIobjectsToMove2 =  GameObject.FindGameObjectsWithTag("creditsText"); 
		for(int a2=0; a2 < GUIobjectsToMove2.Length; ++a2) {
			Destroy(GUIobjectsToMove2[a2]);
		}
		clearText();
		goBackSpriteHiRes.SetActiveRecursively(false);
		helpScreen2ButtonHiRes.SetActiveRecursively(false);
		helpScreen1ButtonHiRes.SetActiveRecursively(false);
		playFromInstructionsHiRes.SetActiveRecursively(false);
		Destroy(backgroundSprite);
		Destroy(creditsScreenText);
		Destroy(fingerSwipe1);
		Destroy(serveSwipeSprite);
		Destroy(creditsBox);
		Destroy(shotTimer);
		Resources.UnloadUnusedAssets();
		StartCoroutine (transitionManagerHandoff());
	yield return null;
}

/// <summary>
/// Shows the back button without the playingInstructions check the help pages make, and clears
/// creditsScreenSelected both at once and again one second later.
/// </summary>
public virtual IEnumerator launchCreditsScreen () {
	creditsScreenSelected = false;
	isCreditsScreen = true;
	goBackSpriteHiRes.SetActiveRecursively(true);
	// StartCoroutine runs rollCredits up to its first wait, so the first credits line appears at
	// once.
	StartCoroutine (rollCredits ());
	yield return new WaitForSeconds(1); 
	creditsScreenSelected = false;
}

public virtual IEnumerator rollCredits () {	
	int lines;
	GameObject GUIobject;
	for(lines=0; lines<=(creditsArraySize-1); lines++) { 
		if(isCreditsScreen){
			// Each line starts at viewport centre (0.5, 0.5) with a downward offset of 75 design
			// pixels, which is -15 for a height factor of 5.
			GUIobject = (GameObject)Instantiate(Resources.Load("creditsText"),new Vector3(0.5f,0.5f,0), Quaternion.Euler(0,0,0));
			if(fontIndex==1) GUIobject.guiText.font = loResFont;
			else if(fontIndex==2) GUIobject.guiText.font = midResFont;
			else if(fontIndex==3) GUIobject.guiText.font = hiResFont;
			GUIobject.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-75/resolutionFactorHeight));
			GUIobject.guiText.text = creditsArray[lines].ToString();
		}
		// The wait also depends on the flag, so after the screen closes the remaining iterations
		// skip both the spawn and the wait, and the coroutine ends within that frame.
		if(isCreditsScreen) yield return new WaitForSeconds(0.75f);
	}
}
}
