/*
 * Hides the language-specific label children of the main screen's menu buttons, so that only the
 * label for the current languageIndex is left as it was. Each method handles one screen or group
 * of buttons. For every button it looks up, by child name, the labels of the languages not chosen
 * and deactivates them with SetActiveRecursively(false). The longer methods spell out one if block
 * per index from 0 to 4 for each button, while the later ones send each button through
 * hideOtherLanguages, which builds the child names from a stem and the languageNames table. All of
 * them read the shared languageIndex field, and none of them reactivates anything, so the label
 * that should show must already be active.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
	/// <summary>
	/// Hides the wrong-language labels of four preferences buttons, in this order:
	/// bounceMarkerButtonHiRes, runModeButtonHiRes, difficultySettingButton and cameraAngleButton,
	/// with bounce, runMode, difficulty and camera as the name prefixes. For each button at most
	/// one of the five blocks can match, because languageIndex does not change during the call, and
	/// that block hides four children. Example: languageIndex 2 hides bounceEnglish,
	/// bounceJapanese, bounceFrench and bounceChinese and leaves bounceKorean, and the same pattern
	/// then repeats for the other three buttons.
	/// </summary>
	public virtual void gamePrefsButtonsLanguages()
	{
		// Starts as null and is overwritten before each use; it only carries the result of each
		// Find to the line after it.
		Transform transform = default(Transform);
		// Index 0 keeps the English label, so the Japanese, Korean, French and Chinese children
		// are hidden. Transform.Find with a plain name looks only at direct children, so each
		// label must sit directly under the button. A name that is not found gives null, which
		// makes the next gameObject access throw and stops the rest of the method.
		if (languageIndex == 0)
		{
			transform = bounceMarkerButtonHiRes.transform.Find("bounceJapanese");
			// SetActiveRecursively(false) deactivates the child and every object beneath it, so
			// any parts that a label carries are hidden with it.
			transform.gameObject.SetActiveRecursively(false);
			transform = bounceMarkerButtonHiRes.transform.Find("bounceKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = bounceMarkerButtonHiRes.transform.Find("bounceFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = bounceMarkerButtonHiRes.transform.Find("bounceChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		// Index 1 keeps the Japanese label, so English is hidden in its place.
		if (languageIndex == 1)
		{
			transform = bounceMarkerButtonHiRes.transform.Find("bounceEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = bounceMarkerButtonHiRes.transform.Find("bounceKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = bounceMarkerButtonHiRes.transform.Find("bounceFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = bounceMarkerButtonHiRes.transform.Find("bounceChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		// Index 2 keeps the Korean label.
		if (languageIndex == 2)
		{
			transform = bounceMarkerButtonHiRes.transform.Find("bounceEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = bounceMarkerButtonHiRes.transform.Find("bounceJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = bounceMarkerButtonHiRes.transform.Find("bounceFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = bounceMarkerButtonHiRes.transform.Find("bounceChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		// Index 3 keeps the French label.
		if (languageIndex == 3)
		{
			transform = bounceMarkerButtonHiRes.transform.Find("bounceEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = bounceMarkerButtonHiRes.transform.Find("bounceJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = bounceMarkerButtonHiRes.transform.Find("bounceKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = bounceMarkerButtonHiRes.transform.Find("bounceChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		// Index 4 keeps the Chinese label. Any other value, whether negative or 5 and up, matches
		// none of the blocks, so all of the button's labels are left as they are.
		if (languageIndex == 4)
		{
			transform = bounceMarkerButtonHiRes.transform.Find("bounceEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = bounceMarkerButtonHiRes.transform.Find("bounceJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = bounceMarkerButtonHiRes.transform.Find("bounceKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = bounceMarkerButtonHiRes.transform.Find("bounceFrench");
			transform.gameObject.SetActiveRecursively(false);
		}
		// Same selection as the bounce blocks, repeated for the runMode children. The blocks for
		// each button are independent, so the order of the buttons only matters when a lookup
		// fails partway through.
		if (languageIndex == 0)
		{
			transform = runModeButtonHiRes.transform.Find("runModeJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = runModeButtonHiRes.transform.Find("runModeKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = runModeButtonHiRes.transform.Find("runModeFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = runModeButtonHiRes.transform.Find("runModeChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 1)
		{
			transform = runModeButtonHiRes.transform.Find("runModeEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = runModeButtonHiRes.transform.Find("runModeKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = runModeButtonHiRes.transform.Find("runModeFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = runModeButtonHiRes.transform.Find("runModeChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 2)
		{
			transform = runModeButtonHiRes.transform.Find("runModeEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = runModeButtonHiRes.transform.Find("runModeJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = runModeButtonHiRes.transform.Find("runModeFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = runModeButtonHiRes.transform.Find("runModeChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 3)
		{
			transform = runModeButtonHiRes.transform.Find("runModeEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = runModeButtonHiRes.transform.Find("runModeJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = runModeButtonHiRes.transform.Find("runModeKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = runModeButtonHiRes.transform.Find("runModeChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 4)
		{
			transform = runModeButtonHiRes.transform.Find("runModeEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = runModeButtonHiRes.transform.Find("runModeJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = runModeButtonHiRes.transform.Find("runModeKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = runModeButtonHiRes.transform.Find("runModeFrench");
			transform.gameObject.SetActiveRecursively(false);
		}
		// Difficulty button labels, with the same mapping from index to kept language.
		if (languageIndex == 0)
		{
			transform = difficultySettingButton.transform.Find("difficultyJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = difficultySettingButton.transform.Find("difficultyKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = difficultySettingButton.transform.Find("difficultyFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = difficultySettingButton.transform.Find("difficultyChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 1)
		{
			transform = difficultySettingButton.transform.Find("difficultyEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = difficultySettingButton.transform.Find("difficultyKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = difficultySettingButton.transform.Find("difficultyFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = difficultySettingButton.transform.Find("difficultyChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 2)
		{
			transform = difficultySettingButton.transform.Find("difficultyEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = difficultySettingButton.transform.Find("difficultyJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = difficultySettingButton.transform.Find("difficultyFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = difficultySettingButton.transform.Find("difficultyChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 3)
		{
			transform = difficultySettingButton.transform.Find("difficultyEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = difficultySettingButton.transform.Find("difficultyJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = difficultySettingButton.transform.Find("difficultyKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = difficultySettingButton.transform.Find("difficultyChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 4)
		{
			transform = difficultySettingButton.transform.Find("difficultyEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = difficultySettingButton.transform.Find("difficultyJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = difficultySettingButton.transform.Find("difficultyKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = difficultySettingButton.transform.Find("difficultyFrench");
			transform.gameObject.SetActiveRecursively(false);
		}
		// Camera button labels, with the same mapping again; this is the last button handled.
		if (languageIndex == 0)
		{
			transform = cameraAngleButton.transform.Find("cameraJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = cameraAngleButton.transform.Find("cameraKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = cameraAngleButton.transform.Find("cameraFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = cameraAngleButton.transform.Find("cameraChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 1)
		{
			transform = cameraAngleButton.transform.Find("cameraEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = cameraAngleButton.transform.Find("cameraKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = cameraAngleButton.transform.Find("cameraFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = cameraAngleButton.transform.Find("cameraChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 2)
		{
			transform = cameraAngleButton.transform.Find("cameraEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = cameraAngleButton.transform.Find("cameraJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = cameraAngleButton.transform.Find("cameraFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = cameraAngleButton.transform.Find("cameraChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 3)
		{
			transform = cameraAngleButton.transform.Find("cameraEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = cameraAngleButton.transform.Find("cameraJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = cameraAngleButton.transform.Find("cameraKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = cameraAngleButton.transform.Find("cameraChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		// Returning for every index but 4 has the same effect as wrapping the remaining four hides
		// in an if block, because nothing follows them in the method.
		if (languageIndex != 4)
		{
			return;
		}
		// These four hides run only for index 4 and leave cameraChinese; every other index has
		// already been handled by the blocks above and returned.
		transform = cameraAngleButton.transform.Find("cameraEnglish");
		transform.gameObject.SetActiveRecursively(false);
		transform = cameraAngleButton.transform.Find("cameraJapanese");
		transform.gameObject.SetActiveRecursively(false);
		transform = cameraAngleButton.transform.Find("cameraKorean");
		transform.gameObject.SetActiveRecursively(false);
		transform = cameraAngleButton.transform.Find("cameraFrench");
		transform.gameObject.SetActiveRecursively(false);
	}

	/// <summary>
	/// Hides the four unchosen labels under helpScreen2ButtonHiRes, whose children are named next
	/// plus the language. Index 0 keeps nextEnglish, 1 keeps nextJapanese, 2 keeps nextKorean, 3
	/// keeps nextFrench and 4 keeps nextChinese; any other index hides nothing.
	/// </summary>
	public virtual void helpScreenButtonsLanguages()
	{
		Transform transform = default(Transform);
		// Each block hides four of the five labels and skips only the one named for languageIndex.
		if (languageIndex == 0)
		{
			transform = helpScreen2ButtonHiRes.transform.Find("nextJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen2ButtonHiRes.transform.Find("nextKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen2ButtonHiRes.transform.Find("nextFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen2ButtonHiRes.transform.Find("nextChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 1)
		{
			transform = helpScreen2ButtonHiRes.transform.Find("nextEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen2ButtonHiRes.transform.Find("nextKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen2ButtonHiRes.transform.Find("nextFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen2ButtonHiRes.transform.Find("nextChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 2)
		{
			transform = helpScreen2ButtonHiRes.transform.Find("nextEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen2ButtonHiRes.transform.Find("nextJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen2ButtonHiRes.transform.Find("nextFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen2ButtonHiRes.transform.Find("nextChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 3)
		{
			transform = helpScreen2ButtonHiRes.transform.Find("nextEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen2ButtonHiRes.transform.Find("nextJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen2ButtonHiRes.transform.Find("nextKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen2ButtonHiRes.transform.Find("nextChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		// Past this point only index 4 remains; it keeps nextChinese and hides the other four.
		if (languageIndex != 4)
		{
			return;
		}
		transform = helpScreen2ButtonHiRes.transform.Find("nextEnglish");
		transform.gameObject.SetActiveRecursively(false);
		transform = helpScreen2ButtonHiRes.transform.Find("nextJapanese");
		transform.gameObject.SetActiveRecursively(false);
		transform = helpScreen2ButtonHiRes.transform.Find("nextKorean");
		transform.gameObject.SetActiveRecursively(false);
		transform = helpScreen2ButtonHiRes.transform.Find("nextFrench");
		transform.gameObject.SetActiveRecursively(false);
	}

	/// <summary>
	/// Works on helpScreen1ButtonHiRes and its previous-prefixed labels, with the same mapping from
	/// index to language as the method above. For example, index 3 hides previousEnglish,
	/// previousJapanese, previousKorean and previousChinese and leaves previousFrench.
	/// </summary>
	public virtual void helpScreen2ButtonsLanguages()
	{
		Transform transform = default(Transform);
		// Index 0 keeps previousEnglish; each block below moves the kept label one language along,
		// ending with previousChinese at 4.
		if (languageIndex == 0)
		{
			transform = helpScreen1ButtonHiRes.transform.Find("previousJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen1ButtonHiRes.transform.Find("previousKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen1ButtonHiRes.transform.Find("previousFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen1ButtonHiRes.transform.Find("previousChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 1)
		{
			transform = helpScreen1ButtonHiRes.transform.Find("previousEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen1ButtonHiRes.transform.Find("previousKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen1ButtonHiRes.transform.Find("previousFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen1ButtonHiRes.transform.Find("previousChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 2)
		{
			transform = helpScreen1ButtonHiRes.transform.Find("previousEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen1ButtonHiRes.transform.Find("previousJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen1ButtonHiRes.transform.Find("previousFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen1ButtonHiRes.transform.Find("previousChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 3)
		{
			transform = helpScreen1ButtonHiRes.transform.Find("previousEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen1ButtonHiRes.transform.Find("previousJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen1ButtonHiRes.transform.Find("previousKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = helpScreen1ButtonHiRes.transform.Find("previousChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		// Returns for every index but 4, out-of-range values included, after any matching earlier
		// block has run.
		if (languageIndex != 4)
		{
			return;
		}
		transform = helpScreen1ButtonHiRes.transform.Find("previousEnglish");
		transform.gameObject.SetActiveRecursively(false);
		transform = helpScreen1ButtonHiRes.transform.Find("previousJapanese");
		transform.gameObject.SetActiveRecursively(false);
		transform = helpScreen1ButtonHiRes.transform.Find("previousKorean");
		transform.gameObject.SetActiveRecursively(false);
		transform = helpScreen1ButtonHiRes.transform.Find("previousFrench");
		transform.gameObject.SetActiveRecursively(false);
	}

	/// <summary>
	/// Hides the unchosen labels of the reset confirmation pair: first resetYesButtonHiRes with its
	/// resetYes children, then resetNoButtonHiRes with its resetNo children. Both buttons use the
	/// same index, so after the call the yes and no buttons show labels in the same language,
	/// provided those labels were active beforehand.
	/// </summary>
	public virtual void resetButtonsLanguages()
	{
		Transform transform = default(Transform);
		// Yes button: index 0 keeps resetYesEnglish and hides the other four.
		if (languageIndex == 0)
		{
			transform = resetYesButtonHiRes.transform.Find("resetYesJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetYesButtonHiRes.transform.Find("resetYesKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetYesButtonHiRes.transform.Find("resetYesFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetYesButtonHiRes.transform.Find("resetYesChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 1)
		{
			transform = resetYesButtonHiRes.transform.Find("resetYesEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetYesButtonHiRes.transform.Find("resetYesKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetYesButtonHiRes.transform.Find("resetYesFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetYesButtonHiRes.transform.Find("resetYesChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 2)
		{
			transform = resetYesButtonHiRes.transform.Find("resetYesEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetYesButtonHiRes.transform.Find("resetYesJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetYesButtonHiRes.transform.Find("resetYesFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetYesButtonHiRes.transform.Find("resetYesChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 3)
		{
			transform = resetYesButtonHiRes.transform.Find("resetYesEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetYesButtonHiRes.transform.Find("resetYesJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetYesButtonHiRes.transform.Find("resetYesKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetYesButtonHiRes.transform.Find("resetYesChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 4)
		{
			transform = resetYesButtonHiRes.transform.Find("resetYesEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetYesButtonHiRes.transform.Find("resetYesJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetYesButtonHiRes.transform.Find("resetYesKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetYesButtonHiRes.transform.Find("resetYesFrench");
			transform.gameObject.SetActiveRecursively(false);
		}
		// The no button is handled only after all five yes blocks have been checked, so a missing
		// yes child throws before this button is touched.
		if (languageIndex == 0)
		{
			transform = resetNoButtonHiRes.transform.Find("resetNoJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetNoButtonHiRes.transform.Find("resetNoKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetNoButtonHiRes.transform.Find("resetNoFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetNoButtonHiRes.transform.Find("resetNoChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 1)
		{
			transform = resetNoButtonHiRes.transform.Find("resetNoEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetNoButtonHiRes.transform.Find("resetNoKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetNoButtonHiRes.transform.Find("resetNoFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetNoButtonHiRes.transform.Find("resetNoChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 2)
		{
			transform = resetNoButtonHiRes.transform.Find("resetNoEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetNoButtonHiRes.transform.Find("resetNoJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetNoButtonHiRes.transform.Find("resetNoFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetNoButtonHiRes.transform.Find("resetNoChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 3)
		{
			transform = resetNoButtonHiRes.transform.Find("resetNoEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetNoButtonHiRes.transform.Find("resetNoJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetNoButtonHiRes.transform.Find("resetNoKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = resetNoButtonHiRes.transform.Find("resetNoChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		// This early return closes the no button's blocks and does not affect the yes button,
		// which was already handled above.
		if (languageIndex != 4)
		{
			return;
		}
		transform = resetNoButtonHiRes.transform.Find("resetNoEnglish");
		transform.gameObject.SetActiveRecursively(false);
		transform = resetNoButtonHiRes.transform.Find("resetNoJapanese");
		transform.gameObject.SetActiveRecursively(false);
		transform = resetNoButtonHiRes.transform.Find("resetNoKorean");
		transform.gameObject.SetActiveRecursively(false);
		transform = resetNoButtonHiRes.transform.Find("resetNoFrench");
		transform.gameObject.SetActiveRecursively(false);
	}

	/// <summary>
	/// Hides the unchosen play labels under playFromInstructionsHiRes, with the same mapping. For
	/// example, index 1 hides playEnglish, playKorean, playFrench and playChinese and keeps
	/// playJapanese.
	/// </summary>
	public virtual void playFromInstructionsButtonsLanguages()
	{
		Transform transform = default(Transform);
		// Each block hides four play labels, and the match on languageIndex decides which one is
		// skipped.
		if (languageIndex == 0)
		{
			transform = playFromInstructionsHiRes.transform.Find("playJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = playFromInstructionsHiRes.transform.Find("playKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = playFromInstructionsHiRes.transform.Find("playFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = playFromInstructionsHiRes.transform.Find("playChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 1)
		{
			transform = playFromInstructionsHiRes.transform.Find("playEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = playFromInstructionsHiRes.transform.Find("playKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = playFromInstructionsHiRes.transform.Find("playFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = playFromInstructionsHiRes.transform.Find("playChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 2)
		{
			transform = playFromInstructionsHiRes.transform.Find("playEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = playFromInstructionsHiRes.transform.Find("playJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = playFromInstructionsHiRes.transform.Find("playFrench");
			transform.gameObject.SetActiveRecursively(false);
			transform = playFromInstructionsHiRes.transform.Find("playChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 3)
		{
			transform = playFromInstructionsHiRes.transform.Find("playEnglish");
			transform.gameObject.SetActiveRecursively(false);
			transform = playFromInstructionsHiRes.transform.Find("playJapanese");
			transform.gameObject.SetActiveRecursively(false);
			transform = playFromInstructionsHiRes.transform.Find("playKorean");
			transform.gameObject.SetActiveRecursively(false);
			transform = playFromInstructionsHiRes.transform.Find("playChinese");
			transform.gameObject.SetActiveRecursively(false);
		}
		// Only index 4 goes on, hiding every label but playChinese.
		if (languageIndex != 4)
		{
			return;
		}
		transform = playFromInstructionsHiRes.transform.Find("playEnglish");
		transform.gameObject.SetActiveRecursively(false);
		transform = playFromInstructionsHiRes.transform.Find("playJapanese");
		transform.gameObject.SetActiveRecursively(false);
		transform = playFromInstructionsHiRes.transform.Find("playKorean");
		transform.gameObject.SetActiveRecursively(false);
		transform = playFromInstructionsHiRes.transform.Find("playFrench");
		transform.gameObject.SetActiveRecursively(false);
	}

	/// <summary>
	/// The intro menu's labels: rallyButtonHiRes, careerButtonHiRes, optionsTitleHiRes and
	/// languageButton, each with one child per language named stem plus language (rally, career,
	/// options, language). As in the helpers above, the four children of the other languages are
	/// hidden and the chosen one is left as it is; an index outside 0 to 4 hides nothing.
	/// </summary>
	public virtual void introButtonsLanguages()
	{
		// Each call is independent, and the buttons are handled in this order. Every call leaves
		// first at its default of 0, so the loop in hideOtherLanguages starts at the first entry
		// of languageNames.
		hideOtherLanguages(rallyButtonHiRes, "rally");
		hideOtherLanguages(careerButtonHiRes, "career");
		hideOtherLanguages(optionsTitleHiRes, "options");
		hideOtherLanguages(languageButton, "language");
	}

	/// <summary>
	/// The quick-play level buttons: instantBeginnerButtonHiRes, instantIntermediateButtonHiRes and
	/// instantAdvancedButtonHiRes, with label children named beginner, intermediate and advanced plus
	/// the language. As above, the other four languages are hidden and an index outside 0 to 4 hides
	/// nothing.
	/// </summary>
	public virtual void instantPlayButtonsLanguages()
	{
		// Three stems, one per level button, each checked against the whole languageNames table.
		hideOtherLanguages(instantBeginnerButtonHiRes, "beginner");
		hideOtherLanguages(instantIntermediateButtonHiRes, "intermediate");
		hideOtherLanguages(instantAdvancedButtonHiRes, "advanced");
	}

	/// <summary>
	/// The options screen's buttons: helpScreenButtonHiRes, creditsButtonHiRes, resetGameButtonHiRes,
	/// prefsButtonHiRes and exitAppButton, with label children named help, credits, resetGame, prefs
	/// and exitApp plus the language. The same rule as above: the other four are hidden.
	/// </summary>
	public virtual void optionsButtonsLanguages()
	{
		// exitAppButton, like languageButton above, has no HiRes suffix but is passed the same
		// way; the helper only needs a GameObject whose transform holds the named children
		// directly.
		hideOtherLanguages(helpScreenButtonHiRes, "help");
		hideOtherLanguages(creditsButtonHiRes, "credits");
		hideOtherLanguages(resetGameButtonHiRes, "resetGame");
		hideOtherLanguages(prefsButtonHiRes, "prefs");
		hideOtherLanguages(exitAppButton, "exitApp");
	}

	/// <summary>
	/// The replay question's yes and no buttons, with label children named replayYes and replayNo plus
	/// the language, the pairing of resetButtonsLanguages.
	/// </summary>
	public virtual void replayMatchButtonLanguages()
	{
		// Yes before no, as in resetButtonsLanguages; both use the same languageIndex, so the two
		// labels end up in the same language.
		hideOtherLanguages(replayMatchYesButtonHiRes, "replayYes");
		hideOtherLanguages(replayMatchNoButtonHiRes, "replayNo");
	}

	/// <summary>
	/// The pattern of the label helpers above, for one button whose children are named stem plus
	/// language: the children of the four languages not chosen are hidden and the chosen one is
	/// left as it is. Like them, an index outside 0 to 4 hides nothing. A button whose labels start
	/// at another language than English (first) hides nothing for the languages before it.
	/// </summary>
	public virtual void hideOtherLanguages(GameObject button, string stem, int first = 0)
	{
		// The range check runs before the loop, so an index below first, or at or past the table's
		// length, leaves every child untouched. For example, first 2 with languageIndex 1 hides
		// nothing at all, not even the labels at 2 and above. Otherwise the loop runs from first
		// to the last entry, skips the chosen index and builds each child name by concatenation,
		// so stem rally with index 2 hides rally plus entries 0, 1, 3 and onward. As in the long
		// methods, a name not found directly under the button makes the chained gameObject call
		// throw.
		if (languageIndex >= first && languageIndex < languageNames.Length)
			for (int i = first; i < languageNames.Length; i++)
				if (i != languageIndex)
					button.transform.Find(stem + languageNames[i]).gameObject.SetActiveRecursively(false);
	}
}
