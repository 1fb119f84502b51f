/*
 * Builds the two pages of the instructions screen in front of the GUI camera. launchInstructions
 * hides the pause-menu controls, shows the next-page button and fills page 1 with game play, serve
 * and stroke help. launchInstructions2 shows the previous-page button and fills page 2 with swipe
 * shots, flat, topspin, slice, lob and movement help. Both branch on languageIndex 0–4: for 0 and
 * 3 they write English or French strings into the shared GUIText labels, and for 1, 2 and 4 they
 * empty those labels and instantiate text-image prefabs from Resources. Sprites and images are
 * sized and placed from screenWidth and screenAspectFactor, and their references go into fields
 * shared by both pages.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour {
    
	

	
	/// <summary>
	/// Page 1 of the pause menu's instructions, under the title loadInstructionsResources has put
	/// up: the pause menu's buttons and title make way (removeInstructionsResources brings them
	/// back), and the page tells of the game play, the serve and the strokes as the options' help
	/// page 1 does, with the next-page button to launchInstructions2.
	/// </summary>
	public virtual void launchInstructions() {
		// Each pause-menu control, both pro shop buttons and the paused caption are switched off
		// together with all their children. This leaves only the instruction content and page
		// buttons visible.
		exitButtonHiRes.SetActiveRecursively(false);
		instructionsButtonHiRes.SetActiveRecursively(false);
		bounceMarkerButtonHiRes.SetActiveRecursively(false);
		runModeButtonHiRes.SetActiveRecursively(false);
		difficultySettingButton.SetActiveRecursively(false);
		cameraAngleButton.SetActiveRecursively(false);
		proShopButton.SetActiveRecursively(false);
		proShopButtonTranslated.SetActiveRecursively(false);
		pausedText.SetActiveRecursively(false);
		// Only the page-2 button is turned on here. launchInstructions2 turns on the page-1 button
		// in its turn, so the two methods act as a pair of pages.
		instructions2ButtonHiRes.SetActiveRecursively(true);
		// This is the game-play section. Indices 0 and 3 draw the text through helpTextGui1
		// itself, while 1, 2 and 4 clear it and show two prefab images. An index outside 0–4
		// matches no branch in any block of this method, so the labels keep their old text and
		// offsets and nothing is instantiated, but the buttons above have still been switched.
		if (languageIndex == 0) {
			// Offsets are pixel values divided by the resolution factors, so one set of layout
			// numbers serves every resolution. This label sits left and high, above the serve
			// label at 65 and the stroke label at 0.
			helpTextGui1.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, 115 / resolutionFactorHeight);
			// The newline and leading spaces in the string produce the indented second line.
			// GUIText draws the string exactly as given.
			helpTextGui1.guiText.text = "GamePlay: \n     4 games per match";
		}
		else if (languageIndex == 1) {
			// The emptied label is also moved to a scaled offset of (0, -80). Every image-based
			// branch on both pages uses this same offset.
			helpTextGui1.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui1.guiText.text = string.Empty;
			// The image prefabs are placed relative to the GUI camera. The first line sits 1.51
			// aspect-scaled screen widths left and 0.75 widths up. The second line sits 1.31
			// widths left, so it is indented, and 0.12 widths lower. With screenWidth 1000 and
			// screenAspectFactor 1, the first line lands at camera x − 1510, y + 750 and the
			// second at x − 1310, y + 630, both at z 10.
			gamePlayText = (GameObject) Instantiate(Resources.Load("gamePlayTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.75f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			// Scale grows linearly with screenWidth as 0.51 * screenWidth / 1000, so a 1000-wide
			// screen gives 0.51 and an 800-wide one gives 0.408. Unlike the sprites, these text
			// images are not multiplied by screenAspectFactor.
			gamePlayText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
			gamePlayTextB = (GameObject) Instantiate(Resources.Load("gamePlayTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.63f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			gamePlayTextB.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 2) {
			// Korean repeats the Japanese layout number for number. Only the resource names
			// differ.
			helpTextGui1.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui1.guiText.text = string.Empty;
			gamePlayText = (GameObject) Instantiate(Resources.Load("gamePlayTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.75f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			gamePlayText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
			gamePlayTextB = (GameObject) Instantiate(Resources.Load("gamePlayTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.63f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			gamePlayTextB.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 3) {
			// French keeps the English offset and only swaps the string.
			helpTextGui1.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, 115 / resolutionFactorHeight);
			helpTextGui1.guiText.text = "Jouabilite:\n     4 jeux par match";
		}
		else if (languageIndex == 4) {
			helpTextGui1.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui1.guiText.text = string.Empty;
			// Chinese images use 0.55 in place of 0.51, here and in every image section of both
			// pages. At screenWidth 800 that gives 0.44 against 0.408 for Japanese and Korean.
			gamePlayText = (GameObject) Instantiate(Resources.Load("gamePlayTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.75f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			gamePlayText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
			gamePlayTextB = (GameObject) Instantiate(Resources.Load("gamePlayTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.63f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			gamePlayTextB.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
		}
		// This is the serve section, using helpTextGui2. All five branches create the same fullBar
		// sprite in fingerSwipe1, with the same resource, scale and place, and differ only in how
		// the serve text is shown.
		if (languageIndex == 0) {
			helpTextGui2.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, 65 / resolutionFactorHeight);
			helpTextGui2.guiText.text = "To Serve: \n     1- Tap Screen to toss ball...\n     2- Swipe at full bar!";
			// Instantiate is given no parent, so the sprite is a root object and its localPosition
			// is its world position. The localPosition set two lines down therefore decides where
			// it ends up. Here that value equals the spawn position, but a placement change only
			// takes effect if the later line is changed. If a resource name is not found,
			// Resources.Load returns null and Instantiate throws, and the rest of the method does
			// not run.
			fingerSwipe1 = (GameObject) Instantiate(Resources.Load("fullBar"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			// Sprite scale is screenAspectFactor * 0.65 * screenWidth / 1000. With factor 1.5 and
			// width 1000 it comes to 0.975.
			fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth / 1000, screenAspectFactor * 0.65f * screenWidth / 1000, 1);
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10);
		}
		else if (languageIndex == 1) {
			helpTextGui2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui2.guiText.text = string.Empty;
			// Three serve image lines stack 0.12 screen widths apart, at 0.48, 0.36 and 0.24
			// widths above the camera. B and C are indented to 1.31 widths left, like the second
			// game-play line.
			toServeText = (GameObject) Instantiate(Resources.Load("toServeTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.48f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toServeText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
			toServeTextB = (GameObject) Instantiate(Resources.Load("toServeTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.36f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toServeTextB.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
			toServeTextC = (GameObject) Instantiate(Resources.Load("toServeTextCJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.24f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toServeTextC.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
			fingerSwipe1 = (GameObject) Instantiate(Resources.Load("fullBar"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth / 1000, screenAspectFactor * 0.65f * screenWidth / 1000, 1);
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10);
		}
		else if (languageIndex == 2) {
			helpTextGui2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui2.guiText.text = string.Empty;
			toServeText = (GameObject) Instantiate(Resources.Load("toServeTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.48f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toServeText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
			toServeTextB = (GameObject) Instantiate(Resources.Load("toServeTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.36f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toServeTextB.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
			toServeTextC = (GameObject) Instantiate(Resources.Load("toServeTextCKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.24f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toServeTextC.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
			fingerSwipe1 = (GameObject) Instantiate(Resources.Load("fullBar"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth / 1000, screenAspectFactor * 0.65f * screenWidth / 1000, 1);
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10);
		}
		else if (languageIndex == 3) {
			// Only the French branches set lineSpacing, and the other languages keep whatever
			// value helpTextGui2 already has. The French serve text runs to five lines against
			// three in English, and its offset is 84 instead of 65.
			helpTextGui2.guiText.lineSpacing = 0.45f;
			helpTextGui2.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, 84 / resolutionFactorHeight);
			helpTextGui2.guiText.text = "Pour servir:\n1-Appuyez sur l'ecran pour \n    lancer la balle...\n2-Frappez a toute volee avec \n    la barre au max!";
			fingerSwipe1 = (GameObject) Instantiate(Resources.Load("fullBar"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth / 1000, screenAspectFactor * 0.65f * screenWidth / 1000, 1);
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10);
		}
		else if (languageIndex == 4) {
			helpTextGui2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui2.guiText.text = string.Empty;
			// Chinese uses the Japanese positions with the larger 0.55 scale.
			toServeText = (GameObject) Instantiate(Resources.Load("toServeTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.48f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toServeText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
			toServeTextB = (GameObject) Instantiate(Resources.Load("toServeTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.36f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toServeTextB.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
			toServeTextC = (GameObject) Instantiate(Resources.Load("toServeTextCChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.24f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toServeTextC.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
			fingerSwipe1 = (GameObject) Instantiate(Resources.Load("fullBar"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth / 1000, screenAspectFactor * 0.65f * screenWidth / 1000, 1);
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10);
		}
		// This is the stroke section, using helpTextGui6, which launchInstructions2 later reuses
		// for movement text. All five branches create the shotTimer sprite. Its spawn position of
		// 0.85 widths right and 0.3 down is replaced by the localPosition line: 1.08 widths right
		// and 0.2 down, or 1.21 right for French.
		if (languageIndex == 0) {
			helpTextGui6.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, 0 / resolutionFactorHeight);
			helpTextGui6.guiText.text = "Strokes: \n     On Swipe, shot timer begins...\n     Swipe Early for MAX power!";
			shotTimer = (GameObject) Instantiate(Resources.Load("shotTimer"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y - 0.3f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			// shotTimer scale is screenAspectFactor * 1.4 * screenWidth / 1000, over twice the
			// fullBar's 0.65. With both factors at 1 and a 1000-wide screen it is 1.4.
			shotTimer.transform.localScale = new Vector3(screenAspectFactor * 1.4f * screenWidth / 1000, screenAspectFactor * 1.4f * screenWidth / 1000, 1);
			shotTimer.transform.localPosition = new Vector3(screenAspectFactor * 1.08f * screenWidth, GUIcamera.transform.localPosition.y - 0.2f * screenWidth, 10);
		}
		else if (languageIndex == 1) {
			helpTextGui6.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui6.guiText.text = string.Empty;
			// The stroke image lines sit at +0.09, −0.03 and −0.15 widths from the camera's y.
			// They keep the same 0.12 spacing and lie below the serve lines.
			toStrokeText = (GameObject) Instantiate(Resources.Load("toStrokeTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.09f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toStrokeText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
			toStrokeTextB = (GameObject) Instantiate(Resources.Load("toStrokeTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y - 0.03f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toStrokeTextB.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
			toStrokeTextC = (GameObject) Instantiate(Resources.Load("toStrokeTextCJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y - 0.15f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toStrokeTextC.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
			shotTimer = (GameObject) Instantiate(Resources.Load("shotTimer"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y - 0.3f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			shotTimer.transform.localScale = new Vector3(screenAspectFactor * 1.4f * screenWidth / 1000, screenAspectFactor * 1.4f * screenWidth / 1000, 1);
			shotTimer.transform.localPosition = new Vector3(screenAspectFactor * 1.08f * screenWidth, GUIcamera.transform.localPosition.y - 0.2f * screenWidth, 10);
		}
		else if (languageIndex == 2) {
			helpTextGui6.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui6.guiText.text = string.Empty;
			toStrokeText = (GameObject) Instantiate(Resources.Load("toStrokeTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.09f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toStrokeText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
			toStrokeTextB = (GameObject) Instantiate(Resources.Load("toStrokeTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y - 0.03f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toStrokeTextB.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
			toStrokeTextC = (GameObject) Instantiate(Resources.Load("toStrokeTextCKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y - 0.15f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toStrokeTextC.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
			shotTimer = (GameObject) Instantiate(Resources.Load("shotTimer"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y - 0.3f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			shotTimer.transform.localScale = new Vector3(screenAspectFactor * 1.4f * screenWidth / 1000, screenAspectFactor * 1.4f * screenWidth / 1000, 1);
			shotTimer.transform.localPosition = new Vector3(screenAspectFactor * 1.08f * screenWidth, GUIcamera.transform.localPosition.y - 0.2f * screenWidth, 10);
		}
		else if (languageIndex == 3) {
			// The French stroke text is five lines at offset 17, where English is three lines at
			// offset 0. Its timer is pushed further right in the localPosition line below.
			helpTextGui6.guiText.lineSpacing = 0.45f;
			helpTextGui6.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, 17 / resolutionFactorHeight);
			helpTextGui6.guiText.text = "Coups: \nlors de la frappe a la volee, le minuteur \n   de coup se met en route... \nPour une puissance MAX, frappez \n   a toute volee au plus tot!";
			shotTimer = (GameObject) Instantiate(Resources.Load("shotTimer"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y - 0.3f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			shotTimer.transform.localScale = new Vector3(screenAspectFactor * 1.4f * screenWidth / 1000, screenAspectFactor * 1.4f * screenWidth / 1000, 1);
			shotTimer.transform.localPosition = new Vector3(screenAspectFactor * 1.21f * screenWidth, GUIcamera.transform.localPosition.y - 0.2f * screenWidth, 10);
		}
		else if (languageIndex == 4) {
			helpTextGui6.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui6.guiText.text = string.Empty;
			toStrokeText = (GameObject) Instantiate(Resources.Load("toStrokeTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.09f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toStrokeText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
			toStrokeTextB = (GameObject) Instantiate(Resources.Load("toStrokeTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y - 0.03f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toStrokeTextB.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
			toStrokeTextC = (GameObject) Instantiate(Resources.Load("toStrokeTextCChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y - 0.15f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			toStrokeTextC.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
			shotTimer = (GameObject) Instantiate(Resources.Load("shotTimer"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y - 0.3f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			shotTimer.transform.localScale = new Vector3(screenAspectFactor * 1.4f * screenWidth / 1000, screenAspectFactor * 1.4f * screenWidth / 1000, 1);
			shotTimer.transform.localPosition = new Vector3(screenAspectFactor * 1.08f * screenWidth, GUIcamera.transform.localPosition.y - 0.2f * screenWidth, 10);
		}
		// This runs last, for every languageIndex value, including one that matched no branch
		// above.
		instructionsButtonsLanguages();
	}

    /// <summary>
    /// Fills page 2 of the instructions. It turns on instructions1ButtonHiRes and then, for each
    /// section, either writes a label or clears it and instantiates images, choosing by
    /// languageIndex. It hides and destroys nothing itself. fingerSwipe1 and the labels
    /// helpTextGui1, 2 and 6 are shared with page 1 and are reassigned here, so a page-1 object
    /// still held in fingerSwipe1 is no longer reachable through that field. As on page 1, an index
    /// outside 0–4 creates nothing and changes no label.
    /// </summary>
    public virtual void launchInstructions2 () {
        instructions1ButtonHiRes.SetActiveRecursively(true);
        if(languageIndex == 0){//english
			// This is the title section. English and French keep the title in helpTextGui1 at the
			// offset page 1 used, while the other three clear it and load a swipeShotsText image.
			helpTextGui1.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, 115 / resolutionFactorHeight);
			helpTextGui1.guiText.text = "Swipe Shots:";
			// 1FingerSwipe is spawned at a fixed pixel offset from the camera, turned 15 degrees
			// about z. The localPosition line two below then moves it to screenAspectFactor *
			// −1.01 * screenWidth, left of centre. Only the rotation, the scale and that later
			// position affect what is seen. English and French place it 0.32 widths up, and the
			// image languages 0.36.
			fingerSwipe1 = (GameObject) Instantiate(Resources.Load("1FingerSwipe"),new Vector3(GUIcamera.transform.localPosition.x- 85,GUIcamera.transform.localPosition.y+ 25,10),Quaternion.Euler(0, 0, 15));
			fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor*0.65f*screenWidth/1000,screenAspectFactor*0.65f*screenWidth/1000, 1);
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor*-1.01f*screenWidth,GUIcamera.transform.localPosition.y + 0.32f*screenWidth,10);
        }else if(languageIndex == 1){//japanese
			helpTextGui1.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui1.guiText.text = "";
			// The title image sits 1.51 aspect-scaled widths left and 0.65 widths up, 0.1 widths
			// below page 1's first game-play line.
			swipeShotsText = (GameObject) Instantiate(Resources.Load("swipeShotsTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y +0.65f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			swipeShotsText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			fingerSwipe1 = (GameObject) Instantiate(Resources.Load("1FingerSwipe"),new Vector3(GUIcamera.transform.localPosition.x- 85,GUIcamera.transform.localPosition.y+ 25,10),Quaternion.Euler(0, 0, 15));
			fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor*0.65f*screenWidth/1000,screenAspectFactor*0.65f*screenWidth/1000, 1);
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor*-1.01f*screenWidth,GUIcamera.transform.localPosition.y + 0.36f*screenWidth,10);	
        }else if(languageIndex == 2){//korean
			helpTextGui1.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui1.guiText.text = "";
			swipeShotsText = (GameObject) Instantiate(Resources.Load("swipeShotsTextKorean"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y +0.65f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			swipeShotsText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			fingerSwipe1 = (GameObject) Instantiate(Resources.Load("1FingerSwipe"),new Vector3(GUIcamera.transform.localPosition.x- 85,GUIcamera.transform.localPosition.y+ 25,10),Quaternion.Euler(0, 0, 15));
			fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor*0.65f*screenWidth/1000,screenAspectFactor*0.65f*screenWidth/1000, 1);
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor*-1.01f*screenWidth,GUIcamera.transform.localPosition.y + 0.36f*screenWidth,10);
        }else if(languageIndex == 3){//french
			helpTextGui1.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, 115 / resolutionFactorHeight);
			helpTextGui1.guiText.text = "Coups a la volee:";
			fingerSwipe1 = (GameObject) Instantiate(Resources.Load("1FingerSwipe"),new Vector3(GUIcamera.transform.localPosition.x- 85,GUIcamera.transform.localPosition.y+ 25,10),Quaternion.Euler(0, 0, 15));
			fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor*0.65f*screenWidth/1000,screenAspectFactor*0.65f*screenWidth/1000, 1);
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor*-1.01f*screenWidth,GUIcamera.transform.localPosition.y + 0.32f*screenWidth,10);
        }else if(languageIndex == 4){//chinese
			helpTextGui1.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui1.guiText.text = "";
			swipeShotsText = (GameObject) Instantiate(Resources.Load("swipeShotsTextChinese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y +0.65f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			swipeShotsText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			fingerSwipe1 = (GameObject) Instantiate(Resources.Load("1FingerSwipe"),new Vector3(GUIcamera.transform.localPosition.x- 85,GUIcamera.transform.localPosition.y+ 25,10),Quaternion.Euler(0, 0, 15));
			fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor*0.65f*screenWidth/1000,screenAspectFactor*0.65f*screenWidth/1000, 1);
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor*-1.01f*screenWidth,GUIcamera.transform.localPosition.y + 0.36f*screenWidth,10);
        }




        // This is the flat section in the left column. The flatSwipes sprite goes to −1.25 widths
        // and 0.44 up; with screenAspectFactor 1.5 and width 1000 that is x −1875 and scale 1.95.
        // Its label is helpTextGui2 for English and French, or two image lines at 0.27 and 0.15
        // widths up for the others.
        if(languageIndex == 0){//english
			flatSwipeSprite = (GameObject) Instantiate(Resources.Load("flatSwipes"),new Vector3(GUIcamera.transform.localPosition.x- 110,GUIcamera.transform.localPosition.y + 45,10),Quaternion.Euler(0, 0, 0));
			flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor*1.3f*screenWidth/1000,screenAspectFactor*1.3f*screenWidth/1000, 1);
			flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*-1.25f*screenWidth,GUIcamera.transform.localPosition.y+0.44f*screenWidth,10);
			// helpTextGui2 held the serve text on page 1. This assignment replaces both its text
			// and its offset, 50 here against 65 there.
			helpTextGui2.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, 50 / resolutionFactorHeight);
			helpTextGui2.guiText.text = "Flat\n(more power)";
        }else if(languageIndex == 1){//japanese
			helpTextGui2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui2.guiText.text = "";
			flatSwipeText = (GameObject) Instantiate(Resources.Load("flatSwipeTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y +0.27f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			flatSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			flatSwipeTextB = (GameObject) Instantiate(Resources.Load("flatSwipeTextBJapanese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y +0.15f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			flatSwipeTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			flatSwipeSprite = (GameObject) Instantiate(Resources.Load("flatSwipes"),new Vector3(GUIcamera.transform.localPosition.x- 110,GUIcamera.transform.localPosition.y + 45,10),Quaternion.Euler(0, 0, 0));
			flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor*1.3f*screenWidth/1000,screenAspectFactor*1.3f*screenWidth/1000, 1);
			flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*-1.25f*screenWidth,GUIcamera.transform.localPosition.y+0.44f*screenWidth,10);
        }else if(languageIndex == 2){//korean
			helpTextGui2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui2.guiText.text = "";
			// Korean and Chinese place the first flat line at 1.41 widths left, while Japanese
			// uses 1.51. All three put the second line at 1.51.
			flatSwipeText = (GameObject) Instantiate(Resources.Load("flatSwipeTextKorean"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.41f*screenWidth, GUIcamera.transform.localPosition.y +0.27f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			flatSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			flatSwipeTextB = (GameObject) Instantiate(Resources.Load("flatSwipeTextBKorean"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y +0.15f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			flatSwipeTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			flatSwipeSprite = (GameObject) Instantiate(Resources.Load("flatSwipes"),new Vector3(GUIcamera.transform.localPosition.x- 110,GUIcamera.transform.localPosition.y + 45,10),Quaternion.Euler(0, 0, 0));
			flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor*1.3f*screenWidth/1000,screenAspectFactor*1.3f*screenWidth/1000, 1);
			flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*-1.25f*screenWidth,GUIcamera.transform.localPosition.y+0.44f*screenWidth,10);
        }else if(languageIndex == 3){//french
			flatSwipeSprite = (GameObject) Instantiate(Resources.Load("flatSwipes"),new Vector3(GUIcamera.transform.localPosition.x- 110,GUIcamera.transform.localPosition.y + 45,10),Quaternion.Euler(0, 0, 0));
			flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor*1.3f*screenWidth/1000,screenAspectFactor*1.3f*screenWidth/1000, 1);
			flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*-1.25f*screenWidth,GUIcamera.transform.localPosition.y+0.44f*screenWidth,10);
			// This is the only lineSpacing change on helpTextGui2 for this page. The French label
			// has three lines against two in English.
			helpTextGui2.guiText.lineSpacing = 0.45f;
			helpTextGui2.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, 50 / resolutionFactorHeight);
			helpTextGui2.guiText.text = "Plat\n(puissance \naccrue)";	
        }else if(languageIndex == 4){//chinese
			helpTextGui2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui2.guiText.text = "";
			flatSwipeText = (GameObject) Instantiate(Resources.Load("flatSwipeTextChinese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.41f*screenWidth, GUIcamera.transform.localPosition.y +0.27f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			flatSwipeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			flatSwipeTextB = (GameObject) Instantiate(Resources.Load("flatSwipeTextBChinese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y +0.15f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			flatSwipeTextB.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			flatSwipeSprite = (GameObject) Instantiate(Resources.Load("flatSwipes"),new Vector3(GUIcamera.transform.localPosition.x- 110,GUIcamera.transform.localPosition.y + 45,10),Quaternion.Euler(0, 0, 0));
			flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor*1.3f*screenWidth/1000,screenAspectFactor*1.3f*screenWidth/1000, 1);
			flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*-1.25f*screenWidth,GUIcamera.transform.localPosition.y+0.44f*screenWidth,10);
        }
        
		// This is the topspin section in the centre column. topspinSwipes is scaled by 0.91 and
		// placed 0.47 widths up, a little above the flat and slice sprites at 0.44. Its label uses
		// helpTextGui3, which launchInstructions leaves alone.
		if(languageIndex == 0){//english
			topspinSwipeSprite = (GameObject) Instantiate(Resources.Load("topspinSwipes"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y + 45,10),Quaternion.Euler(0, 0, 0));
			topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor*0.91f*screenWidth/1000,screenAspectFactor*0.91f*screenWidth/1000, 1);
			topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*-0.01f*screenWidth,GUIcamera.transform.localPosition.y+0.47f*screenWidth,10);
			// The offset −50 puts this label near the centre, between the flat label at −220 and
			// the slice label at 150.
			helpTextGui3.guiText.pixelOffset = new Vector2(-50 / resolutionFactorWidth, 50 / resolutionFactorHeight);
			helpTextGui3.guiText.text = "Topspin\n(more angle)";
        }else if(languageIndex == 1){//japanese	
			helpTextGui3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui3.guiText.text = "";
			// The topspin image lines sit just left of the camera's x, at 0.01 widths. Their
			// heights match the flat lines, 0.27 and 0.15 up.
			topspinSwipeText = (GameObject) Instantiate(Resources.Load("topspinSwipeTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*0.01f*screenWidth, GUIcamera.transform.localPosition.y +0.27f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			topspinSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			topspinSwipeTextB = (GameObject) Instantiate(Resources.Load("topspinSwipeTextBJapanese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*0.01f*screenWidth, GUIcamera.transform.localPosition.y +0.15f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			topspinSwipeTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			topspinSwipeSprite = (GameObject) Instantiate(Resources.Load("topspinSwipes"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y + 45,10),Quaternion.Euler(0, 0, 0));
			topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor*0.91f*screenWidth/1000,screenAspectFactor*0.91f*screenWidth/1000, 1);
			topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*-0.01f*screenWidth,GUIcamera.transform.localPosition.y+0.47f*screenWidth,10);
        }else if(languageIndex == 2){//korean
			helpTextGui3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui3.guiText.text = "";
			topspinSwipeText = (GameObject) Instantiate(Resources.Load("topspinSwipeTextKorean"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*0.01f*screenWidth, GUIcamera.transform.localPosition.y +0.27f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			topspinSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			topspinSwipeTextB = (GameObject) Instantiate(Resources.Load("topspinSwipeTextBKorean"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*0.01f*screenWidth, GUIcamera.transform.localPosition.y +0.15f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			topspinSwipeTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			topspinSwipeSprite = (GameObject) Instantiate(Resources.Load("topspinSwipes"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y + 45,10),Quaternion.Euler(0, 0, 0));
			topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor*0.91f*screenWidth/1000,screenAspectFactor*0.91f*screenWidth/1000, 1);
			topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*-0.01f*screenWidth,GUIcamera.transform.localPosition.y+0.47f*screenWidth,10);
        }else if(languageIndex == 3){//french
			topspinSwipeSprite = (GameObject) Instantiate(Resources.Load("topspinSwipes"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y + 45,10),Quaternion.Euler(0, 0, 0));
			topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor*0.91f*screenWidth/1000,screenAspectFactor*0.91f*screenWidth/1000, 1);
			topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*-0.01f*screenWidth,GUIcamera.transform.localPosition.y+0.47f*screenWidth,10);
			helpTextGui3.guiText.pixelOffset = new Vector2(-50 / resolutionFactorWidth, 50 / resolutionFactorHeight);
			helpTextGui3.guiText.text = "Lift\n(angle accru)";
        }else if(languageIndex == 4){//chinese
			helpTextGui3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui3.guiText.text = "";
			topspinSwipeText = (GameObject) Instantiate(Resources.Load("topspinSwipeTextChinese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*0.01f*screenWidth, GUIcamera.transform.localPosition.y +0.27f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			topspinSwipeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			topspinSwipeTextB = (GameObject) Instantiate(Resources.Load("topspinSwipeTextBChinese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*0.01f*screenWidth, GUIcamera.transform.localPosition.y +0.15f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			topspinSwipeTextB.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			topspinSwipeSprite = (GameObject) Instantiate(Resources.Load("topspinSwipes"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y + 45,10),Quaternion.Euler(0, 0, 0));
			topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor*0.91f*screenWidth/1000,screenAspectFactor*0.91f*screenWidth/1000, 1);
			topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*-0.01f*screenWidth,GUIcamera.transform.localPosition.y+0.47f*screenWidth,10);
        }
        
		
		// This is the slice section in the right column. No slice sprite is loaded; the flatSwipes
		// prefab is reused, turned 180 degrees about z so it faces the opposite way, and placed at
		// +1.2 widths. With screenAspectFactor 1 and width 1000 that is x 1200, mirroring the flat
		// sprite at −1250.
		if(languageIndex == 0){//english
			sliceSwipeSprite = (GameObject) Instantiate(Resources.Load("flatSwipes"),new Vector3(GUIcamera.transform.localPosition.x+ 110,GUIcamera.transform.localPosition.y + 45,10),Quaternion.Euler(0, 0, 180));
			sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor*1.3f*screenWidth/1000,screenAspectFactor*1.3f*screenWidth/1000, 1);
			sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*1.2f*screenWidth,GUIcamera.transform.localPosition.y+0.44f*screenWidth,10);
			// helpTextGui4 is offset 150 to the right, under the slice sprite. Like helpTextGui3,
			// this method is the only one here to set it.
			helpTextGui4.guiText.pixelOffset = new Vector2(150 / resolutionFactorWidth, 50 / resolutionFactorHeight);
			helpTextGui4.guiText.text = "Slice";
        }else if(languageIndex == 1){//japanese	
			helpTextGui4.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui4.guiText.text = "";
			// The image languages have one slice line, not two. It sits at +1.15 widths and 0.27
			// up, level with the first flat and topspin lines.
			sliceSwipeText = (GameObject) Instantiate(Resources.Load("sliceSwipeTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x+ screenAspectFactor*1.15f*screenWidth, GUIcamera.transform.localPosition.y +0.27f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			sliceSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			sliceSwipeSprite = (GameObject) Instantiate(Resources.Load("flatSwipes"),new Vector3(GUIcamera.transform.localPosition.x+ 110,GUIcamera.transform.localPosition.y + 45,10),Quaternion.Euler(0, 0, 180));
			sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor*1.3f*screenWidth/1000,screenAspectFactor*1.3f*screenWidth/1000, 1);
			sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*1.2f*screenWidth,GUIcamera.transform.localPosition.y+0.44f*screenWidth,10);	
        }else if(languageIndex == 2){//korean
			helpTextGui4.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui4.guiText.text = "";
			sliceSwipeText = (GameObject) Instantiate(Resources.Load("sliceSwipeTextKorean"),new Vector3(GUIcamera.transform.localPosition.x+ screenAspectFactor*1.15f*screenWidth, GUIcamera.transform.localPosition.y +0.27f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			sliceSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			sliceSwipeSprite = (GameObject) Instantiate(Resources.Load("flatSwipes"),new Vector3(GUIcamera.transform.localPosition.x+ 110,GUIcamera.transform.localPosition.y + 45,10),Quaternion.Euler(0, 0, 180));
			sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor*1.3f*screenWidth/1000,screenAspectFactor*1.3f*screenWidth/1000, 1);
			sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*1.2f*screenWidth,GUIcamera.transform.localPosition.y+0.44f*screenWidth,10);	
        }else if(languageIndex == 3){//french
			sliceSwipeSprite = (GameObject) Instantiate(Resources.Load("flatSwipes"),new Vector3(GUIcamera.transform.localPosition.x+ 110,GUIcamera.transform.localPosition.y + 45,10),Quaternion.Euler(0, 0, 180));
			sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor*1.3f*screenWidth/1000,screenAspectFactor*1.3f*screenWidth/1000, 1);
			sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*1.2f*screenWidth,GUIcamera.transform.localPosition.y+0.44f*screenWidth,10);
			helpTextGui4.guiText.pixelOffset = new Vector2(150 / resolutionFactorWidth, 50 / resolutionFactorHeight);
			// French uses the same label text and offset as English.
			helpTextGui4.guiText.text = "Slice";
		}else if(languageIndex == 4){//chinese
			helpTextGui4.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui4.guiText.text = "";
			sliceSwipeText = (GameObject) Instantiate(Resources.Load("sliceSwipeTextChinese"),new Vector3(GUIcamera.transform.localPosition.x+ screenAspectFactor*1.15f*screenWidth, GUIcamera.transform.localPosition.y +0.27f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			sliceSwipeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			sliceSwipeSprite = (GameObject) Instantiate(Resources.Load("flatSwipes"),new Vector3(GUIcamera.transform.localPosition.x+ 110,GUIcamera.transform.localPosition.y + 45,10),Quaternion.Euler(0, 0, 180));
			sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor*1.3f*screenWidth/1000,screenAspectFactor*1.3f*screenWidth/1000, 1);
			sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*1.2f*screenWidth,GUIcamera.transform.localPosition.y+0.44f*screenWidth,10);	
        }
        
		if(languageIndex == 0){//english
			helpTextGui5.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, 5 / resolutionFactorHeight);
			helpTextGui5.guiText.text = "Use 2 fingers up for a lob!";
        }else if(languageIndex == 1){//japanese	
			helpTextGui5.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui5.guiText.text = "";
			twoFingersText = (GameObject) Instantiate(Resources.Load("twoFingersTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			twoFingersText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
        }else if(languageIndex == 2){//korean
			helpTextGui5.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui5.guiText.text = "";
			twoFingersText = (GameObject) Instantiate(Resources.Load("twoFingersTextKorean"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			twoFingersText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
        }else if(languageIndex == 3){//french
			// The French lob label sits at offset 16 where English uses 5.
			helpTextGui5.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, 16 / resolutionFactorHeight);
			helpTextGui5.guiText.text = "Pour realiser un lob, utilisez 2 doigts!";
        }else if(languageIndex == 4){//chinese
			helpTextGui5.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			helpTextGui5.guiText.text = "";
			twoFingersText = (GameObject) Instantiate(Resources.Load("twoFingersTextChinese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
			twoFingersText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
        }

		// This is the movement section. It reuses helpTextGui6, which held the stroke text on page
		// 1, and the new text and offset replace it. The image lines at −0.11 and −0.22 widths are
		// the lowest content on this page.
		if(languageIndex == 0){//english
			helpTextGui6.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, -15 / resolutionFactorHeight);
			helpTextGui6.guiText.text = "Movement: \n2 ways to play! Auto-Run or Tap to Run.";
        }else if(languageIndex == 1){//japanese
		    helpTextGui6.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
		    helpTextGui6.guiText.text = "";
		    movementText = (GameObject) Instantiate(Resources.Load("movementTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y - 0.11f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
		    movementText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
		    movementTextB = (GameObject) Instantiate(Resources.Load("movementTextBJapanese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y -0.22f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
		    movementTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);	
        }else if(languageIndex == 2){//korean
		    helpTextGui6.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
		    helpTextGui6.guiText.text = "";
		    movementText = (GameObject) Instantiate(Resources.Load("movementTextKorean"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y - 0.11f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
		    movementText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
		    movementTextB = (GameObject) Instantiate(Resources.Load("movementTextBKorean"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y -0.22f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
		    movementTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
        }else if(languageIndex == 3){//french
			// Page 1's French branch already set 0.45 on this label, and it is set again here. The
			// four-line text sits at offset 3, against −15 for the two-line English text.
			helpTextGui6.guiText.lineSpacing = 0.45f;
			helpTextGui6.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, 3 / resolutionFactorHeight);
			helpTextGui6.guiText.text = "Mouvement: \n  il existe 2 facons de jouer, \n  en execution automatique \n  ou en appuyant pour mettre en action.";
		}else if(languageIndex == 4){//chinese
		    helpTextGui6.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
		    helpTextGui6.guiText.text = "";
		    movementText = (GameObject) Instantiate(Resources.Load("movementTextChinese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y - 0.11f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
		    // Chinese again uses the 0.55 scale; at screenWidth 1000 that is 0.55 against 0.51 for
		    // Japanese and Korean.
		    movementText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
		    movementTextB = (GameObject) Instantiate(Resources.Load("movementTextBChinese"),new Vector3(GUIcamera.transform.localPosition.x- screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y -0.22f*screenWidth, 10),Quaternion.Euler(0, 0, 0));
		    movementTextB.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
        }
        
        
        
        // This runs after all sections, for every index value, including one that matched no
        // branch above.
        instructions2ButtonsLanguages();
        
    }
}
