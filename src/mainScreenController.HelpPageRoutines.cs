/*
 * Builds the first help page as a Unity coroutine and supplies a generator that creates fresh
 * enumerators for loading the second page's resources. On its first step, MoveNext requests an ad,
 * sets the help flags and enables the page-two button. It then fills three sections: game play,
 * serving and strokes. For each section, languageIndex decides the content: indices 0 and 3 write
 * GUIText strings, while 1, 2 and 4 blank that text and instantiate image prefabs from Resources
 * instead. Every created object is stored on controller fields and placed and sized from
 * screenWidth, screenAspectFactor and the GUI camera's position. It then refreshes the button
 * labels, yields a one-second wait, and on the following step clears backToHelp1Selected and
 * finishes.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang;

public partial class mainScreenController : MonoBehaviour {
	internal sealed partial class helpScreenStartGenerator : GenericGenerator<WaitForSeconds> {
		internal sealed partial class helpScreenStartEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			/// <summary>
			/// Steps the first help page (helpScreenStart) as a coroutine: first build the page,
			/// then wait one second, then clear backToHelp1Selected and stop.
			/// </summary>
			public override bool MoveNext() {
				// _state picks the step. The Yield at the end of the build sets it to 2, and
				// YieldDefault after the wait sets it to 1. Any other value falls through to the
				// build code below, which is how the first call arrives.
				switch (_state) {
					// State 1 means the coroutine has already finished. Returning false keeps
					// later MoveNext calls from rebuilding the page or touching the flag again.
					case 1:
						return false;
					case 2:
						// Runs when Unity resumes the coroutine one second after the build. Until
						// then backToHelp1Selected keeps whatever value it had while the page was
						// built.
						controller.backToHelp1Selected = false;
						// Moves to state 1 so any further MoveNext returns false at once. The
						// false returned here ends the coroutine without yielding another wait.
						YieldDefault(1);
						return false;
				}
				// The build starts with bringInAd, before any flag or page object changes.
				controller.bringInAd();
				// Both flags are written before any language branch, so they change even when
				// languageIndex matches no branch.
				controller.helpScreenSelected = false;
				controller.isHelpScreen = true;
				// SetActiveRecursively(true) activates the page-two button object and all of its
				// children in one call.
				controller.helpScreen2ButtonHiRes.SetActiveRecursively(true);
				// Game-play section. Indices 0 and 3 print text through helpTextGui1, while 1, 2
				// and 4 empty it and show two image prefabs. An index outside 0 to 4 leaves
				// helpTextGui1 untouched and creates nothing here, and the same holds for the
				// serving and strokes sections below.
				if (controller.languageIndex == 0) {
					// pixelOffset values are divided by the resolution factors, so factors of 2
					// turn (-220, 115) into (-110, about 57).
					controller.helpTextGui1.guiText.pixelOffset = new Vector2(-220 / controller.resolutionFactorWidth, 115 / controller.resolutionFactorHeight);
					// The newline plus leading spaces puts the detail on an indented second line
					// under the heading.
					controller.helpTextGui1.guiText.text = "GamePlay: \n     4 games per match";
				}
				else if (controller.languageIndex == 1) {
					// The GUIText is emptied and its offset moved to (0, -80) scaled. The words
					// for this index come from the prefabs below, loaded by resource name.
					controller.helpTextGui1.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
					controller.helpTextGui1.guiText.text = string.Empty;
					// The heading image sits left of the GUI camera by
					// 1.51·screenAspectFactor·screenWidth and above it by 0.75·screenWidth, at z
					// 10. With screenWidth 1000 and screenAspectFactor 0.5, that is 755 left and
					// 750 up.
					controller.gamePlayText = (GameObject) Object.Instantiate(Resources.Load("gamePlayTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.51f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.75f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					// Scale uses screenWidth only, without the aspect factor. Width 1000 gives
					// 0.51 and width 2000 gives 1.02.
					controller.gamePlayText.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
					// The second line sits 0.2·screenAspectFactor·screenWidth further right than
					// the heading (1.31 against 1.51) and 0.12·screenWidth lower (0.63 against
					// 0.75). That gives an indented line under it, 100 right and 120 down with
					// aspect 0.5 and width 1000.
					controller.gamePlayTextB = (GameObject) Object.Instantiate(Resources.Load("gamePlayTextBJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.31f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.63f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.gamePlayTextB.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
				}
				else if (controller.languageIndex == 2) {
					controller.helpTextGui1.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
					controller.helpTextGui1.guiText.text = string.Empty;
					// Same positions and 0.51 scale as index 1, with the Korean resource names.
					controller.gamePlayText = (GameObject) Object.Instantiate(Resources.Load("gamePlayTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.51f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.75f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.gamePlayText.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
					controller.gamePlayTextB = (GameObject) Object.Instantiate(Resources.Load("gamePlayTextBKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.31f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.63f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.gamePlayTextB.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
				}
				else if (controller.languageIndex == 3) {
					// Same offset as index 0, with the text in French.
					controller.helpTextGui1.guiText.pixelOffset = new Vector2(-220 / controller.resolutionFactorWidth, 115 / controller.resolutionFactorHeight);
					controller.helpTextGui1.guiText.text = "Jouabilite:\n     4 jeux par match";
				}
				else if (controller.languageIndex == 4) {
					controller.helpTextGui1.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
					controller.helpTextGui1.guiText.text = string.Empty;
					// Same positions as indices 1 and 2, but scaled by 0.55 instead of 0.51, so
					// width 1000 gives 0.55.
					controller.gamePlayText = (GameObject) Object.Instantiate(Resources.Load("gamePlayTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.51f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.75f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.gamePlayText.transform.localScale = new Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
					controller.gamePlayTextB = (GameObject) Object.Instantiate(Resources.Load("gamePlayTextBChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.31f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.63f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.gamePlayTextB.transform.localScale = new Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
				}
				// Serving section: helpTextGui2, plus a fullBar object for every index from 0 to
				// 4. Indices 1, 2 and 4 also add three image lines.
				if (controller.languageIndex == 0) {
					// Offset y 65 sits 50 scaled pixels below the game-play text at 115.
					controller.helpTextGui2.guiText.pixelOffset = new Vector2(-220 / controller.resolutionFactorWidth, 65 / controller.resolutionFactorHeight);
					controller.helpTextGui2.guiText.text = "To Serve: \n     1- Tap Screen to toss ball...\n     2- Swipe at full bar!";
					// fullBar x is screenAspectFactor·0.85·screenWidth with no GUI camera x term,
					// unlike the text prefabs. Its y is camera y plus 0.3·screenWidth.
					controller.fingerSwipe1 = (GameObject) Object.Instantiate(Resources.Load("fullBar"), new Vector3(controller.screenAspectFactor * 0.85f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.3f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					// Unlike the text prefabs, this scale includes screenAspectFactor: with aspect
					// 0.5 and width 1000 it is 0.5·0.65 = 0.325.
					controller.fingerSwipe1.transform.localScale = new Vector3(controller.screenAspectFactor * 0.65f * controller.screenWidth / 1000, controller.screenAspectFactor * 0.65f * controller.screenWidth / 1000, 1);
					controller.fingerSwipe1.transform.localPosition = new Vector3(controller.screenAspectFactor * 0.85f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.3f * controller.screenWidth, 10);
				}
				else if (controller.languageIndex == 1) {
					controller.helpTextGui2.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
					controller.helpTextGui2.guiText.text = string.Empty;
					// The three serve lines step down by 0.12·screenWidth: heading at +0.48, then
					// +0.36 and +0.24. The last two are indented by the 1.31 factor, like the
					// game-play second line.
					controller.toServeText = (GameObject) Object.Instantiate(Resources.Load("toServeTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.51f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.48f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toServeText.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
					controller.toServeTextB = (GameObject) Object.Instantiate(Resources.Load("toServeTextBJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.31f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.36f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toServeTextB.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
					controller.toServeTextC = (GameObject) Object.Instantiate(Resources.Load("toServeTextCJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.31f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.24f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toServeTextC.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
					// fullBar is created with the same position and scale in all five branches.
					controller.fingerSwipe1 = (GameObject) Object.Instantiate(Resources.Load("fullBar"), new Vector3(controller.screenAspectFactor * 0.85f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.3f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.fingerSwipe1.transform.localScale = new Vector3(controller.screenAspectFactor * 0.65f * controller.screenWidth / 1000, controller.screenAspectFactor * 0.65f * controller.screenWidth / 1000, 1);
					controller.fingerSwipe1.transform.localPosition = new Vector3(controller.screenAspectFactor * 0.85f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.3f * controller.screenWidth, 10);
				}
				else if (controller.languageIndex == 2) {
					controller.helpTextGui2.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
					controller.helpTextGui2.guiText.text = string.Empty;
					controller.toServeText = (GameObject) Object.Instantiate(Resources.Load("toServeTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.51f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.48f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toServeText.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
					controller.toServeTextB = (GameObject) Object.Instantiate(Resources.Load("toServeTextBKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.31f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.36f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toServeTextB.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
					controller.toServeTextC = (GameObject) Object.Instantiate(Resources.Load("toServeTextCKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.31f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.24f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toServeTextC.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
					controller.fingerSwipe1 = (GameObject) Object.Instantiate(Resources.Load("fullBar"), new Vector3(controller.screenAspectFactor * 0.85f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.3f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.fingerSwipe1.transform.localScale = new Vector3(controller.screenAspectFactor * 0.65f * controller.screenWidth / 1000, controller.screenAspectFactor * 0.65f * controller.screenWidth / 1000, 1);
					controller.fingerSwipe1.transform.localPosition = new Vector3(controller.screenAspectFactor * 0.85f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.3f * controller.screenWidth, 10);
				}
				else if (controller.languageIndex == 3) {
					// lineSpacing 0.45 packs the five-line French text. It is only set in this
					// branch, so other indices keep whatever lineSpacing helpTextGui2 already had.
					controller.helpTextGui2.guiText.lineSpacing = 0.45f;
					// Offset y 84 instead of 65 raises the longer block by 19 scaled pixels
					// compared with index 0.
					controller.helpTextGui2.guiText.pixelOffset = new Vector2(-220 / controller.resolutionFactorWidth, 84 / controller.resolutionFactorHeight);
					// Each newline plus spaces starts an indented continuation line, which makes
					// the five lines the spacing above is set for.
					controller.helpTextGui2.guiText.text = "Pour servir:\n1-Appuyez sur l'ecran pour \n    lancer la balle...\n2-Frappez a toute volee avec \n    la barre au max!";
					controller.fingerSwipe1 = (GameObject) Object.Instantiate(Resources.Load("fullBar"), new Vector3(controller.screenAspectFactor * 0.85f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.3f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.fingerSwipe1.transform.localScale = new Vector3(controller.screenAspectFactor * 0.65f * controller.screenWidth / 1000, controller.screenAspectFactor * 0.65f * controller.screenWidth / 1000, 1);
					controller.fingerSwipe1.transform.localPosition = new Vector3(controller.screenAspectFactor * 0.85f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.3f * controller.screenWidth, 10);
				}
				else if (controller.languageIndex == 4) {
					controller.helpTextGui2.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
					controller.helpTextGui2.guiText.text = string.Empty;
					// Same three serve lines as indices 1 and 2, scaled by 0.55.
					controller.toServeText = (GameObject) Object.Instantiate(Resources.Load("toServeTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.51f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.48f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toServeText.transform.localScale = new Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
					controller.toServeTextB = (GameObject) Object.Instantiate(Resources.Load("toServeTextBChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.31f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.36f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toServeTextB.transform.localScale = new Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
					controller.toServeTextC = (GameObject) Object.Instantiate(Resources.Load("toServeTextCChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.31f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.24f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toServeTextC.transform.localScale = new Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
					controller.fingerSwipe1 = (GameObject) Object.Instantiate(Resources.Load("fullBar"), new Vector3(controller.screenAspectFactor * 0.85f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.3f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.fingerSwipe1.transform.localScale = new Vector3(controller.screenAspectFactor * 0.65f * controller.screenWidth / 1000, controller.screenAspectFactor * 0.65f * controller.screenWidth / 1000, 1);
					controller.fingerSwipe1.transform.localPosition = new Vector3(controller.screenAspectFactor * 0.85f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.3f * controller.screenWidth, 10);
				}
				// Strokes section: helpTextGui6, plus a shotTimer object for every index from 0 to
				// 4. Indices 1, 2 and 4 also add three image lines.
				if (controller.languageIndex == 0) {
					// Offset y 0 places this text 65 scaled pixels under the serving text of index
					// 0.
					controller.helpTextGui6.guiText.pixelOffset = new Vector2(-220 / controller.resolutionFactorWidth, 0 / controller.resolutionFactorHeight);
					controller.helpTextGui6.guiText.text = "Strokes: \n     On Swipe, shot timer begins...\n     Swipe Early for MAX power!";
					// shotTimer is created at (aspect·0.85·width, camera y − 0.3·width) and then
					// moved two lines down to x aspect·1.08·width and y camera y − 0.2·width. Only
					// the second position shows; with aspect 0.5 and width 1000 it ends at x 540.
					controller.shotTimer = (GameObject) Object.Instantiate(Resources.Load("shotTimer"), new Vector3(controller.screenAspectFactor * 0.85f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.3f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					// Scale is aspect·1.4·width/1000, which gives 0.7 for aspect 0.5 and width
					// 1000.
					controller.shotTimer.transform.localScale = new Vector3(controller.screenAspectFactor * 1.4f * controller.screenWidth / 1000, controller.screenAspectFactor * 1.4f * controller.screenWidth / 1000, 1);
					controller.shotTimer.transform.localPosition = new Vector3(controller.screenAspectFactor * 1.08f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.2f * controller.screenWidth, 10);
				}
				else if (controller.languageIndex == 1) {
					// Index 1 uses prefabs for strokes too, so helpTextGui6 is emptied and moved
					// like the other two sections.
					controller.helpTextGui6.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
					controller.helpTextGui6.guiText.text = string.Empty;
					// Stroke lines continue the 0.12·screenWidth step below the serve lines:
					// +0.09, −0.03 and −0.15 relative to the camera y.
					controller.toStrokeText = (GameObject) Object.Instantiate(Resources.Load("toStrokeTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.51f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.09f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toStrokeText.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
					controller.toStrokeTextB = (GameObject) Object.Instantiate(Resources.Load("toStrokeTextBJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.31f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.03f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toStrokeTextB.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
					controller.toStrokeTextC = (GameObject) Object.Instantiate(Resources.Load("toStrokeTextCJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.31f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.15f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toStrokeTextC.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
					controller.shotTimer = (GameObject) Object.Instantiate(Resources.Load("shotTimer"), new Vector3(controller.screenAspectFactor * 0.85f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.3f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.shotTimer.transform.localScale = new Vector3(controller.screenAspectFactor * 1.4f * controller.screenWidth / 1000, controller.screenAspectFactor * 1.4f * controller.screenWidth / 1000, 1);
					controller.shotTimer.transform.localPosition = new Vector3(controller.screenAspectFactor * 1.08f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.2f * controller.screenWidth, 10);
				}
				else if (controller.languageIndex == 2) {
					controller.helpTextGui6.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
					controller.helpTextGui6.guiText.text = string.Empty;
					controller.toStrokeText = (GameObject) Object.Instantiate(Resources.Load("toStrokeTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.51f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.09f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toStrokeText.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
					controller.toStrokeTextB = (GameObject) Object.Instantiate(Resources.Load("toStrokeTextBKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.31f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.03f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toStrokeTextB.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
					controller.toStrokeTextC = (GameObject) Object.Instantiate(Resources.Load("toStrokeTextCKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.31f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.15f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toStrokeTextC.transform.localScale = new Vector3(0.51f * controller.screenWidth / 1000, 0.51f * controller.screenWidth / 1000, 1);
					controller.shotTimer = (GameObject) Object.Instantiate(Resources.Load("shotTimer"), new Vector3(controller.screenAspectFactor * 0.85f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.3f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.shotTimer.transform.localScale = new Vector3(controller.screenAspectFactor * 1.4f * controller.screenWidth / 1000, controller.screenAspectFactor * 1.4f * controller.screenWidth / 1000, 1);
					controller.shotTimer.transform.localPosition = new Vector3(controller.screenAspectFactor * 1.08f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.2f * controller.screenWidth, 10);
				}
				else if (controller.languageIndex == 3) {
					// As in the serving section, lineSpacing is only changed for index 3.
					controller.helpTextGui6.guiText.lineSpacing = 0.45f;
					// Offset y 17 raises the five-line block 17 scaled pixels above where index 0
					// puts its three lines.
					controller.helpTextGui6.guiText.pixelOffset = new Vector2(-220 / controller.resolutionFactorWidth, 17 / controller.resolutionFactorHeight);
					controller.helpTextGui6.guiText.text = "Coups: \nlors de la frappe a la volee, le minuteur \n   de coup se met en route... \nPour une puissance MAX, frappez \n   a toute volee au plus tot!";
					controller.shotTimer = (GameObject) Object.Instantiate(Resources.Load("shotTimer"), new Vector3(controller.screenAspectFactor * 0.85f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.3f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.shotTimer.transform.localScale = new Vector3(controller.screenAspectFactor * 1.4f * controller.screenWidth / 1000, controller.screenAspectFactor * 1.4f * controller.screenWidth / 1000, 1);
					// The x factor 1.21 instead of 1.08 moves the timer right by
					// 0.13·aspect·width, which is 65 units with aspect 0.5 and width 1000.
					controller.shotTimer.transform.localPosition = new Vector3(controller.screenAspectFactor * 1.21f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.2f * controller.screenWidth, 10);
				}
				else if (controller.languageIndex == 4) {
					controller.helpTextGui6.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
					controller.helpTextGui6.guiText.text = string.Empty;
					// Same three stroke lines as indices 1 and 2, scaled by 0.55.
					controller.toStrokeText = (GameObject) Object.Instantiate(Resources.Load("toStrokeTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.51f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.09f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toStrokeText.transform.localScale = new Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
					controller.toStrokeTextB = (GameObject) Object.Instantiate(Resources.Load("toStrokeTextBChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.31f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.03f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toStrokeTextB.transform.localScale = new Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
					controller.toStrokeTextC = (GameObject) Object.Instantiate(Resources.Load("toStrokeTextCChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 1.31f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.15f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.toStrokeTextC.transform.localScale = new Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
					controller.shotTimer = (GameObject) Object.Instantiate(Resources.Load("shotTimer"), new Vector3(controller.screenAspectFactor * 0.85f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.3f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					controller.shotTimer.transform.localScale = new Vector3(controller.screenAspectFactor * 1.4f * controller.screenWidth / 1000, controller.screenAspectFactor * 1.4f * controller.screenWidth / 1000, 1);
					controller.shotTimer.transform.localPosition = new Vector3(controller.screenAspectFactor * 1.08f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.2f * controller.screenWidth, 10);
				}
				// Called after all three sections, once the text and objects for the current
				// languageIndex exist.
				controller.helpScreenButtonsLanguages();
				// Hands Unity a one-second WaitForSeconds and records state 2, so the next
				// MoveNext skips the build and runs case 2.
				return Yield(2, new WaitForSeconds(1));
			}
		}
	}
	[System.Serializable]
	internal sealed partial class loadHelpScreen2ResourcesGenerator : GenericGenerator<System.Object> {
		/// <summary>
		/// The controller each enumerator acts on. The constructor sets it, and it is passed
		/// unchanged to every enumerator.
		/// </summary>
		internal mainScreenController self_;
		
		/// <summary>
		/// Only stores the controller; nothing runs until the generator is enumerated.
		/// </summary>
		public loadHelpScreen2ResourcesGenerator(mainScreenController self_) {
			this.self_ = self_;
		}
		
		/// <summary>
		/// Each call returns a new enumerator bound to self_, so every enumeration starts its own
		/// sequence and separate runs share no step state.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<System.Object> GetEnumerator() {
			return new loadHelpScreen2ResourcesGenerator.loadHelpScreen2ResourcesEnumerator(self_);
		}
	}
}
