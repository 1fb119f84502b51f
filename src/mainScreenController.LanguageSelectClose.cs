/*
 * Tears down the language-select screen as a coroutine. It clears the selection flags, hides the
 * light, back sprite and seven language buttons, and destroys the background, title text and seven
 * flags. It then unloads unused assets and starts the transition handoff as a separate coroutine
 * on controller. It then yields once. A later MoveNext finds state 1 or 2 and returns false
 * without repeating the teardown.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour
{
	internal sealed partial class removeLanguageSelectResourcesGenerator : Boo.Lang.GenericGenerator<object> {
		internal sealed partial class removeLanguageSelectResourcesEnumerator : Boo.Lang.GenericGeneratorEnumerator<object>, System.Collections.IEnumerator {
			public override bool MoveNext() {
				// States 1 and 2 both end the enumeration, so a resumed enumerator skips the
				// teardown below.
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					YieldDefault(1);
					return false;
				}
				controller.languageSelectSelected = false;
				isLanguageSelect = false;
				// Objects hidden with SetActiveRecursively are kept for reuse, while the
				// background and flags below are destroyed outright.
				controller.directLight.SetActiveRecursively(false);
				controller.clearText();
				controller.goBackSpriteHiRes.SetActiveRecursively(false);
				controller.englishButton.SetActiveRecursively(false);
				controller.japaneseButton.SetActiveRecursively(false);
				controller.koreanButton.SetActiveRecursively(false);
				controller.frenchButton.SetActiveRecursively(false);
				controller.chineseButton.SetActiveRecursively(false);
				controller.spanishButton.SetActiveRecursively(false);
				controller.germanButton.SetActiveRecursively(false);
				controller.selectedOneLanguage = false;
				UnityEngine.Object.Destroy(controller.backgroundSprite);
				UnityEngine.Object.Destroy(controller.languageSelectText);
				UnityEngine.Object.Destroy(controller.englishFlag);
				UnityEngine.Object.Destroy(controller.japaneseFlag);
				UnityEngine.Object.Destroy(controller.koreanFlag);
				UnityEngine.Object.Destroy(controller.frenchFlag);
				UnityEngine.Object.Destroy(controller.chineseFlag);
				UnityEngine.Object.Destroy(controller.spanishFlag);
				UnityEngine.Object.Destroy(controller.germanFlag);
				// Placed after the Destroy calls, so assets used only by the destroyed objects
				// become candidates for unloading.
				UnityEngine.Resources.UnloadUnusedAssets();
				// The handoff runs as its own coroutine on controller, separate from this one.
				controller.StartCoroutine_Auto(
					controller.transitionManagerHandoff()
				);
				// The handoff has already been started by this point, so it runs regardless of how
				// this coroutine resumes.
				return YieldDefault(2);
			}
		}
	}
}
