using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour
{
	internal sealed partial class removeLanguageSelectResourcesGenerator : Boo.Lang.GenericGenerator<object> {
		internal sealed partial class removeLanguageSelectResourcesEnumerator : Boo.Lang.GenericGeneratorEnumerator<object>, System.Collections.IEnumerator {
			public override bool MoveNext() {
				// Resuming at state 2 ends the coroutine, so it lives one frame past the handoff
				// start; state 1 means it has already ended.
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					YieldDefault(1);
					return false;
				}
				// First run only: hide the language UI, destroy the flag and background objects,
				// then unload assets nothing references.
				afr.languageSelectSelected = false;
				afq = false;
				afr.directLight.SetActiveRecursively(false);
				afr.clearText();
				afr.goBackSpriteHiRes.SetActiveRecursively(false);
				afr.englishButton.SetActiveRecursively(false);
				afr.japaneseButton.SetActiveRecursively(false);
				afr.koreanButton.SetActiveRecursively(false);
				afr.frenchButton.SetActiveRecursively(false);
				afr.chineseButton.SetActiveRecursively(false);
				afr.spanishButton.SetActiveRecursively(false);
				afr.germanButton.SetActiveRecursively(false);
				afr.selectedOneLanguage = false;
				UnityEngine.Object.Destroy(afr.backgroundSprite);
				UnityEngine.Object.Destroy(afr.languageSelectText);
				UnityEngine.Object.Destroy(afr.englishFlag);
				UnityEngine.Object.Destroy(afr.japaneseFlag);
				UnityEngine.Object.Destroy(afr.koreanFlag);
				UnityEngine.Object.Destroy(afr.frenchFlag);
				UnityEngine.Object.Destroy(afr.chineseFlag);
				UnityEngine.Object.Destroy(afr.spanishFlag);
				UnityEngine.Object.Destroy(afr.germanFlag);
				UnityEngine.Resources.UnloadUnusedAssets();
				// The handoff runs as its own coroutine on afr, separate from this one.
				afr.StartCoroutine_Auto(
					afr.transitionManagerHandoff()
				);
				return YieldDefault(2);
			}
		}
	}
}
