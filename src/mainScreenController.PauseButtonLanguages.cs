/*
 * Shows one language on a set of button objects by switching off, under each button, the label
 * children for every other language. Each method reads the shared languageIndex field, which the
 * existing comments map as 0 English, 1 Japanese, 2 Korean, 3 French and 4 Chinese. For every
 * button it handles, the method runs the one matching block, finds four children by name with
 * Transform.Find, and deactivates each with SetActiveRecursively(false). Nothing here turns a
 * label on, so the chosen language's child shows only if it is already active in the scene. The
 * three spelled-out methods each cover their own buttons, in a fixed order: six pause buttons, the
 * two challenge results, and the next-instructions button. The last method hands its button to
 * hideOtherLanguages.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour {

	//A function for updating the pause screen buttons to the correct language.
	public virtual void  pauseScreenButtonLanguages ()
	{
		//A temporary Transform used for finding sub-objects of the buttons:
		Transform temp = null;
		
		//Managing the object "runModeButton"
		if(languageIndex == 0)	//English
		{
			//Find the child object that holds the Japanese text
			temp = runModeButtonHiRes.transform.Find("runModeJapanese");
			//Deactivate that child object
			temp.gameObject.SetActiveRecursively(false);
			//Repeat for the other languages
			temp = runModeButtonHiRes.transform.Find("runModeKorean");
			// Transform.Find with a plain name searches only the direct children of
			// runModeButtonHiRes. Each label must therefore sit right under the button with
			// exactly this name. If Find returns null, the .gameObject access on the next line
			// throws, and no later section of the method runs.
			temp.gameObject.SetActiveRecursively(false);
			temp = runModeButtonHiRes.transform.Find("runModeFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = runModeButtonHiRes.transform.Find("runModeChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		// The five language checks are separate ifs, not an else chain. Nothing inside the method
		// changes languageIndex, so at most one block runs per button. An index outside 0 to 4,
		// such as 5 or -1, matches no block and leaves every runMode child in its current state.
		if(languageIndex == 1)	//Japanese
		{
			// Each block names the four other languages and skips its own. For index 1,
			// runModeJapanese is never looked up, so it keeps whatever active state it already
			// had. It must already be active for the Japanese label to appear.
			temp = runModeButtonHiRes.transform.Find("runModeEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = runModeButtonHiRes.transform.Find("runModeKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = runModeButtonHiRes.transform.Find("runModeFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = runModeButtonHiRes.transform.Find("runModeChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		// Worked case: with languageIndex 2 this block hides runModeEnglish, runModeJapanese,
		// runModeFrench and runModeChinese in that order. runModeKorean is the only label child
		// left untouched.
		if(languageIndex == 2)	//Korean
		{
			temp = runModeButtonHiRes.transform.Find("runModeEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = runModeButtonHiRes.transform.Find("runModeJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = runModeButtonHiRes.transform.Find("runModeFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = runModeButtonHiRes.transform.Find("runModeChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		// The order of the four lookups inside a block does not change the result, because each
		// one switches off a different child. Only the name that is left out decides which label
		// can still show.
		if(languageIndex == 3)	//French
		{
			temp = runModeButtonHiRes.transform.Find("runModeEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = runModeButtonHiRes.transform.Find("runModeJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = runModeButtonHiRes.transform.Find("runModeKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = runModeButtonHiRes.transform.Find("runModeChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		// SetActiveRecursively(false) switches off the found child and every object beneath it.
		// Any text or image parts nested under a label are hidden along with it.
		if(languageIndex == 4)	//Chinese
		{
			temp = runModeButtonHiRes.transform.Find("runModeEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = runModeButtonHiRes.transform.Find("runModeJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = runModeButtonHiRes.transform.Find("runModeKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = runModeButtonHiRes.transform.Find("runModeFrench");
			temp.gameObject.SetActiveRecursively(false);
		}
		//---------------------------------------------------------
		
		//Managing the object "bounceMarkerButton" (Bounce Marker)
		if(languageIndex == 0)	//English
		{
			//Find the child object that holds the Japanese text
			temp = bounceMarkerButtonHiRes.transform.Find("bounceJapanese");
			//Deactivate that child object
			temp.gameObject.SetActiveRecursively(false);
			//Repeat for the other languages
			temp = bounceMarkerButtonHiRes.transform.Find("bounceKorean");
			// The bounce marker section repeats the run mode scheme with the prefix bounce. It
			// runs after run mode, so a label missing there stops the method before these children
			// are reached. A label missing here stops it before the instructions, exit, difficulty
			// and camera buttons are handled.
			temp.gameObject.SetActiveRecursively(false);
			temp = bounceMarkerButtonHiRes.transform.Find("bounceFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = bounceMarkerButtonHiRes.transform.Find("bounceChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		// temp is reused across every section without being cleared. Each Find result is used only
		// on the line right after it, so nothing carries over from one button to the next.
		if(languageIndex == 1)	//Japanese
		{
			temp = bounceMarkerButtonHiRes.transform.Find("bounceEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = bounceMarkerButtonHiRes.transform.Find("bounceKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = bounceMarkerButtonHiRes.transform.Find("bounceFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = bounceMarkerButtonHiRes.transform.Find("bounceChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 2)	//Korean
		{
			temp = bounceMarkerButtonHiRes.transform.Find("bounceEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = bounceMarkerButtonHiRes.transform.Find("bounceJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = bounceMarkerButtonHiRes.transform.Find("bounceFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = bounceMarkerButtonHiRes.transform.Find("bounceChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 3)	//French
		{
			temp = bounceMarkerButtonHiRes.transform.Find("bounceEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = bounceMarkerButtonHiRes.transform.Find("bounceJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = bounceMarkerButtonHiRes.transform.Find("bounceKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = bounceMarkerButtonHiRes.transform.Find("bounceChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		// For languageIndex 4, bounceChinese is the only bounce child not looked up. The English,
		// Japanese, Korean and French labels are switched off.
		if(languageIndex == 4)	//Chinese
		{
			temp = bounceMarkerButtonHiRes.transform.Find("bounceEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = bounceMarkerButtonHiRes.transform.Find("bounceJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = bounceMarkerButtonHiRes.transform.Find("bounceKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = bounceMarkerButtonHiRes.transform.Find("bounceFrench");
			temp.gameObject.SetActiveRecursively(false);
		}
		//---------------------------------------------------------
		
		//Managing the object "instructionsButton" (Instructions)
		if(languageIndex == 0)	//English
		{
			//Find the child object that holds the Japanese text
			temp = instructionsButtonHiRes.transform.Find("instructionsJapanese");
			//Deactivate that child object
			temp.gameObject.SetActiveRecursively(false);
			//Repeat for the other languages
			temp = instructionsButtonHiRes.transform.Find("instructionsKorean");
			// instructionsButtonHiRes has its own label children with the prefix instructions.
			// These are separate from the nextInstructions children that
			// instructionsButtonsLanguages handles on instructions2ButtonHiRes.
			temp.gameObject.SetActiveRecursively(false);
			temp = instructionsButtonHiRes.transform.Find("instructionsFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructionsButtonHiRes.transform.Find("instructionsChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		// Across the five possible indexes, every one of the five instructions children is looked
		// up by some block. All five must exist for every language choice to get through this
		// section.
		if(languageIndex == 1)	//Japanese
		{
			temp = instructionsButtonHiRes.transform.Find("instructionsEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructionsButtonHiRes.transform.Find("instructionsKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructionsButtonHiRes.transform.Find("instructionsFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructionsButtonHiRes.transform.Find("instructionsChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 2)	//Korean
		{
			temp = instructionsButtonHiRes.transform.Find("instructionsEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructionsButtonHiRes.transform.Find("instructionsJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructionsButtonHiRes.transform.Find("instructionsFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructionsButtonHiRes.transform.Find("instructionsChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 3)	//French
		{
			temp = instructionsButtonHiRes.transform.Find("instructionsEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructionsButtonHiRes.transform.Find("instructionsJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructionsButtonHiRes.transform.Find("instructionsKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructionsButtonHiRes.transform.Find("instructionsChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 4)	//Chinese
		{
			temp = instructionsButtonHiRes.transform.Find("instructionsEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructionsButtonHiRes.transform.Find("instructionsJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructionsButtonHiRes.transform.Find("instructionsKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructionsButtonHiRes.transform.Find("instructionsFrench");
			temp.gameObject.SetActiveRecursively(false);
		}
		//----------------------------------------------------------
		
		//Managing the object "exitButton" 
		if(languageIndex == 0)	//English
		{
			//Find the child object that holds the Japanese text
			temp = exitButtonHiRes.transform.Find("exitJapanese");
			//Deactivate that child object
			temp.gameObject.SetActiveRecursively(false);
			//Repeat for the other languages
			temp = exitButtonHiRes.transform.Find("exitKorean");
			// Exit labels use the prefix exit and follow the same four-hide pattern. With
			// languageIndex 0, exitEnglish is never searched for and stays as the scene left it.
			temp.gameObject.SetActiveRecursively(false);
			temp = exitButtonHiRes.transform.Find("exitFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = exitButtonHiRes.transform.Find("exitChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		// Each block deactivates exactly four children. A second call with the same index only
		// deactivates the same already-inactive children again, leaving the state as it was.
		if(languageIndex == 1)	//Japanese
		{
			temp = exitButtonHiRes.transform.Find("exitEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = exitButtonHiRes.transform.Find("exitKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = exitButtonHiRes.transform.Find("exitFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = exitButtonHiRes.transform.Find("exitChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 2)	//Korean
		{
			temp = exitButtonHiRes.transform.Find("exitEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = exitButtonHiRes.transform.Find("exitJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = exitButtonHiRes.transform.Find("exitFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = exitButtonHiRes.transform.Find("exitChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 3)	//French
		{
			temp = exitButtonHiRes.transform.Find("exitEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = exitButtonHiRes.transform.Find("exitJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = exitButtonHiRes.transform.Find("exitKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = exitButtonHiRes.transform.Find("exitChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 4)	//Chinese
		{
			temp = exitButtonHiRes.transform.Find("exitEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = exitButtonHiRes.transform.Find("exitJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = exitButtonHiRes.transform.Find("exitKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = exitButtonHiRes.transform.Find("exitFrench");
			temp.gameObject.SetActiveRecursively(false);
		}
		//-------------------------------------------------------------
		
		//Managing the object "difficultySettingButton"
		if(languageIndex == 0)	//English
		{
			//Find the child object that holds the Japanese text
			temp = difficultySettingButton.transform.Find("difficultyJapanese");
			//Deactivate that child object
			temp.gameObject.SetActiveRecursively(false);
			//Repeat for the other languages
			temp = difficultySettingButton.transform.Find("difficultyKorean");
			// difficultySettingButton and, further down, cameraAngleButton are used as they stand,
			// without the HiRes ending the other button fields carry. Their lookups follow the
			// same scheme with the prefixes difficulty and camera.
			temp.gameObject.SetActiveRecursively(false);
			temp = difficultySettingButton.transform.Find("difficultyFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = difficultySettingButton.transform.Find("difficultyChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		// For languageIndex 1 the Japanese difficulty label is left alone. The English, Korean,
		// French and Chinese ones are hidden.
		if(languageIndex == 1)	//Japanese
		{
			temp = difficultySettingButton.transform.Find("difficultyEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = difficultySettingButton.transform.Find("difficultyKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = difficultySettingButton.transform.Find("difficultyFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = difficultySettingButton.transform.Find("difficultyChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 2)	//Korean
		{
			temp = difficultySettingButton.transform.Find("difficultyEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = difficultySettingButton.transform.Find("difficultyJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = difficultySettingButton.transform.Find("difficultyFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = difficultySettingButton.transform.Find("difficultyChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 3)	//French
		{
			temp = difficultySettingButton.transform.Find("difficultyEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = difficultySettingButton.transform.Find("difficultyJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = difficultySettingButton.transform.Find("difficultyKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = difficultySettingButton.transform.Find("difficultyChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 4)	//Chinese
		{
			temp = difficultySettingButton.transform.Find("difficultyEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = difficultySettingButton.transform.Find("difficultyJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = difficultySettingButton.transform.Find("difficultyKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = difficultySettingButton.transform.Find("difficultyFrench");
			temp.gameObject.SetActiveRecursively(false);
		}
		//-----------------------------------------------------------------------------
		
		//Managing the object "cameraAngleButton"
		if(languageIndex == 0)	//English
		{
			//Find the child object that holds the Japanese text
			temp = cameraAngleButton.transform.Find("cameraJapanese");
			//Deactivate that child object
			temp.gameObject.SetActiveRecursively(false);
			//Repeat for the other languages
			temp = cameraAngleButton.transform.Find("cameraKorean");
			// Camera angle is the last section of the method. Reaching its end means all six pause
			// buttons were found and processed for the current index.
			temp.gameObject.SetActiveRecursively(false);
			temp = cameraAngleButton.transform.Find("cameraFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = cameraAngleButton.transform.Find("cameraChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		// As in the other sections, the camera label for the chosen language is never activated
		// here. It appears only if it was already active when the method ran.
		if(languageIndex == 1)	//Japanese
		{
			temp = cameraAngleButton.transform.Find("cameraEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = cameraAngleButton.transform.Find("cameraKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = cameraAngleButton.transform.Find("cameraFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = cameraAngleButton.transform.Find("cameraChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 2)	//Korean
		{
			temp = cameraAngleButton.transform.Find("cameraEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = cameraAngleButton.transform.Find("cameraJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = cameraAngleButton.transform.Find("cameraFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = cameraAngleButton.transform.Find("cameraChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 3)	//French
		{
			temp = cameraAngleButton.transform.Find("cameraEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = cameraAngleButton.transform.Find("cameraJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = cameraAngleButton.transform.Find("cameraKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = cameraAngleButton.transform.Find("cameraChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		// For languageIndex 4 this block leaves cameraChinese alone and hides the English,
		// Japanese, Korean and French camera children.
		if(languageIndex == 4)	//Chinese
		{
			temp = cameraAngleButton.transform.Find("cameraEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = cameraAngleButton.transform.Find("cameraJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = cameraAngleButton.transform.Find("cameraKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = cameraAngleButton.transform.Find("cameraFrench");
			temp.gameObject.SetActiveRecursively(false);
		}
		//-----------------------------------------------------------
	}
	
	//A function for updating the "ball out" or "ball in" buttons
	//to the correct language
	public virtual void  challengeResultLanguage ()
	{
		//A temporary Transform used for finding sub-objects of the buttons:
		Transform temp = null;
		
		//Ball is out
		if(languageIndex == 0)	//English
		{
			//Find the child object that holds the Japanese text
			temp = ballIsOutHiRes.transform.Find("BallIsOutJapanese");
			//Deactivate that child object
			temp.gameObject.SetActiveRecursively(false);
			//Repeat for the other languages
			temp = ballIsOutHiRes.transform.Find("BallIsOutKorean");
			// These child names start with the capital-B prefix BallIsOut, unlike the lower-case
			// prefixes on the pause buttons. Find looks them up by name, so they must match the
			// scene objects exactly as written.
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsOutHiRes.transform.Find("BallIsOutFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsOutHiRes.transform.Find("BallIsOutChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		// ballIsOutHiRes and ballIsInHiRes are both processed on every call, whichever result is
		// about to be shown. Both fields must be assigned even when only one result appears.
		if(languageIndex == 1)	//Japanese
		{
			temp = ballIsOutHiRes.transform.Find("BallIsOutEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsOutHiRes.transform.Find("BallIsOutKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsOutHiRes.transform.Find("BallIsOutFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsOutHiRes.transform.Find("BallIsOutChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 2)	//Korean
		{
			temp = ballIsOutHiRes.transform.Find("BallIsOutEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsOutHiRes.transform.Find("BallIsOutJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsOutHiRes.transform.Find("BallIsOutFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsOutHiRes.transform.Find("BallIsOutChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 3)	//French
		{
			temp = ballIsOutHiRes.transform.Find("BallIsOutEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsOutHiRes.transform.Find("BallIsOutJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsOutHiRes.transform.Find("BallIsOutKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsOutHiRes.transform.Find("BallIsOutChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 4)	//Chinese
		{
			temp = ballIsOutHiRes.transform.Find("BallIsOutEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsOutHiRes.transform.Find("BallIsOutJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsOutHiRes.transform.Find("BallIsOutKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsOutHiRes.transform.Find("BallIsOutFrench");
			temp.gameObject.SetActiveRecursively(false);
		}
		//----------------------------------------------------------------
	
		//Ball is in
		if(languageIndex == 0)	//English
		{
			//Find the child object that holds the Japanese text
			temp = ballIsInHiRes.transform.Find("BallIsInJapanese");
			//Deactivate that child object
			temp.gameObject.SetActiveRecursively(false);
			//Repeat for the other languages
			temp = ballIsInHiRes.transform.Find("BallIsInKorean");
			// The ball-in section mirrors the ball-out one with the BallIsIn prefix. It runs
			// second, so a missing BallIsOut child stops the method before any BallIsIn labels are
			// hidden.
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsInHiRes.transform.Find("BallIsInFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsInHiRes.transform.Find("BallIsInChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		// With languageIndex 1, BallIsInJapanese is skipped, and the English, Korean, French and
		// Chinese labels under ballIsInHiRes are switched off.
		if(languageIndex == 1)	//Japanese
		{
			temp = ballIsInHiRes.transform.Find("BallIsInEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsInHiRes.transform.Find("BallIsInKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsInHiRes.transform.Find("BallIsInFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsInHiRes.transform.Find("BallIsInChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 2)	//Korean
		{
			temp = ballIsInHiRes.transform.Find("BallIsInEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsInHiRes.transform.Find("BallIsInJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsInHiRes.transform.Find("BallIsInFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsInHiRes.transform.Find("BallIsInChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 3)	//French
		{
			temp = ballIsInHiRes.transform.Find("BallIsInEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsInHiRes.transform.Find("BallIsInJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsInHiRes.transform.Find("BallIsInKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsInHiRes.transform.Find("BallIsInChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 4)	//Chinese
		{
			temp = ballIsInHiRes.transform.Find("BallIsInEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsInHiRes.transform.Find("BallIsInJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsInHiRes.transform.Find("BallIsInKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = ballIsInHiRes.transform.Find("BallIsInFrench");
			temp.gameObject.SetActiveRecursively(false);
		}
		//----------------------------------------------------------------
	}
	
	//A function to update the instructions
	//buttons to the correct language.
	public virtual void  instructionsButtonsLanguages ()
	{
		//A temporary Transform used for finding sub-objects of the buttons:
		Transform temp = null;
		
		//Managing the object "nextInstructions"
		if(languageIndex == 0)	//English
		{
			//Find the child object that holds the Japanese text
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsJapanese");
			//Deactivate that child object
			temp.gameObject.SetActiveRecursively(false);
			//Repeat for the other languages
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsKorean");
			// This method touches only instructions2ButtonHiRes and its nextInstructions children.
			// Calling it updates this one button and leaves the pause and challenge buttons as
			// they are.
			temp.gameObject.SetActiveRecursively(false);
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		// The block for each index hides the four nextInstructions children of the other
		// languages. For index 1 that is English, Korean, French and Chinese.
		if(languageIndex == 1)	//Japanese
		{
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 2)	//Korean
		{
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsFrench");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		if(languageIndex == 3)	//French
		{
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsChinese");
			temp.gameObject.SetActiveRecursively(false);
		}
		// Index 4 leaves nextInstructionsChinese as the only label child not switched off. With an
		// index outside 0 to 4 the method returns without changing anything.
		if(languageIndex == 4)	//Chinese
		{
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsEnglish");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsJapanese");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsKorean");
			temp.gameObject.SetActiveRecursively(false);
			temp = instructions2ButtonHiRes.transform.Find("nextInstructionsFrench");
			temp.gameObject.SetActiveRecursively(false);
		}
	
	}

	/// <summary>
	/// The pause instructions' page 2 "previous" button, instructions1ButtonHiRes, the mirror of
	/// instructionsButtonsLanguages: its label children are named previousInstructions plus the
	/// language, and the other four languages are hidden.
	/// </summary>
	public virtual void instructions2ButtonsLanguages()
	{
		// Unlike the three methods above, this one does not spell out the child names. It passes
		// the button and the prefix previousInstructions to hideOtherLanguages, so any rule for
		// building names, reading languageIndex or handling a missing child comes from that
		// helper.
		hideOtherLanguages(instructions1ButtonHiRes, "previousInstructions");
	}
}
