/*
 * Builds the second help page of the main screen, filling six help slots in a fixed order: a
 * swipe-shots heading, flat, topspin and slice swipe diagrams, a two-finger lob hint and a
 * movement note. In each slot, languageIndex chooses how the label appears. Indexes 0 and 3 write
 * English or French into a GUIText, while indexes 1, 2 and 4 blank that GUIText and instantiate
 * one or two image prefabs instead. The diagram prefabs are spawned for every handled index. All
 * sizes and positions come from screenWidth, screenAspectFactor, the two resolution factors and
 * the GUI camera's local position, which this page shares with the rest of the partial class. The
 * button-label pass runs after every slot is filled. Because the method is an IEnumerator, its
 * body only runs when it is started through StartCoroutine.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour {

	/// <summary>
	/// Coroutine that builds the second help screen. It sets the mode flag, shows one button set,
	/// fills six labels or their image equivalents for the current languageIndex, then clears
	/// helpScreen2Selected after a one-second wait.
	/// </summary>
	public IEnumerator helpScreen2Start(){
		// Nothing changes for the first 0.1 seconds, so isHelpScreen2 is still unset and no slot
		// is drawn during that time.
		yield return new WaitForSeconds(0.1f);
		// This method only ever sets this flag to true and never resets it.
		isHelpScreen2=true;
		// Only one of the two button sets is activated here, and the other keeps whatever active
		// state it already had.
		if (!playingInstructions){
			// SetActiveRecursively turns on the button root and all of its children together.
			helpScreen1ButtonHiRes.SetActiveRecursively (true);
		}else{
			playFromInstructionsHiRes.SetActiveRecursively (true);
			// The language pass for the play-from-instructions buttons runs only on this path,
			// whereas helpScreen2ButtonsLanguages near the end runs on both paths.
			playFromInstructionsButtonsLanguages();
		}

		//TO SET LANGUAGE
		if (languageIndex==0){
			// Indexes 0 and 3 never assign swipeShotsText or the other image-label fields, so
			// those fields keep any reference left by an earlier run in another language.
			helpTextGui1.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 115/resolutionFactorHeight);
			helpTextGui1.guiText.text  = "Swipe Shots:".ToString();
			// Each run stores a new instance in this field and leaves the previous object
			// untouched. The spawn x and y are then replaced by the localPosition two lines below,
			// so only the 15-degree z tilt survives from this call; z is 10 in both.
			fingerSwipe1=(GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3((GUIcamera.transform.localPosition.x)-(85), (GUIcamera.transform.localPosition.y)+(25), 10), Quaternion.Euler(0,0,15));
			// The scale grows with both the aspect factor and the width. With a factor of 1 and a
			// width of 1000, 0.65f*1000/1000 gives 0.65 on x and y, while z stays 1.
			fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor *0.65f*screenWidth/1000, screenAspectFactor *0.65f*screenWidth/1000, 1);
			// x is computed from the screen values alone, while y adds the GUI camera's y, so a
			// sideways camera move does not shift this sprite. Indexes 0 and 3 put y at 0.32
			// widths, and the image languages use 0.36.
			fingerSwipe1.transform.localPosition=new Vector3((screenAspectFactor*-1.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.32f*screenWidth), 10);
		}else if (languageIndex==1){
			// Indexes 1, 2 and 4 empty the GUIText and park it at a common offset of (0, -80)
			// before division, and the label is drawn as a prefab image instead.
			helpTextGui1.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui1.guiText.text = "".ToString();
			// The text prefab keeps this spawn position, because no localPosition follows for it.
			// Resources.Load returns null for a name missing from every Resources folder, and
			// Instantiate then throws. That ends the coroutine here, so helpScreen2Selected is
			// never cleared.
			swipeShotsText=(GameObject)Instantiate(Resources.Load("swipeShotsTextJapanese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.65f*screenWidth), 10), Quaternion.Euler(0,0,0));
			// The Japanese and Korean label images are scaled by 0.51 per 1000 pixels of width,
			// with no aspect factor; index 4 uses 0.55.
			swipeShotsText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			fingerSwipe1=(GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3((GUIcamera.transform.localPosition.x)-(85), (GUIcamera.transform.localPosition.y)+(25), 10), Quaternion.Euler(0,0,15));
			fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor *0.65f*screenWidth/1000, screenAspectFactor *0.65f*screenWidth/1000, 1);
			fingerSwipe1.transform.localPosition=new Vector3((screenAspectFactor*-1.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.36f*screenWidth), 10);
		}else if (languageIndex==2){
			helpTextGui1.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui1.guiText.text = "".ToString();
			// This block repeats the layout of index 1, and only the prefab name differs.
			swipeShotsText=(GameObject)Instantiate(Resources.Load("swipeShotsTextKorean"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.65f*screenWidth), 10), Quaternion.Euler(0,0,0));
			swipeShotsText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			fingerSwipe1=(GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3((GUIcamera.transform.localPosition.x)-(85), (GUIcamera.transform.localPosition.y)+(25), 10), Quaternion.Euler(0,0,15));
			fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor *0.65f*screenWidth/1000, screenAspectFactor *0.65f*screenWidth/1000, 1);
			fingerSwipe1.transform.localPosition=new Vector3((screenAspectFactor*-1.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.36f*screenWidth), 10);
		}else if (languageIndex==3){
			helpTextGui1.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 115/resolutionFactorHeight);
			// French keeps the English offset and only replaces the string.
			helpTextGui1.guiText.text  = "Coups a la volee:".ToString();
			fingerSwipe1=(GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3((GUIcamera.transform.localPosition.x)-(85), (GUIcamera.transform.localPosition.y)+(25), 10), Quaternion.Euler(0,0,15));
			fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor *0.65f*screenWidth/1000, screenAspectFactor *0.65f*screenWidth/1000, 1);
			fingerSwipe1.transform.localPosition=new Vector3((screenAspectFactor*-1.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.32f*screenWidth), 10);
		}else if (languageIndex==4){
			helpTextGui1.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui1.guiText.text = "".ToString();
			// With a width of 800, the 0.55 scale gives 0.55*800/1000 = 0.44, against 0.408 for
			// the 0.51 used by indexes 1 and 2.
			swipeShotsText=(GameObject)Instantiate(Resources.Load("swipeShotsTextChinese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.65f*screenWidth), 10), Quaternion.Euler(0,0,0));
			swipeShotsText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			fingerSwipe1=(GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3((GUIcamera.transform.localPosition.x)-(85), (GUIcamera.transform.localPosition.y)+(25), 10), Quaternion.Euler(0,0,15));
			fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor *0.65f*screenWidth/1000, screenAspectFactor *0.65f*screenWidth/1000, 1);
			fingerSwipe1.transform.localPosition=new Vector3((screenAspectFactor*-1.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.36f*screenWidth), 10);
		}

		//TO SET LANGUAGE
		if (languageIndex==0){
			// The flat-swipe diagram is created for every handled index, just like fingerSwipe1,
			// and its spawn x and y are again overwritten two lines below.
			flatSwipeSprite=(GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3((GUIcamera.transform.localPosition.x)-(110), (GUIcamera.transform.localPosition.y)+(45), 10), Quaternion.Euler(0,0,0));
			// The 1.3 factor makes this diagram exactly twice the finger image's 0.65 at any
			// screen size, because both share the same multipliers.
			flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor *1.3f*screenWidth/1000, screenAspectFactor *1.3f*screenWidth/1000, 1);
			// With a factor of 1 and a width of 1000, x is -1250, which places it left of the
			// finger image at -1010, and y is 0.44 widths above the camera.
			flatSwipeSprite.transform.localPosition=new Vector3((screenAspectFactor*-1.25f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.44f*screenWidth), 10);
			// This label sits 65 units below the first heading (50 against 115) before the
			// division by resolutionFactorHeight.
			helpTextGui2.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 50/resolutionFactorHeight);
			helpTextGui2.guiText.text  = "Flat\n(more power)".ToString();
		}else if (languageIndex==1){
			helpTextGui2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui2.guiText.text = "".ToString();
			flatSwipeText=(GameObject)Instantiate(Resources.Load("flatSwipeTextJapanese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.27f*screenWidth), 10), Quaternion.Euler(0,0,0));
			flatSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			flatSwipeTextB=(GameObject)Instantiate(Resources.Load("flatSwipeTextBJapanese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.15f*screenWidth), 10), Quaternion.Euler(0,0,0));
			flatSwipeTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			flatSwipeSprite=(GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3((GUIcamera.transform.localPosition.x)-(110), (GUIcamera.transform.localPosition.y)+(45), 10), Quaternion.Euler(0,0,0));
			flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor *1.3f*screenWidth/1000, screenAspectFactor *1.3f*screenWidth/1000, 1);
			flatSwipeSprite.transform.localPosition=new Vector3((screenAspectFactor*-1.25f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.44f*screenWidth), 10);
		}else if (languageIndex==2){
			helpTextGui2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui2.guiText.text = "".ToString();
			// Index 2 starts the first flat line at 1.41 widths left of the camera but keeps the
			// second line at 1.51, so the two Korean lines begin at different x values.
			flatSwipeText=(GameObject)Instantiate(Resources.Load("flatSwipeTextKorean"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.41f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.27f*screenWidth), 10), Quaternion.Euler(0,0,0));
			flatSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			flatSwipeTextB=(GameObject)Instantiate(Resources.Load("flatSwipeTextBKorean"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.15f*screenWidth), 10), Quaternion.Euler(0,0,0));
			flatSwipeTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			flatSwipeSprite=(GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3((GUIcamera.transform.localPosition.x)-(110), (GUIcamera.transform.localPosition.y)+(45), 10), Quaternion.Euler(0,0,0));
			flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor *1.3f*screenWidth/1000, screenAspectFactor *1.3f*screenWidth/1000, 1);
			flatSwipeSprite.transform.localPosition=new Vector3((screenAspectFactor*-1.25f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.44f*screenWidth), 10);
		}else if (languageIndex==3){
			flatSwipeSprite=(GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3((GUIcamera.transform.localPosition.x)-(110), (GUIcamera.transform.localPosition.y)+(45), 10), Quaternion.Euler(0,0,0));
			flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor *1.3f*screenWidth/1000, screenAspectFactor *1.3f*screenWidth/1000, 1);
			flatSwipeSprite.transform.localPosition=new Vector3((screenAspectFactor*-1.25f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.44f*screenWidth), 10);
			// lineSpacing is set only on this branch, where the label spans three lines. This
			// method never sets it back, so the value stays 0.45 on this GUIText if English is
			// chosen later.
			helpTextGui2.guiText.lineSpacing = 0.45f;
			helpTextGui2.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 50/resolutionFactorHeight);
			helpTextGui2.guiText.text  = "Plat\n(puissance \naccrue)".ToString();
		}else if (languageIndex==4){
			helpTextGui2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui2.guiText.text = "".ToString();
			// Index 4 uses the same 1.41 and 1.51 x offsets as index 2 but scales both lines by
			// 0.55.
			flatSwipeText=(GameObject)Instantiate(Resources.Load("flatSwipeTextChinese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.41f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.27f*screenWidth), 10), Quaternion.Euler(0,0,0));
			flatSwipeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			flatSwipeTextB=(GameObject)Instantiate(Resources.Load("flatSwipeTextBChinese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.15f*screenWidth), 10), Quaternion.Euler(0,0,0));
			flatSwipeTextB.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			flatSwipeSprite=(GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3((GUIcamera.transform.localPosition.x)-(110), (GUIcamera.transform.localPosition.y)+(45), 10), Quaternion.Euler(0,0,0));
			flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor *1.3f*screenWidth/1000, screenAspectFactor *1.3f*screenWidth/1000, 1);
			flatSwipeSprite.transform.localPosition=new Vector3((screenAspectFactor*-1.25f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.44f*screenWidth), 10);
		}

		//TO SET LANGUAGE
		if (languageIndex==0){
			// The topspin diagram spawns on the camera's x, and the localPosition below then moves
			// it to -0.01 aspect-scaled widths, just left of zero.
			topspinSwipeSprite=(GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3((GUIcamera.transform.localPosition.x), (GUIcamera.transform.localPosition.y)+(45), 10), Quaternion.Euler(0,0,0));
			// At a factor of 1 and a width of 1000 the scale is 0.91, smaller than the 1.3 used
			// for the flat and slice diagrams.
			topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor *0.91f*screenWidth/1000, screenAspectFactor *0.91f*screenWidth/1000, 1);
			// At 0.47 widths, y is 0.03 widths higher than the flat and slice diagrams, which sit
			// at 0.44.
			topspinSwipeSprite.transform.localPosition=new Vector3((screenAspectFactor*-0.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.47f*screenWidth), 10);
			// The topspin label offset is -50 on x, to the right of the -220 used for the first
			// two labels.
			helpTextGui3.guiText.pixelOffset = new Vector2(-50/resolutionFactorWidth, 50/resolutionFactorHeight);
			helpTextGui3.guiText.text  = "Topspin\n(more angle)".ToString();
		}else if (languageIndex==1){
			helpTextGui3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui3.guiText.text = "".ToString();
			// Unlike the left-column images, these two lines start only 0.01 widths left of the
			// camera's x, so they fall under the centred diagram. Their y values of 0.27 and 0.15
			// match the flat lines.
			topspinSwipeText=(GameObject)Instantiate(Resources.Load("topspinSwipeTextJapanese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*0.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.27f*screenWidth), 10), Quaternion.Euler(0,0,0));
			topspinSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			topspinSwipeTextB=(GameObject)Instantiate(Resources.Load("topspinSwipeTextBJapanese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*0.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.15f*screenWidth), 10), Quaternion.Euler(0,0,0));
			topspinSwipeTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			topspinSwipeSprite=(GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3((GUIcamera.transform.localPosition.x), (GUIcamera.transform.localPosition.y)+(45), 10), Quaternion.Euler(0,0,0));
			topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor *0.91f*screenWidth/1000, screenAspectFactor *0.91f*screenWidth/1000, 1);
			topspinSwipeSprite.transform.localPosition=new Vector3((screenAspectFactor*-0.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.47f*screenWidth), 10);
		}else if (languageIndex==2){
			helpTextGui3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui3.guiText.text = "".ToString();
			topspinSwipeText=(GameObject)Instantiate(Resources.Load("topspinSwipeTextKorean"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*0.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.27f*screenWidth), 10), Quaternion.Euler(0,0,0));
			topspinSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			topspinSwipeTextB=(GameObject)Instantiate(Resources.Load("topspinSwipeTextBKorean"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*0.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.15f*screenWidth), 10), Quaternion.Euler(0,0,0));
			topspinSwipeTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			topspinSwipeSprite=(GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3((GUIcamera.transform.localPosition.x), (GUIcamera.transform.localPosition.y)+(45), 10), Quaternion.Euler(0,0,0));
			topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor *0.91f*screenWidth/1000, screenAspectFactor *0.91f*screenWidth/1000, 1);
			topspinSwipeSprite.transform.localPosition=new Vector3((screenAspectFactor*-0.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.47f*screenWidth), 10);
		}else if (languageIndex==3){
			topspinSwipeSprite=(GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3((GUIcamera.transform.localPosition.x), (GUIcamera.transform.localPosition.y)+(45), 10), Quaternion.Euler(0,0,0));
			topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor *0.91f*screenWidth/1000, screenAspectFactor *0.91f*screenWidth/1000, 1);
			topspinSwipeSprite.transform.localPosition=new Vector3((screenAspectFactor*-0.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.47f*screenWidth), 10);
			helpTextGui3.guiText.pixelOffset = new Vector2(-50/resolutionFactorWidth, 50/resolutionFactorHeight);
			helpTextGui3.guiText.text  = "Lift\n(angle accru)".ToString();
		}else if (languageIndex==4){
			helpTextGui3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui3.guiText.text = "".ToString();
			topspinSwipeText=(GameObject)Instantiate(Resources.Load("topspinSwipeTextChinese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*0.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.27f*screenWidth), 10), Quaternion.Euler(0,0,0));
			topspinSwipeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			topspinSwipeTextB=(GameObject)Instantiate(Resources.Load("topspinSwipeTextBChinese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*0.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.15f*screenWidth), 10), Quaternion.Euler(0,0,0));
			topspinSwipeTextB.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			topspinSwipeSprite=(GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3((GUIcamera.transform.localPosition.x), (GUIcamera.transform.localPosition.y)+(45), 10), Quaternion.Euler(0,0,0));
			topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor *0.91f*screenWidth/1000, screenAspectFactor *0.91f*screenWidth/1000, 1);
			topspinSwipeSprite.transform.localPosition=new Vector3((screenAspectFactor*-0.01f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.47f*screenWidth), 10);
		}

		//TO SET LANGUAGE
		if (languageIndex==0){
			// The slice diagram reuses the flatSwipes prefab turned 180 degrees about z. The +110
			// spawn offset and the later +1.2 widths place it on the right side.
			sliceSwipeSprite=(GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3((GUIcamera.transform.localPosition.x)+(110), (GUIcamera.transform.localPosition.y)+(45), 10), Quaternion.Euler(0,0,180));
			sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor *1.3f*screenWidth/1000, screenAspectFactor *1.3f*screenWidth/1000, 1);
			// With a factor of 1 and a width of 1000, x is 1200 against -1250 for the flat
			// diagram, so the pair is not exactly symmetric about zero.
			sliceSwipeSprite.transform.localPosition=new Vector3((screenAspectFactor*1.2f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.44f*screenWidth), 10);
			// The slice label offset is 150 on x, on the right, while the flat label uses -220;
			// English and French both show the same word.
			helpTextGui4.guiText.pixelOffset = new Vector2(150/resolutionFactorWidth, 50/resolutionFactorHeight);
			helpTextGui4.guiText.text  = "Slice".ToString();
		}else if (languageIndex==1){
			helpTextGui4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui4.guiText.text = "".ToString();
			// This is the only label image spawned to the right of the camera, at +1.15
			// aspect-scaled widths. It has no second line and is not repositioned after
			// Instantiate.
			sliceSwipeText=(GameObject)Instantiate(Resources.Load("sliceSwipeTextJapanese"), new Vector3((GUIcamera.transform.localPosition.x)+(screenAspectFactor*1.15f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.27f*screenWidth), 10), Quaternion.Euler(0,0,0));
			sliceSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			sliceSwipeSprite=(GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3((GUIcamera.transform.localPosition.x)+(110), (GUIcamera.transform.localPosition.y)+(45), 10), Quaternion.Euler(0,0,180));
			sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor *1.3f*screenWidth/1000, screenAspectFactor *1.3f*screenWidth/1000, 1);
			sliceSwipeSprite.transform.localPosition=new Vector3((screenAspectFactor*1.2f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.44f*screenWidth), 10);
		}else if (languageIndex==2){
			helpTextGui4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui4.guiText.text = "".ToString();
			sliceSwipeText=(GameObject)Instantiate(Resources.Load("sliceSwipeTextKorean"), new Vector3((GUIcamera.transform.localPosition.x)+(screenAspectFactor*1.15f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.27f*screenWidth), 10), Quaternion.Euler(0,0,0));
			sliceSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			sliceSwipeSprite=(GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3((GUIcamera.transform.localPosition.x)+(110), (GUIcamera.transform.localPosition.y)+(45), 10), Quaternion.Euler(0,0,180));
			sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor *1.3f*screenWidth/1000, screenAspectFactor *1.3f*screenWidth/1000, 1);
			sliceSwipeSprite.transform.localPosition=new Vector3((screenAspectFactor*1.2f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.44f*screenWidth), 10);
		}else if (languageIndex==3){
			sliceSwipeSprite=(GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3((GUIcamera.transform.localPosition.x)+(110), (GUIcamera.transform.localPosition.y)+(45), 10), Quaternion.Euler(0,0,180));
			sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor *1.3f*screenWidth/1000, screenAspectFactor *1.3f*screenWidth/1000, 1);
			sliceSwipeSprite.transform.localPosition=new Vector3((screenAspectFactor*1.2f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.44f*screenWidth), 10);
			helpTextGui4.guiText.pixelOffset = new Vector2(150/resolutionFactorWidth, 50/resolutionFactorHeight);
			helpTextGui4.guiText.text  = "Slice".ToString();
		}else if (languageIndex==4){
			helpTextGui4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui4.guiText.text = "".ToString();
			// Like the other index-4 images, this one uses the 0.55 scale.
			sliceSwipeText=(GameObject)Instantiate(Resources.Load("sliceSwipeTextChinese"), new Vector3((GUIcamera.transform.localPosition.x)+(screenAspectFactor*1.15f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.27f*screenWidth), 10), Quaternion.Euler(0,0,0));
			sliceSwipeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			sliceSwipeSprite=(GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3((GUIcamera.transform.localPosition.x)+(110), (GUIcamera.transform.localPosition.y)+(45), 10), Quaternion.Euler(0,0,180));
			sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor *1.3f*screenWidth/1000, screenAspectFactor *1.3f*screenWidth/1000, 1);
			sliceSwipeSprite.transform.localPosition=new Vector3((screenAspectFactor*1.2f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.44f*screenWidth), 10);
		}
		
		//TO SET LANGUAGE
		if (languageIndex==0){
			// The lob hint has no diagram. Indexes 0 and 3 only set text, and the image indexes
			// add a single twoFingersText prefab.
			helpTextGui5.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 5/resolutionFactorHeight);
			helpTextGui5.guiText.text  = "Use 2 fingers up for a lob!".ToString();
		}else if (languageIndex==1){
			helpTextGui5.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui5.guiText.text = "".ToString();
			// At 0.01 widths above the camera's y, this image sits below all the earlier
			// left-column images.
			twoFingersText=(GameObject)Instantiate(Resources.Load("twoFingersTextJapanese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.01f*screenWidth), 10), Quaternion.Euler(0,0,0));
			twoFingersText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
		}else if (languageIndex==2){
			helpTextGui5.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui5.guiText.text = "".ToString();
			twoFingersText=(GameObject)Instantiate(Resources.Load("twoFingersTextKorean"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.01f*screenWidth), 10), Quaternion.Euler(0,0,0));
			twoFingersText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
		}else if (languageIndex==3){
			// The French line uses a y offset of 16 instead of the English 5, which puts it 11
			// units higher before the division.
			helpTextGui5.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 16/resolutionFactorHeight);
			helpTextGui5.guiText.text  = "Pour realiser un lob, utilisez 2 doigts!".ToString();
		}else if (languageIndex==4){
			helpTextGui5.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui5.guiText.text = "".ToString();
			twoFingersText=(GameObject)Instantiate(Resources.Load("twoFingersTextChinese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)+(0.01f*screenWidth), 10), Quaternion.Euler(0,0,0));
			twoFingersText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
		}

		//TO SET LANGUAGE
		if (languageIndex==0){
			// The English movement note sits at y -15, while French uses 3 and a tighter
			// lineSpacing for its four lines.
			helpTextGui6.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, -15/resolutionFactorHeight);
			helpTextGui6.guiText.text  = "Movement: \n2 ways to play! Auto-Run or Tap to Run.".ToString();
		}else if (languageIndex==1){
			helpTextGui6.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui6.guiText.text = "".ToString();
			// Both movement lines spawn below the camera's y, at -0.11 and -0.22 widths, which
			// puts them 0.11 widths apart.
			movementText=(GameObject)Instantiate(Resources.Load("movementTextJapanese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)-(0.11f*screenWidth), 10), Quaternion.Euler(0,0,0));
			movementText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			movementTextB=(GameObject)Instantiate(Resources.Load("movementTextBJapanese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)-(0.22f*screenWidth), 10), Quaternion.Euler(0,0,0));
			movementTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
		}else if (languageIndex==2){
			helpTextGui6.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui6.guiText.text = "".ToString();
			movementText=(GameObject)Instantiate(Resources.Load("movementTextKorean"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)-(0.11f*screenWidth), 10), Quaternion.Euler(0,0,0));
			movementText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			movementTextB=(GameObject)Instantiate(Resources.Load("movementTextBKorean"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)-(0.22f*screenWidth), 10), Quaternion.Euler(0,0,0));
			movementTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
		}else if (languageIndex==3){
			// As with the French flat label, lineSpacing is changed only on this branch, and this
			// method never restores it.
			helpTextGui6.guiText.lineSpacing = 0.45f;
			helpTextGui6.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 3/resolutionFactorHeight);
			helpTextGui6.guiText.text  = "Mouvement: \n  il existe 2 facons de jouer, \n  en execution automatique \n  ou en appuyant pour mettre en action.".ToString();
		}else if (languageIndex==4){
			helpTextGui6.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
			helpTextGui6.guiText.text = "".ToString();
			// The Chinese movement lines keep the same positions as indexes 1 and 2 and change
			// only the scale, to 0.55.
			movementText=(GameObject)Instantiate(Resources.Load("movementTextChinese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)-(0.11f*screenWidth), 10), Quaternion.Euler(0,0,0));
			movementText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			movementTextB=(GameObject)Instantiate(Resources.Load("movementTextBChinese"), new Vector3((GUIcamera.transform.localPosition.x)-(screenAspectFactor*1.51f*screenWidth), (GUIcamera.transform.localPosition.y)-(0.22f*screenWidth), 10), Quaternion.Euler(0,0,0));
			movementTextB.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
		}

		// This call runs for every languageIndex and after both button paths. For an index outside
		// 0 to 4, none of the six slot blocks runs, so the GUIText labels keep their earlier text
		// and offsets and no prefab is created.
		helpScreen2ButtonsLanguages();

		// The selection flag is cleared a full second after the labels and buttons are in place,
		// as every other launch clears its own.
		yield return new WaitForSeconds (1.0f);
		// If the coroutine is stopped during either wait, for example by StopCoroutine or by
		// deactivating this GameObject, this line never runs and the flag stays true.
		helpScreen2Selected=false;
	}
}
