/*
 * Coroutine that opens the game preferences page and shows the current value of four settings next
 * to their buttons: bounce marker, run mode, difficulty and camera angle. It sets the page flags,
 * activates the page's five controls and calls gamePrefsButtonsLanguages. For each setting it then
 * picks a label from the setting's index and languageIndex. Languages 0 and 3 write a word into a
 * messageToUser GUIText, while languages 1, 2 and 4 blank that GUIText and instantiate a prefab
 * loaded from Resources beside the GUI camera. It reads shared fields (the four indices,
 * languageIndex, screenWidth, the resolution factors, GUIcamera), stores each new prefab instance
 * in a field, and after one second clears gamePrefsSelected.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class mainScreenController : MonoBehaviour
{
	/// <summary>
	/// Because this is an iterator, the body runs only when it is started with StartCoroutine;
	/// calling it as a plain method just builds the enumerator and changes nothing. Everything up
	/// to the yield runs in the first frame, so all labels appear at once.
	/// </summary>
	internal IEnumerator	gamePrefsWaitALittle() {
		// gamePrefsSelected is false both at the start and again after the one-second wait, so
		// anything that sets it true during that second is reset when the coroutine ends.
		this.gamePrefsSelected = false;
		// Marks the preferences page as the one currently shown, before any control is turned on.
		this.isGamePrefs = true;
		// SetActiveRecursively activates each object together with all of its children. The back
		// control and the four setting buttons are turned on before their value labels are placed.
		this.goBackSpriteHiRes.SetActiveRecursively(true);
		this.runModeButtonHiRes.SetActiveRecursively(true);
		this.bounceMarkerButtonHiRes.SetActiveRecursively(true);
		this.difficultySettingButton.SetActiveRecursively(true);
		this.cameraAngleButton.SetActiveRecursively(true);
		// Called once per page open, before any of the value labels below are written.
		this.gamePrefsButtonsLanguages();
		// Bounce marker uses two states: index 0 selects the "on" labels here, and every other
		// value, negative ones included, takes the "off" chain that follows this block.
		if (this.bounceMarkerIndex == 0) {
			// The same pattern repeats for every setting. Languages 0 and 3 set a word in the
			// GUIText. Languages 1, 2 and 4 clear the GUIText and instantiate an image prefab
			// instead. A languageIndex outside 0 to 4 matches no branch, so the label keeps
			// whatever text and offset it had before.
			if (this.languageIndex == 0) {
				// Each base pixel offset is divided by the matching resolution factor, so a factor
				// of 1 leaves the offset at (100, 85). The y values 85, 45, 5 and -36 stack the
				// four value labels downward in setting order.
				this.messageToUser.guiText.pixelOffset = new Vector2(100 / this.resolutionFactorWidth, 85 / this.resolutionFactorHeight);
				this.messageToUser.guiText.text = "ON".ToString();
			}
			else if (this.languageIndex == 1) {
				// In the image-based languages the GUIText is emptied and moved to (0, -80)
				// scaled, so it draws nothing beside the prefab. The same offset and empty text
				// are used in all of these branches.
				this.messageToUser.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser.guiText.text = System.String.Empty.ToString();
				// The prefab position is relative to the GUI camera's local position: x adds 0.71
				// × screenWidth and y adds 0.51 × screenWidth, with z fixed at 10 and no rotation.
				// With screenWidth 20 and the camera at the origin, this gives (14.2, 10.2, 10).
				// The asset must exist under a Resources folder with exactly this name. The field
				// keeps only the newest instance.
				this.bounceMarkerText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("bounceMarkerOnTextJapanese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.71f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.51f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				// The scale grows with screen width: 0.55 × screenWidth / 1000, so a width of 1000
				// gives 0.55 and a width of 2000 gives 1.1. The z scale stays 1. Every prefab in
				// this coroutine uses this same scale.
				this.bounceMarkerText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
			else if (this.languageIndex == 2) {
				this.messageToUser.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser.guiText.text = System.String.Empty.ToString();
				// Korean and Chinese prefabs sit at 0.61 × screenWidth instead of 0.71. With
				// screenWidth 20 that is x = 12.2 rather than 14.2, while y is the same row.
				this.bounceMarkerText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("bounceMarkerOnTextKorean")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.51f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.bounceMarkerText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
			else if (this.languageIndex == 3) {
				// The French words are placed with their own x offsets: 124 here and 118 for the
				// "off" word, against 100 for English. The y value stays on the same row.
				this.messageToUser.guiText.pixelOffset = new Vector2(124 / this.resolutionFactorWidth, 85 / this.resolutionFactorHeight);
				this.messageToUser.guiText.text = "MARCHE".ToString();
			}
			else if (this.languageIndex == 4) {
				this.messageToUser.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser.guiText.text = System.String.Empty.ToString();
				this.bounceMarkerText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("bounceMarkerOnTextChinese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.51f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.bounceMarkerText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
		}
		else if (this.languageIndex == 0) {
			// This English "off" label uses the same offset as "on", (100, 85), so only the word
			// changes.
			this.messageToUser.guiText.pixelOffset = new Vector2(100 / this.resolutionFactorWidth, 85 / this.resolutionFactorHeight);
			this.messageToUser.guiText.text = "OFF".ToString();
		}
		else if (this.languageIndex == 1) {
			this.messageToUser.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
			this.messageToUser.guiText.text = System.String.Empty.ToString();
			// The "off" prefabs use the same positions and scale as the matching "on" prefabs, so
			// switching the setting replaces the label in place.
			this.bounceMarkerText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("bounceMarkerOffTextJapanese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.71f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.51f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
			this.bounceMarkerText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
		}
		else if (this.languageIndex == 2) {
			this.messageToUser.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
			this.messageToUser.guiText.text = System.String.Empty.ToString();
			this.bounceMarkerText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("bounceMarkerOffTextKorean")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.51f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
			this.bounceMarkerText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
		}
		else if (this.languageIndex == 3) {
			// The French "off" word uses x 118, six pixels left of the 124 used for the "on" word.
			this.messageToUser.guiText.pixelOffset = new Vector2(118 / this.resolutionFactorWidth, 85 / this.resolutionFactorHeight);
			this.messageToUser.guiText.text = "ARRET".ToString();
		}
		else if (this.languageIndex == 4) {
			this.messageToUser.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
			this.messageToUser.guiText.text = System.String.Empty.ToString();
			this.bounceMarkerText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("bounceMarkerOffTextChinese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.51f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
			this.bounceMarkerText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
		}
		// Run mode also has two states: index 0 shows the automatic labels, and any other value
		// shows the free-run labels. This row's GUIText y is 45, and its prefab y is camera y +
		// 0.255 × screenWidth.
		if (this.runModeIndex == 0) {
			if (this.languageIndex == 0) {
				// At a factor of 1 the English automatic label sits at (112, 45), which is 40
				// pixels below the bounce marker row.
				this.messageToUser2.guiText.pixelOffset = new Vector2(112 / this.resolutionFactorWidth, 45 / this.resolutionFactorHeight);
				this.messageToUser2.guiText.text = "AUTO".ToString();
			}
			else if (this.languageIndex == 1) {
				this.messageToUser2.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser2.guiText.text = System.String.Empty.ToString();
				// The Japanese automatic prefab reuses x 0.71 × screenWidth. With screenWidth 20
				// it lands at (14.2, 5.1, 10) relative to a camera at the origin.
				this.runModeText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("runModeAutoTextJapanese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.71f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.255f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.runModeText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
			else if (this.languageIndex == 2) {
				this.messageToUser2.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser2.guiText.text = System.String.Empty.ToString();
				this.runModeText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("runModeAutoTextKorean")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.255f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.runModeText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
			else if (this.languageIndex == 3) {
				// The longer French word is given x 148, the largest x offset used for this row's
				// GUIText.
				this.messageToUser2.guiText.pixelOffset = new Vector2(148 / this.resolutionFactorWidth, 45 / this.resolutionFactorHeight);
				this.messageToUser2.guiText.text = "AUTOMATIQUE".ToString();
			}
			else if (this.languageIndex == 4) {
				this.messageToUser2.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser2.guiText.text = System.String.Empty.ToString();
				this.runModeText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("runModeAutoTextChinese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.255f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.runModeText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
		}
		else if (this.languageIndex == 0) {
			// English free run uses x 130, which is 18 pixels right of the automatic label.
			this.messageToUser2.guiText.pixelOffset = new Vector2(130 / this.resolutionFactorWidth, 45 / this.resolutionFactorHeight);
			this.messageToUser2.guiText.text = "FREE RUN".ToString();
		}
		else if (this.languageIndex == 1) {
			this.messageToUser2.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
			this.messageToUser2.guiText.text = System.String.Empty.ToString();
			// This is the only prefab placed at 0.85 × screenWidth. With screenWidth 20 it sits at
			// x 17, which is 2.8 right of the Japanese automatic label on the same row.
			this.runModeText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("runModeFreeRunTextJapanese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.85f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.255f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
			this.runModeText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
		}
		else if (this.languageIndex == 2) {
			this.messageToUser2.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
			this.messageToUser2.guiText.text = System.String.Empty.ToString();
			this.runModeText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("runModeFreeRunTextKorean")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.255f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
			this.runModeText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
		}
		else if (this.languageIndex == 3) {
			this.messageToUser2.guiText.pixelOffset = new Vector2(145 / this.resolutionFactorWidth, 45 / this.resolutionFactorHeight);
			this.messageToUser2.guiText.text = "ACTION LIBRE".ToString();
		}
		else if (this.languageIndex == 4) {
			this.messageToUser2.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
			this.messageToUser2.guiText.text = System.String.Empty.ToString();
			this.runModeText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("runModeFreeRunTextChinese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.255f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
			this.runModeText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
		}
		// Difficulty has three cases: 1 is easy, 2 is medium, and any other value (0, 3 or
		// negative) falls through to the hard labels further down. This row's GUIText y is 5, and
		// its prefab y is camera y + 0.01 × screenWidth.
		if (this.difficultyIndex == 1) {
			if (this.languageIndex == 0) {
				// English easy and medium share the offset (110, 5), and hard uses it too.
				this.messageToUser3.guiText.pixelOffset = new Vector2(110 / this.resolutionFactorWidth, 5 / this.resolutionFactorHeight);
				this.messageToUser3.guiText.text = "Easy".ToString();
			}
			else if (this.languageIndex == 1) {
				this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser3.guiText.text = System.String.Empty.ToString();
				// Japanese difficulty prefabs use x 0.65 × screenWidth, unlike the 0.71 used on
				// the rows above. With screenWidth 20 this gives (13, 0.2, 10).
				this.difficultyText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("difficultyEasyTextJapanese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.65f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.01f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.difficultyText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
			else if (this.languageIndex == 2) {
				this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser3.guiText.text = System.String.Empty.ToString();
				this.difficultyText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("difficultyEasyTextKorean")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.01f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.difficultyText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
			else if (this.languageIndex == 3) {
				// The French easy and medium words use x 117, and the hard word uses 126.
				this.messageToUser3.guiText.pixelOffset = new Vector2(117 / this.resolutionFactorWidth, 5 / this.resolutionFactorHeight);
				this.messageToUser3.guiText.text = "Facile".ToString();
			}
			else if (this.languageIndex == 4) {
				this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser3.guiText.text = System.String.Empty.ToString();
				this.difficultyText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("difficultyEasyTextChinese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.01f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.difficultyText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
		}
		else if (this.difficultyIndex == 2) {
			// The medium branch mirrors the easy branch exactly, apart from the word and the
			// prefab names.
			if (this.languageIndex == 0) {
				this.messageToUser3.guiText.pixelOffset = new Vector2(110 / this.resolutionFactorWidth, 5 / this.resolutionFactorHeight);
				this.messageToUser3.guiText.text = "Med".ToString();
			}
			else if (this.languageIndex == 1) {
				this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser3.guiText.text = System.String.Empty.ToString();
				this.difficultyText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("difficultyMediumTextJapanese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.65f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.01f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.difficultyText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
			else if (this.languageIndex == 2) {
				this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser3.guiText.text = System.String.Empty.ToString();
				this.difficultyText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("difficultyMediumTextKorean")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.01f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.difficultyText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
			else if (this.languageIndex == 3) {
				this.messageToUser3.guiText.pixelOffset = new Vector2(117 / this.resolutionFactorWidth, 5 / this.resolutionFactorHeight);
				this.messageToUser3.guiText.text = "Moyen".ToString();
			}
			else if (this.languageIndex == 4) {
				this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser3.guiText.text = System.String.Empty.ToString();
				this.difficultyText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("difficultyMediumTextChinese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.01f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.difficultyText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
		}
		else if (this.languageIndex == 0) {
			// This chain is reached for every difficultyIndex other than 1 or 2, so an unset or
			// out-of-range index displays as hard.
			this.messageToUser3.guiText.pixelOffset = new Vector2(110 / this.resolutionFactorWidth, 5 / this.resolutionFactorHeight);
			this.messageToUser3.guiText.text = "Hard".ToString();
		}
		else if (this.languageIndex == 1) {
			this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
			this.messageToUser3.guiText.text = System.String.Empty.ToString();
			this.difficultyText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("difficultyHardTextJapanese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.65f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.01f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
			this.difficultyText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
		}
		else if (this.languageIndex == 2) {
			this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
			this.messageToUser3.guiText.text = System.String.Empty.ToString();
			this.difficultyText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("difficultyHardTextKorean")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.01f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
			this.difficultyText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
		}
		else if (this.languageIndex == 3) {
			// The longer French word "Difficile" is moved to x 126, nine pixels right of the easy
			// and medium words.
			this.messageToUser3.guiText.pixelOffset = new Vector2(126 / this.resolutionFactorWidth, 5 / this.resolutionFactorHeight);
			this.messageToUser3.guiText.text = "Difficile".ToString();
		}
		else if (this.languageIndex == 4) {
			this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
			this.messageToUser3.guiText.text = System.String.Empty.ToString();
			this.difficultyText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("difficultyHardTextChinese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y + 0.01f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
			this.difficultyText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
		}
		// Camera angle has only two handled values: 0 shows above and 1 shows court. This chain
		// has no final else, so any other index leaves messageToUser4 and cameraAngleText
		// untouched by this call. This row's GUIText y is -36.
		if (this.cameraAngleIndex == 0) {
			if (this.languageIndex == 0) {
				// At a factor of 1 the English above label sits at (115, -36), about 41 pixels
				// below the difficulty row.
				this.messageToUser4.guiText.pixelOffset = new Vector2(115 / this.resolutionFactorWidth, -36 / this.resolutionFactorHeight);
				this.messageToUser4.guiText.text = "Above".ToString();
			}
			else if (this.languageIndex == 1) {
				this.messageToUser4.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser4.guiText.text = System.String.Empty.ToString();
				// This is the only row placed below the camera: y subtracts 0.255 × screenWidth.
				// With screenWidth 20 it gives (14.2, -5.1, 10).
				this.cameraAngleText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("cameraAngleAboveTextJapanese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.71f * this.screenWidth), (this.GUIcamera.transform.localPosition.y - 0.255f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.cameraAngleText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
			else if (this.languageIndex == 2) {
				this.messageToUser4.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser4.guiText.text = System.String.Empty.ToString();
				this.cameraAngleText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("cameraAngleAboveTextKorean")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y - 0.255f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.cameraAngleText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
			else if (this.languageIndex == 3) {
				// The French "above" word is given x 135 because it is longer than the English
				// word at 115.
				this.messageToUser4.guiText.pixelOffset = new Vector2(135 / this.resolutionFactorWidth, -36 / this.resolutionFactorHeight);
				this.messageToUser4.guiText.text = "Au-dessus".ToString();
			}
			else if (this.languageIndex == 4) {
				this.messageToUser4.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser4.guiText.text = System.String.Empty.ToString();
				this.cameraAngleText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("cameraAngleAboveTextChinese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y - 0.255f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.cameraAngleText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
		}
		else if (this.cameraAngleIndex == 1) {
			if (this.languageIndex == 0) {
				this.messageToUser4.guiText.pixelOffset = new Vector2(115 / this.resolutionFactorWidth, -36 / this.resolutionFactorHeight);
				this.messageToUser4.guiText.text = "Court".ToString();
			}
			else if (this.languageIndex == 1) {
				this.messageToUser4.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser4.guiText.text = System.String.Empty.ToString();
				// The Japanese court prefab sits at 0.75 × screenWidth, which is 0.04 ×
				// screenWidth right of the Japanese above prefab on the same row.
				this.cameraAngleText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("cameraAngleCourtTextJapanese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.75f * this.screenWidth), (this.GUIcamera.transform.localPosition.y - 0.255f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.cameraAngleText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
			else if (this.languageIndex == 2) {
				this.messageToUser4.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser4.guiText.text = System.String.Empty.ToString();
				this.cameraAngleText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("cameraAngleCourtTextKorean")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y - 0.255f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.cameraAngleText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
			else if (this.languageIndex == 3) {
				this.messageToUser4.guiText.pixelOffset = new Vector2(115 / this.resolutionFactorWidth, -36 / this.resolutionFactorHeight);
				// The French branch shows the lowercase word at the same offset as English, (115,
				// -36).
				this.messageToUser4.guiText.text = "court".ToString();
			}
			else if (this.languageIndex == 4) {
				this.messageToUser4.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
				this.messageToUser4.guiText.text = System.String.Empty.ToString();
				this.cameraAngleText = (GameObject)UnityEngine.Object.Instantiate((Resources.Load("cameraAngleCourtTextChinese")), new Vector3((this.GUIcamera.transform.localPosition.x + 0.61f * this.screenWidth), (this.GUIcamera.transform.localPosition.y - 0.255f * this.screenWidth), 10), Quaternion.Euler(0, 0, 0));
				this.cameraAngleText.transform.localScale = new Vector3((0.55f * this.screenWidth / 1000), (0.55f * this.screenWidth / 1000), 1);
			}
		}
		// WaitForSeconds uses scaled time, so with Time.timeScale at 0 this wait does not finish
		// and the flag below is not reset.
		yield return new WaitForSeconds (1);
		// Runs one second after the page opened, after all labels and prefabs are already in
		// place.
		this.gamePrefsSelected = false;
	}
}
