/*
 * Puts the pause menu back after the instruction pages close. It turns the menu buttons back on,
 * hides the two instruction page buttons and clears the instruction flags. It then rebuilds the
 * four setting labels (bounce marker, run mode, difficulty, camera angle) in four rows. For
 * languageIndex 0 and 3 each label is a string in a GUIText; for 1, 2 and 4 the GUIText is emptied
 * and a prefab loaded by name is placed beside the GUI camera. Last, it destroys the instruction
 * objects and unloads unused assets.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour {
	
	/// <summary>
	/// Reads the shared fields languageIndex, isFullGame, bounceMarkerIndex, runModeIndex,
	/// difficultyIndex, cameraAngleIndex, screenWidth and the two resolution factors, so these must
	/// be set before the call. SetActiveRecursively switches each object and all its children on or
	/// off together. Each label text is chosen from a setting index and then from the language. A
	/// languageIndex outside 0 to 4 sets no label text and creates no prefab, but the buttons are
	/// still shown and the instruction objects are still destroyed.
	/// </summary>
	public virtual void removeInstructionsResources() {
		// The menu buttons are switched back on here, and their translated captions are then
		// handled by pauseScreenButtonLanguages.
		exitButtonHiRes.SetActiveRecursively(true);
		instructionsButtonHiRes.SetActiveRecursively(true);
		bounceMarkerButtonHiRes.SetActiveRecursively(true);
		runModeButtonHiRes.SetActiveRecursively(true);
		difficultySettingButton.SetActiveRecursively(true);
		cameraAngleButton.SetActiveRecursively(true);
		pauseScreenButtonLanguages();
		// The pro shop button is only shown when isFullGame is false. Language 0 uses
		// proShopButton; every other language uses proShopButtonTranslated. Languages 2, 3 and 4
		// also get a fixed scale and position for that button.
		if(isFullGame == false) {
			if(languageIndex == 0) proShopButton.SetActiveRecursively(true);
			else if(languageIndex == 1) proShopButtonTranslated.SetActiveRecursively(true);
			else if(languageIndex == 2) {
			// Languages 2, 3 and 4 run the same three lines. Language 1 shows the translated
			// button without changing its transform, so it keeps whatever scale and position it
			// already had.
			proShopButtonTranslated.SetActiveRecursively(true);
			// The scale grows with screen width. At screenWidth 1000 the button is scaled 2.2 by
			// 2.2; at 800 it is 1.76 by 1.76. Z stays 1.
			proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000, 2.2f*screenWidth/1000, 1);
			// The position is also proportional to screen width and uses local coordinates. At
			// screenWidth 800 it becomes (-720, 320, 5), which is left of and above the parent's
			// origin.
			proShopButtonTranslated.transform.localPosition = new Vector3(-0.9f*screenWidth,0.4f*screenWidth,5);
		}
			else if(languageIndex == 3) {
			proShopButtonTranslated.SetActiveRecursively(true);
			proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000, 2.2f*screenWidth/1000, 1);
			proShopButtonTranslated.transform.localPosition = new Vector3(-0.9f*screenWidth,0.4f*screenWidth,5);
		}
			else if(languageIndex == 4) {
			proShopButtonTranslated.SetActiveRecursively(true);
			proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000, 2.2f*screenWidth/1000, 1);
			proShopButtonTranslated.transform.localPosition = new Vector3(-0.9f*screenWidth,0.4f*screenWidth,5);
		}
			// Called after the branch above, so it sees the button that was just activated and
			// transformed.
			proShopButtonLanguage();
		}
		// The paused caption comes back, and both instruction page buttons are turned off
		// whichever page was open.
		pausedText.SetActiveRecursively(true); instructions2ButtonHiRes.SetActiveRecursively(false); instructions1ButtonHiRes.SetActiveRecursively(false);
		// The three instruction flags are cleared together, so no instruction state is left set
		// once the menu returns. clearText runs before any label below is written, so the label
		// values set afterwards are the ones that remain.
		instructionsSelected = false; isInstructions = false; isInstructions2 = false; clearText();
			// First row, bounce marker. bounceMarkerIndex 0 gives the "on" label and any other
			// value gives "off". Text labels use a GUIText y offset of 85, and prefab labels sit
			// at 0.51*screenWidth above the GUI camera.
			if(bounceMarkerIndex == 0) {
			if(languageIndex == 0) {
				 // Pixel offsets are divided by the resolution factors, so the 100/85 layout is
				 // scaled per device. With resolutionFactorWidth 2 and resolutionFactorHeight 1
				 // the offset becomes (50, 85).
				 messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth, 85/resolutionFactorHeight);  messageToUser.guiText.text = "ON";
			}
			else if(languageIndex == 1) {
				 // For prefab languages the GUIText is emptied and moved to (0, -80) scaled, so
				 // only the instantiated prefab shows the label. The same pair of steps is
				 // repeated for every prefab case in this method.
				 messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser.guiText.text = "";
				// The prefab is placed relative to the GUI camera's local position at z 10 with no
				// rotation. With the camera at the origin and screenWidth 1000 it lands at (710,
				// 510, 10). Language 1 uses 0.71 of the width across; languages 2 and 4 use 0.61.
				// If the named resource is missing, Resources.Load returns null and Instantiate
				// throws, so the method stops before the Destroy calls at its end.
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOnTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				// Every prefab label uses the same 0.55*screenWidth/1000 scale. At screenWidth
				// 1000 that is 0.55; at 1920 it is 1.056.
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) {
				 messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser.guiText.text = "";
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOnTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) {
				 // The French strings get their own x offsets, 124 here and 118 for the "off"
				 // text, in place of English's 100. The y offset is the same 85 as English, so the
				 // row height does not change.
				 messageToUser.guiText.pixelOffset = new Vector2(124/resolutionFactorWidth, 85/resolutionFactorHeight);  messageToUser.guiText.text = "MARCHE";
			}
			else if(languageIndex == 4) {
				 messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser.guiText.text = "";
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOnTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
		}
		else {
			if(languageIndex == 0) {
				 messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth, 85/resolutionFactorHeight);  messageToUser.guiText.text = "OFF";
			}
			else if(languageIndex == 1) {
				 messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser.guiText.text = "";
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOffTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) {
				 messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser.guiText.text = "";
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOffTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) {
				 messageToUser.guiText.pixelOffset = new Vector2(118/resolutionFactorWidth, 85/resolutionFactorHeight);  messageToUser.guiText.text = "ARRET";
			}
			else if(languageIndex == 4) {
				 messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser.guiText.text = "";
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOffTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
		}
			// Second row, run mode. runModeIndex 0 gives the automatic label and any other value
			// gives the free-run label. Text labels use a y offset of 45; prefabs sit at
			// 0.255*screenWidth above the camera.
			if(runModeIndex == 0) {
			if(languageIndex == 0) {
				 messageToUser2.guiText.pixelOffset = new Vector2(112/resolutionFactorWidth, 45/resolutionFactorHeight);  messageToUser2.guiText.text = "AUTO";
			}
			else if(languageIndex == 1) {
				 messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser2.guiText.text = "";
				runModeText = Instantiate(Resources.Load("runModeAutoTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) {
				 messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser2.guiText.text = "";
				runModeText = Instantiate(Resources.Load("runModeAutoTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) {
				 // The longer French words get larger x offsets: 148 for the automatic text and
				 // 145 for the free-run text.
				 messageToUser2.guiText.pixelOffset = new Vector2(148/resolutionFactorWidth, 45/resolutionFactorHeight);  messageToUser2.guiText.text = "AUTOMATIQUE";
			}
			else if(languageIndex == 4) {
				 messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser2.guiText.text = "";
				runModeText = Instantiate(Resources.Load("runModeAutoTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
		}
		else {
			if(languageIndex == 0) {
				 messageToUser2.guiText.pixelOffset = new Vector2(130/resolutionFactorWidth, 45/resolutionFactorHeight);  messageToUser2.guiText.text = "FREE RUN";
			}
			else if(languageIndex == 1) {
				 messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser2.guiText.text = "";
				// The free-run Japanese prefab uses 0.85 of the width across, more than the 0.71
				// used by the other Japanese labels in this row. With screenWidth 1000 it is
				// placed at camera x plus 850.
				runModeText = Instantiate(Resources.Load("runModeFreeRunTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.85f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) {
				 messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser2.guiText.text = "";
				runModeText = Instantiate(Resources.Load("runModeFreeRunTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) {
				 messageToUser2.guiText.pixelOffset = new Vector2(145/resolutionFactorWidth, 45/resolutionFactorHeight);  messageToUser2.guiText.text = "ACTION LIBRE";
			}
			else if(languageIndex == 4) {
				 messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser2.guiText.text = "";
				runModeText = Instantiate(Resources.Load("runModeFreeRunTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
		}
			// Third row, difficulty. difficultyIndex 1 is easy and 2 is medium. Every other value,
			// 0 and negatives included, falls to the final else and shows hard. Text labels use a
			// y offset of 5; prefabs sit at 0.01*screenWidth above the camera.
			if(difficultyIndex == 1) {
			if(languageIndex == 0) {
				 messageToUser3.guiText.pixelOffset = new Vector2(110/resolutionFactorWidth, 5/resolutionFactorHeight);  messageToUser3.guiText.text = "Easy";
			}
			else if(languageIndex == 1) {
				 messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser3.guiText.text = "";
				// Japanese difficulty prefabs use 0.65 of the width across, while Korean and
				// Chinese use 0.61.
				difficultyText = Instantiate(Resources.Load("difficultyEasyTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.65f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) {
				 messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser3.guiText.text = "";
				difficultyText = Instantiate(Resources.Load("difficultyEasyTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) {
				 messageToUser3.guiText.pixelOffset = new Vector2(117/resolutionFactorWidth, 5/resolutionFactorHeight);  messageToUser3.guiText.text = "Facile";
			}
			else if(languageIndex == 4) {
				 messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser3.guiText.text = "";
				difficultyText = Instantiate(Resources.Load("difficultyEasyTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
		}
		else if(difficultyIndex == 2) {
			if(languageIndex == 0) {
				 messageToUser3.guiText.pixelOffset = new Vector2(110/resolutionFactorWidth, 5/resolutionFactorHeight);  messageToUser3.guiText.text = "Med";
			}
			else if(languageIndex == 1) {
				 messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser3.guiText.text = "";
				difficultyText = Instantiate(Resources.Load("difficultyMediumTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.65f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) {
				 messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser3.guiText.text = "";
				difficultyText = Instantiate(Resources.Load("difficultyMediumTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) {
				 messageToUser3.guiText.pixelOffset = new Vector2(117/resolutionFactorWidth, 5/resolutionFactorHeight);  messageToUser3.guiText.text = "Moyen";
			}
			else if(languageIndex == 4) {
				 messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser3.guiText.text = "";
				difficultyText = Instantiate(Resources.Load("difficultyMediumTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
		}
		else {
			if(languageIndex == 0) {
				 messageToUser3.guiText.pixelOffset = new Vector2(110/resolutionFactorWidth, 5/resolutionFactorHeight);  messageToUser3.guiText.text = "Hard";
			}
			else if(languageIndex == 1) {
				 messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser3.guiText.text = "";
				difficultyText = Instantiate(Resources.Load("difficultyHardTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.65f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) {
				 messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser3.guiText.text = "";
				difficultyText = Instantiate(Resources.Load("difficultyHardTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) {
				 // The French hard label gets x 126, wider than the 117 used for the other two
				 // French difficulty words.
				 messageToUser3.guiText.pixelOffset = new Vector2(126/resolutionFactorWidth, 5/resolutionFactorHeight);  messageToUser3.guiText.text = "Difficile";
			}
			else if(languageIndex == 4) {
				 messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser3.guiText.text = "";
				difficultyText = Instantiate(Resources.Load("difficultyHardTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
		}
			// Fourth row, camera angle. Only cameraAngleIndex 0 and 1 are handled. Any other value
			// leaves messageToUser4 and cameraAngleText as they were before this call. Text labels
			// use a y offset of -36, and prefabs sit 0.255*screenWidth below the camera, making
			// this the lowest row.
			if(cameraAngleIndex == 0) {
			if(languageIndex == 0) {
				 messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth, -36/resolutionFactorHeight);  messageToUser4.guiText.text = "Above";
			}
			else if(languageIndex == 1) {
				 messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser4.guiText.text = "";
				// This is the only row placed below the camera's y. With screenWidth 1000 and the
				// camera at the origin the prefab lands at (710, -255, 10).
				cameraAngleText = Instantiate(Resources.Load("cameraAngleAboveTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth, GUIcamera.transform.localPosition.y - 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) {
				 messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser4.guiText.text = "";
				cameraAngleText = Instantiate(Resources.Load("cameraAngleAboveTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y - 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) {
				 messageToUser4.guiText.pixelOffset = new Vector2(135/resolutionFactorWidth, -36/resolutionFactorHeight);  messageToUser4.guiText.text = "Au-dessus";
			}
			else if(languageIndex == 4) {
				 messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser4.guiText.text = "";
				cameraAngleText = Instantiate(Resources.Load("cameraAngleAboveTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y - 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
		}
		else if(cameraAngleIndex == 1) {
			if(languageIndex == 0) {
				 messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth, -36/resolutionFactorHeight);  messageToUser4.guiText.text = "Court";
			}
			else if(languageIndex == 1) {
				 messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser4.guiText.text = "";
				// The Japanese court prefab uses 0.75 of the width across, more than the 0.71 used
				// for the Japanese above label.
				cameraAngleText = Instantiate(Resources.Load("cameraAngleCourtTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.75f*screenWidth, GUIcamera.transform.localPosition.y - 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) {
				 messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser4.guiText.text = "";
				cameraAngleText = Instantiate(Resources.Load("cameraAngleCourtTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y - 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) {
				 // Language 3 shows the lowercase word "court" at the same (115, -36) offset as
				 // English, unlike the other French labels, which use their own x offsets.
				 messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth, -36/resolutionFactorHeight);  messageToUser4.guiText.text = "court";
			}
			else if(languageIndex == 4) {
				 messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);  messageToUser4.guiText.text = "";
				cameraAngleText = Instantiate(Resources.Load("cameraAngleCourtTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y - 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0)) as GameObject;
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
		}
		// The help and tutorial objects are destroyed only after the menu labels are rebuilt.
		// Unity's Destroy takes effect at the end of the current frame, not immediately.
		Destroy(helpScreenText); 
		Destroy(fingerSwipe1);
		Destroy(serveSwipeSprite);
		Destroy(flatSwipeSprite);
		Destroy(topspinSwipeSprite);
		Destroy(sliceSwipeSprite);
		// The same teardown covers timer, text and sprite objects alike. Each field is released
		// here regardless of which instruction page was open.
		Destroy(shotTimer);
		Destroy(gamePlayText);
		Destroy(gamePlayTextB);
		Destroy(toServeText);
		Destroy(toServeTextB);
		Destroy(toServeTextC);
		Destroy(toStrokeText);
		Destroy(toStrokeTextB);
		Destroy(toStrokeTextC);
		Destroy(swipeShotsText);
		Destroy(flatSwipeText);
		Destroy(flatSwipeTextB);
		Destroy(topspinSwipeText);
		Destroy(topspinSwipeTextB);
		Destroy(sliceSwipeText);
		Destroy(twoFingersText);
		Destroy(movementText);
		Destroy(movementTextB);
		// Runs after every instruction object is destroyed, so assets that only those objects used
		// can become unreferenced. Unity performs this unload asynchronously.
		Resources.UnloadUnusedAssets();
	}
}
