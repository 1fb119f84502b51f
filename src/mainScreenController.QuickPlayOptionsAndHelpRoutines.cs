/*
 * Builds and tears down the main screen's quick-play, options and help views as explicit
 * enumerator state machines. Each generator stores the controller and returns a new enumerator
 * whose MoveNext does all of its setup on the first call, yields once (either a one-second
 * WaitForSeconds or a default value for one frame), and then ends on the next call. The routines
 * share state only through fields on mainScreenController: selection flags, screen flags, spawned
 * GameObjects such as backgroundSprite, and the per-language font materials. The load routines
 * chain into launchOptionScreen or launchHelpScreen. The remove routines destroy what the loads
 * stored and then chain into transitionManagerHandoff.
 */
using System;
using Boo.Lang;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
	internal sealed partial class launchInstantPlayGenerator : GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class launchInstantPlayEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Controller whose buttons, message text and flags this enumerator changes; it must be
			/// assigned before the first MoveNext, because every branch goes through it.
			/// </summary>
			internal mainScreenController controller;

			/// <summary>
			/// Runs the quick-play setup on the first call, resumes after the one-second wait to
			/// clear instantPlaySelected, and returns false on every call after that.
			/// </summary>
			public override bool MoveNext()
			{
				// The first call has neither state 1 nor state 2, so it falls to default. Yield(2,
				// ...) there records state 2, and the next call lands in case 2. That case moves
				// to state 1 and returns false, so the enumerator is finished.
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					// instantPlaySelected is cleared only here, about one second after setup, so
					// it stays set for the whole wait.
					controller.instantPlaySelected = false;
					YieldDefault(1);
					return false;
				default:
					// The beginner button is shown in every case; the intermediate and advanced
					// buttons depend on fullGameUnlocked just below.
					controller.bringInAd();
					controller.instantBeginnerButtonHiRes.SetActiveRecursively(true);
					// Three outcomes: unlocked shows all three difficulty buttons; locked and not
					// isFullGame shows a Pro Shop button; locked with isFullGame shows neither
					// extra buttons nor a Pro Shop button.
					if (controller.fullGameUnlocked)
					{
						controller.instantIntermediateButtonHiRes.SetActiveRecursively(true);
						controller.instantAdvancedButtonHiRes.SetActiveRecursively(true);
					}
					else if (!controller.isFullGame)
					{
						// Index 0 uses proShopButton and indices 1 to 4 share
						// proShopButtonTranslated at twice the scale. Any other index activates
						// neither button, but proShopButtonLanguage still runs.
						if (controller.languageIndex == 0)
						{
							controller.proShopButton.SetActiveRecursively(true);
							// Scale is proportional to screen width: with screenWidth 1000 each
							// axis is 1.1, and with 800 it is 0.88.
							controller.proShopButton.transform.localScale = new Vector3(1.1f * controller.screenWidth / 1000f, 1.1f * controller.screenWidth / 1000f, 1f);
							// Position is also a fraction of screen width, for example (300, 50,
							// 5) when screenWidth is 1000. Only localPosition is set, so this is
							// relative to the button's parent.
							controller.proShopButton.transform.localPosition = new Vector3(0.3f * controller.screenWidth, 0.05f * controller.screenWidth, 5f);
						}
						else if (controller.languageIndex == 1)
						{
							controller.proShopButtonTranslated.SetActiveRecursively(true);
							controller.proShopButtonTranslated.transform.localScale = new Vector3(2.2f * controller.screenWidth / 1000f, 2.2f * controller.screenWidth / 1000f, 1f);
							controller.proShopButtonTranslated.transform.localPosition = new Vector3(0.3f * controller.screenWidth, 0.05f * controller.screenWidth, 5f);
						}
						else if (controller.languageIndex == 2)
						{
							controller.proShopButtonTranslated.SetActiveRecursively(true);
							controller.proShopButtonTranslated.transform.localScale = new Vector3(2.2f * controller.screenWidth / 1000f, 2.2f * controller.screenWidth / 1000f, 1f);
							controller.proShopButtonTranslated.transform.localPosition = new Vector3(0.3f * controller.screenWidth, 0.05f * controller.screenWidth, 5f);
						}
						else if (controller.languageIndex == 3)
						{
							controller.proShopButtonTranslated.SetActiveRecursively(true);
							controller.proShopButtonTranslated.transform.localScale = new Vector3(2.2f * controller.screenWidth / 1000f, 2.2f * controller.screenWidth / 1000f, 1f);
							controller.proShopButtonTranslated.transform.localPosition = new Vector3(0.3f * controller.screenWidth, 0.05f * controller.screenWidth, 5f);
						}
						else if (controller.languageIndex == 4)
						{
							controller.proShopButtonTranslated.SetActiveRecursively(true);
							controller.proShopButtonTranslated.transform.localScale = new Vector3(2.2f * controller.screenWidth / 1000f, 2.2f * controller.screenWidth / 1000f, 1f);
							controller.proShopButtonTranslated.transform.localPosition = new Vector3(0.3f * controller.screenWidth, 0.05f * controller.screenWidth, 5f);
						}
						// Called after the language branch has activated and placed the button,
						// whatever languageIndex was.
						controller.proShopButtonLanguage();
					}
					// The message depends only on fullGameUnlocked, not on isFullGame. Unlocked
					// gets a choose-difficulty prompt; locked gets an unlock-more prompt, even
					// when the Pro Shop button above was skipped.
					if (controller.fullGameUnlocked)
					{
						if (controller.languageIndex == 0)
						{
							// Indices 0 and 3 write the prompt into messageToUser. Indices 1, 2
							// and 4 blank that text and instantiate an image prefab instead.
							controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = "Choose Level of Difficulty.";
						}
						else if (controller.languageIndex == 1)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = "";
							// The prefab is loaded by name and cloned half a screen width below
							// the GUI camera at depth 10. For example, with camera y 0 and
							// screenWidth 1000 it lands at y -500.
							controller.chooseLevelText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("chooseLevelTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y - 0.5f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
							// Image prompts are scaled to 0.7 per 1000 pixels of width, so 0.7 at
							// screenWidth 1000.
							controller.chooseLevelText.transform.localScale = new Vector3(0.7f * controller.screenWidth / 1000f, 0.7f * controller.screenWidth / 1000f, 1f);
						}
						else if (controller.languageIndex == 2)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = "";
							controller.chooseLevelText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("chooseLevelTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y - 0.5f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
							controller.chooseLevelText.transform.localScale = new Vector3(0.7f * controller.screenWidth / 1000f, 0.7f * controller.screenWidth / 1000f, 1f);
						}
						else if (controller.languageIndex == 3)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = "Choisir le niveau de difficulte.";
						}
						else if (controller.languageIndex == 4)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = "";
							controller.chooseLevelText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("chooseLevelTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y - 0.5f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
							controller.chooseLevelText.transform.localScale = new Vector3(0.7f * controller.screenWidth / 1000f, 0.7f * controller.screenWidth / 1000f, 1f);
						}
					}
					else if (controller.languageIndex == 0)
					{
						// Locked path: the same layout rules as the unlocked prompt, with
						// unlock-more text or image prefabs in place of the choose-level ones.
						controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
						controller.messageToUser.guiText.text = "Unlock more matches at the Pro Shop.";
					}
					else if (controller.languageIndex == 1)
					{
						controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
						controller.messageToUser.guiText.text = "";
						// The unlock image is also stored in chooseLevelText, so that one field
						// holds whichever prompt image was spawned.
						controller.chooseLevelText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("unlockMoreTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y - 0.5f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
						controller.chooseLevelText.transform.localScale = new Vector3(0.7f * controller.screenWidth / 1000f, 0.7f * controller.screenWidth / 1000f, 1f);
					}
					else if (controller.languageIndex == 2)
					{
						controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
						controller.messageToUser.guiText.text = "";
						controller.chooseLevelText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("unlockMoreTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y - 0.5f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
						controller.chooseLevelText.transform.localScale = new Vector3(0.7f * controller.screenWidth / 1000f, 0.7f * controller.screenWidth / 1000f, 1f);
					}
					else if (controller.languageIndex == 3)
					{
						// The French unlock message spans two lines. For this case alone, line
						// spacing is tightened to 0.5 and the offset is raised from -80 to -75.
						controller.messageToUser.guiText.lineSpacing = 0.5f;
						controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -75 / controller.resolutionFactorHeight);
						controller.messageToUser.guiText.text = "Deverrouillez d'autres matches\n sur la boutique pro.";
					}
					else if (controller.languageIndex == 4)
					{
						controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -80 / controller.resolutionFactorHeight);
						controller.messageToUser.guiText.text = "";
						controller.chooseLevelText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("unlockMoreTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y - 0.5f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
						controller.chooseLevelText.transform.localScale = new Vector3(0.7f * controller.screenWidth / 1000f, 0.7f * controller.screenWidth / 1000f, 1f);
					}
					// Runs after every button and message for this screen has been set up.
					controller.instantPlayButtonsLanguages();
					// Hands Unity a one-second wait; the next MoveNext runs case 2.
					return Yield(2, new WaitForSeconds(1f));
				}
			}
		}
	}

	/// <summary>
	/// Generator for the options-screen opening; each enumeration starts a fresh loadOptionsScreenResourcesEnumerator bound to the
	/// same controller.
	/// </summary>
	[Serializable]
	internal sealed class loadOptionsScreenResourcesGenerator : GenericGenerator<object>
	{
		/// <summary>
		/// Controller passed to each new enumerator, so separate runs of the generator all act on
		/// the same screen.
		/// </summary>
		internal mainScreenController controller;

		public loadOptionsScreenResourcesGenerator(mainScreenController self_)
		{
			controller = self_;
		}

		public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
		{
			return new loadOptionsScreenResourcesEnumerator(controller);
		}

		[Serializable]
		internal sealed class loadOptionsScreenResourcesEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			internal mainScreenController controller;

			public loadOptionsScreenResourcesEnumerator(mainScreenController self_)
			{
				controller = self_;
			}

			/// <summary>
			/// Loads the options screen in one step, starts launchOptionScreen, yields for one
			/// frame, and then finishes on the following call.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				// Same three-state layout as the quick-play enumerator: default does the work, 2
				// ends the run, 1 stays finished.
				case 1:
					return false;
				case 2:
					YieldDefault(1);
					return false;
				default:
					// The ad is hidden here. Nothing else in these options routines shows it
					// again.
					controller.hideAd();
					// Each font pair is reset to white for the first material and RGB (0, 0.149,
					// 0.345) for the second. The pairs are the plain, Japan, Korean and Chinese
					// ones.
					controller.hiResFontMaterial.color = new Color(1f, 1f, 1f);
					controller.hiResFontMaterial2.color = new Color(0f, 0.149f, 0.345f);
					controller.hiResFontMaterialJapan.color = new Color(1f, 1f, 1f);
					controller.hiResFontMaterialJapan2.color = new Color(0f, 0.149f, 0.345f);
					controller.hiResFontMaterialKorean.color = new Color(1f, 1f, 1f);
					controller.hiResFontMaterialKorean2.color = new Color(0f, 0.149f, 0.345f);
					controller.hiResFontMaterialChinese.color = new Color(1f, 1f, 1f);
					controller.hiResFontMaterialChinese2.color = new Color(0f, 0.149f, 0.345f);
					// Text is cleared before the background and title are spawned, so any earlier
					// message does not show over the options screen.
					controller.clearText();
					// With screenAspectFactor 1, screenWidth 1000 and camera y 0, the background
					// spawns at (-1100, 1750, 210). Depth 210 places it far behind the text
					// spawned at depth 10.
					controller.backgroundSprite = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("blueGradientBackground"), new Vector3(controller.screenAspectFactor * -1.1f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 1.75f * controller.screenWidth, 210f), Quaternion.Euler(0f, 0f, 0f));
					// Sets the world position to the same vector passed to Instantiate.
					controller.backgroundSprite.transform.position = new Vector3(controller.screenAspectFactor * -1.1f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 1.75f * controller.screenWidth, 210f);
					// The scale grows with screen width, for example (133, 90, 1) at screenWidth
					// 1000.
					controller.backgroundSprite.transform.localScale = new Vector3(133f * controller.screenWidth / 1000f, 90 * controller.screenWidth / 1000f, 1f);
					// The options title prefab is chosen by language. The English and French
					// titles sit 0.9 of screen width above the camera, and the Japanese, Korean
					// and Chinese ones at 0.83. Every index uses scale 1.2 per 1000 pixels.
					if (controller.languageIndex == 0)
					{
						controller.optionsScreenText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("optionsScreenText"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y + 0.9f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
						controller.optionsScreenText.transform.localScale = new Vector3(1.2f * controller.screenWidth / 1000f, 1.2f * controller.screenWidth / 1000f, 1f);
					}
					else if (controller.languageIndex == 1)
					{
						controller.optionsScreenText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("optionsScreenTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y + 0.83f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
						controller.optionsScreenText.transform.localScale = new Vector3(1.2f * controller.screenWidth / 1000f, 1.2f * controller.screenWidth / 1000f, 1f);
					}
					else if (controller.languageIndex == 2)
					{
						controller.optionsScreenText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("optionsScreenTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y + 0.83f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
						controller.optionsScreenText.transform.localScale = new Vector3(1.2f * controller.screenWidth / 1000f, 1.2f * controller.screenWidth / 1000f, 1f);
					}
					else if (controller.languageIndex == 3)
					{
						controller.optionsScreenText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("optionsScreenTextFrench"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y + 0.9f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
						controller.optionsScreenText.transform.localScale = new Vector3(1.2f * controller.screenWidth / 1000f, 1.2f * controller.screenWidth / 1000f, 1f);
					}
					else if (controller.languageIndex == 4)
					{
						controller.optionsScreenText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("optionsScreenTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y + 0.83f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
						controller.optionsScreenText.transform.localScale = new Vector3(1.2f * controller.screenWidth / 1000f, 1.2f * controller.screenWidth / 1000f, 1f);
					}
					// The back button is shown here, and its hiding is left to
					// removeOptionsScreenResources.
					controller.goBackSpriteHiRes.SetActiveRecursively(true);
					// Starts launchOptionScreen as a separate coroutine; it activates the options
					// buttons and waits one second on its own.
					controller.StartCoroutine_Auto(controller.launchOptionScreen());
					// Returns true with a default value, so Unity resumes this enumerator on the
					// next frame and case 2 ends it.
					return YieldDefault(2);
				}
			}
		}
	}

	/// <summary>
	/// Tears down the options screen and hands control to transitionManagerHandoff. Like its load
	/// counterpart, each enumeration gets a new enumerator bound to the stored controller.
	/// </summary>
	[Serializable]
	internal sealed class removeOptionsScreenResourcesGenerator : GenericGenerator<object>
	{
		internal mainScreenController controller;

		public removeOptionsScreenResourcesGenerator(mainScreenController self_)
		{
			controller = self_;
		}

		public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
		{
			return new removeOptionsScreenResourcesEnumerator(controller);
		}

		[Serializable]
		internal sealed class removeOptionsScreenResourcesEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			internal mainScreenController controller;

			public removeOptionsScreenResourcesEnumerator(mainScreenController self_)
			{
				controller = self_;
			}

			/// <summary>
			/// Does all teardown in one step, yields for one frame, and then finishes.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					YieldDefault(1);
					return false;
				default:
					// Both options flags are cleared before anything is hidden, so code reading
					// them sees the screen as closed from this point.
					controller.optionsScreenSelected = false;
					controller.isOptionsScreen = false;
					controller.clearText();
					// Also hides the help navigation buttons (both page buttons and
					// playFromInstructions), which launchOptionScreen itself never activates.
					controller.goBackSpriteHiRes.SetActiveRecursively(false);
					controller.helpScreenButtonHiRes.SetActiveRecursively(false);
					controller.helpScreen2ButtonHiRes.SetActiveRecursively(false);
					controller.helpScreen1ButtonHiRes.SetActiveRecursively(false);
					controller.playFromInstructionsHiRes.SetActiveRecursively(false);
					controller.creditsButtonHiRes.SetActiveRecursively(false);
					controller.resetGameButtonHiRes.SetActiveRecursively(false);
					controller.prefsButtonHiRes.SetActiveRecursively(false);
					controller.exitAppButton.SetActiveRecursively(false);
					// Destroys the background and title that loadOptionsScreenResources stored in
					// these fields. If this runs again before a new load, the same references are
					// passed again.
					UnityEngine.Object.Destroy(controller.backgroundSprite);
					UnityEngine.Object.Destroy(controller.optionsScreenText);
					// Asks Unity to release loaded assets that are no longer referenced, such as
					// the background and title prefabs just dropped.
					Resources.UnloadUnusedAssets();
					// Starts the transition coroutine only after everything above has been hidden,
					// destroyed and unloaded.
					controller.StartCoroutine_Auto(controller.transitionManagerHandoff());
					return YieldDefault(2);
				}
			}
		}
	}

	/// <summary>
	/// Activates the options buttons, deletes every object tagged creditsText, and clears
	/// optionsScreenSelected both at once and again after a one-second wait.
	/// </summary>
	[Serializable]
	internal sealed class launchOptionScreenGenerator : GenericGenerator<WaitForSeconds>
	{
		internal mainScreenController controller;

		public launchOptionScreenGenerator(mainScreenController self_)
		{
			controller = self_;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new launchOptionScreenEnumerator(controller);
		}

		[Serializable]
		internal sealed class launchOptionScreenEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// The loop state is kept in fields (array, index, count) rather than locals, so it
			/// lives on the enumerator object.
			/// </summary>
			internal GameObject[] creditsTexts;

			internal GameObject creditsText;

			/// <summary>
			/// Loop cursor over textsToDestroy. Each increment is checked, so it would throw rather
			/// than wrap.
			/// </summary>
			internal int index;

			internal GameObject[] textsToDestroy;

			internal int count;

			internal mainScreenController controller;

			public launchOptionScreenEnumerator(mainScreenController self_)
			{
				controller = self_;
			}

			/// <summary>
			/// Does all setup in the default branch, waits one second, then clears the selection
			/// flag again in case 2 and ends.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					// Clears the flag a second time after the wait, so a selection set during that
					// second is also dropped.
					controller.optionsScreenSelected = false;
					YieldDefault(1);
					return false;
				default:
					// The flag is cleared before the buttons are activated.
					controller.optionsScreenSelected = false;
					// Set here rather than in loadOptionsScreenResources, so isOptionsScreen only
					// becomes true once this coroutine has started.
					controller.isOptionsScreen = true;
					controller.helpScreenButtonHiRes.SetActiveRecursively(true);
					controller.creditsButtonHiRes.SetActiveRecursively(true);
					controller.resetGameButtonHiRes.SetActiveRecursively(true);
					controller.prefsButtonHiRes.SetActiveRecursively(true);
					controller.exitAppButton.SetActiveRecursively(true);
					// Runs after all five buttons are active.
					controller.optionsButtonsLanguages();
					// FindGameObjectsWithTag returns an array, so if no credits text exists the
					// count is 0 and the loop does nothing.
					creditsTexts = GameObject.FindGameObjectsWithTag("creditsText");
					index = 0;
					textsToDestroy = creditsTexts;
					count = textsToDestroy.Length;
					// Destroys each match in turn; with three tagged objects, index runs 0, 1, 2
					// and stops at count 3.
					for (; index < count; index = checked(index + 1))
					{
						UnityEngine.Object.Destroy(textsToDestroy[index]);
					}
					// Returns a one-second wait; case 2 runs once it is over.
					return Yield(2, new WaitForSeconds(1f));
				}
			}
		}
	}

	/// <summary>
	/// Loads the help screen's background and localized title and starts launchHelpScreen. Each
	/// enumeration creates a new enumerator bound to the stored controller.
	/// </summary>
	[Serializable]
	internal sealed class loadHelpScreenResourcesGenerator : GenericGenerator<object>
	{
		internal mainScreenController controller;

		public loadHelpScreenResourcesGenerator(mainScreenController self_)
		{
			controller = self_;
		}

		public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
		{
			return new loadHelpScreenResourcesEnumerator(controller);
		}

		[Serializable]
		internal sealed class loadHelpScreenResourcesEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			internal mainScreenController controller;

			public loadHelpScreenResourcesEnumerator(mainScreenController self_)
			{
				controller = self_;
			}

			/// <summary>
			/// Same layout as the options load except that the ad is left alone and the back button
			/// is conditional. It yields one frame after starting launchHelpScreen.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					YieldDefault(1);
					return false;
				default:
					// Applies the same white and RGB (0, 0.149, 0.345) reset to all four font
					// pairs as the options load does.
					controller.hiResFontMaterial.color = new Color(1f, 1f, 1f);
					controller.hiResFontMaterial2.color = new Color(0f, 0.149f, 0.345f);
					controller.hiResFontMaterialJapan.color = new Color(1f, 1f, 1f);
					controller.hiResFontMaterialJapan2.color = new Color(0f, 0.149f, 0.345f);
					controller.hiResFontMaterialKorean.color = new Color(1f, 1f, 1f);
					controller.hiResFontMaterialKorean2.color = new Color(0f, 0.149f, 0.345f);
					controller.hiResFontMaterialChinese.color = new Color(1f, 1f, 1f);
					controller.hiResFontMaterialChinese2.color = new Color(0f, 0.149f, 0.345f);
					controller.clearText();
					// The background is placed and scaled by the same formulas as on the options
					// screen, for example at (-1100, 1750, 210) with scale (133, 90, 1) for
					// screenWidth 1000, aspect factor 1 and camera y 0.
					controller.backgroundSprite = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("blueGradientBackground"), new Vector3(controller.screenAspectFactor * -1.1f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 1.75f * controller.screenWidth, 210f), Quaternion.Euler(0f, 0f, 0f));
					controller.backgroundSprite.transform.position = new Vector3(controller.screenAspectFactor * -1.1f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 1.75f * controller.screenWidth, 210f);
					controller.backgroundSprite.transform.localScale = new Vector3(133f * controller.screenWidth / 1000f, 90 * controller.screenWidth / 1000f, 1f);
					// The help title's height and scale vary by language. Index 0 and 3 use 0.9
					// and 1.1, index 1 and 2 use 0.88 and 0.8, and index 4 uses 0.9 and 1.0.
					if (controller.languageIndex == 0)
					{
						controller.helpScreenText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("helpScreenText"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y + 0.9f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
						controller.helpScreenText.transform.localScale = new Vector3(1.1f * controller.screenWidth / 1000f, 1.1f * controller.screenWidth / 1000f, 1f);
					}
					else if (controller.languageIndex == 1)
					{
						controller.helpScreenText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("helpScreenTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y + 0.88f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
						controller.helpScreenText.transform.localScale = new Vector3(0.8f * controller.screenWidth / 1000f, 0.8f * controller.screenWidth / 1000f, 1f);
					}
					else if (controller.languageIndex == 2)
					{
						controller.helpScreenText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("helpScreenTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y + 0.88f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
						controller.helpScreenText.transform.localScale = new Vector3(0.8f * controller.screenWidth / 1000f, 0.8f * controller.screenWidth / 1000f, 1f);
					}
					else if (controller.languageIndex == 3)
					{
						controller.helpScreenText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("helpScreenTextFrench"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y + 0.9f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
						controller.helpScreenText.transform.localScale = new Vector3(1.1f * controller.screenWidth / 1000f, 1.1f * controller.screenWidth / 1000f, 1f);
					}
					else if (controller.languageIndex == 4)
					{
						controller.helpScreenText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("helpScreenTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y + 0.9f * controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
						controller.helpScreenText.transform.localScale = new Vector3(1.0f * controller.screenWidth / 1000f, 1.0f * controller.screenWidth / 1000f, 1f);
					}
					// The back button is shown only when playingInstructions is false.
					if (!controller.playingInstructions)
					{
						controller.goBackSpriteHiRes.SetActiveRecursively(true);
					}
					// Starts launchHelpScreen after the background, title and back button are in
					// place.
					controller.StartCoroutine_Auto(controller.launchHelpScreen());
					return YieldDefault(2);
				}
			}
		}
	}

	/// <summary>
	/// Tears down the help screen: it restores two text line spacings, clears the help flags, hides
	/// the help buttons, destroys the help objects, and hands off to transitionManagerHandoff.
	/// </summary>
	[Serializable]
	internal sealed class removeHelpScreenResourcesGenerator : GenericGenerator<object>
	{
		internal mainScreenController controller;

		public removeHelpScreenResourcesGenerator(mainScreenController self_)
		{
			controller = self_;
		}

		public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
		{
			return new removeHelpScreenResourcesEnumerator(controller);
		}

		[Serializable]
		internal sealed class removeHelpScreenResourcesEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			internal mainScreenController controller;

			public removeHelpScreenResourcesEnumerator(mainScreenController self_)
			{
				controller = self_;
			}

			/// <summary>
			/// Does all teardown in one step, yields one frame, then ends on the next call.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					YieldDefault(1);
					return false;
				default:
					// Both help text lines go back to spacing 0.6.
					controller.helpTextGui2.guiText.lineSpacing = 0.6f;
					controller.helpTextGui6.guiText.lineSpacing = 0.6f;
					controller.helpScreenSelected = false;
					controller.isHelpScreen = false;
					controller.clearText();
					controller.goBackSpriteHiRes.SetActiveRecursively(false);
					controller.helpScreen2ButtonHiRes.SetActiveRecursively(false);
					controller.helpScreen1ButtonHiRes.SetActiveRecursively(false);
					controller.playFromInstructionsHiRes.SetActiveRecursively(false);
					// Besides the background and title, this destroys the swipe sprites, shot
					// timer and gameplay and instruction texts held in these controller fields.
					UnityEngine.Object.Destroy(controller.backgroundSprite);
					UnityEngine.Object.Destroy(controller.helpScreenText);
					UnityEngine.Object.Destroy(controller.fingerSwipe1);
					UnityEngine.Object.Destroy(controller.serveSwipeSprite);
					UnityEngine.Object.Destroy(controller.shotTimer);
					UnityEngine.Object.Destroy(controller.gamePlayText);
					UnityEngine.Object.Destroy(controller.gamePlayTextB);
					UnityEngine.Object.Destroy(controller.toServeText);
					UnityEngine.Object.Destroy(controller.toServeTextB);
					UnityEngine.Object.Destroy(controller.toServeTextC);
					UnityEngine.Object.Destroy(controller.toStrokeText);
					UnityEngine.Object.Destroy(controller.toStrokeTextB);
					UnityEngine.Object.Destroy(controller.toStrokeTextC);
					// Asks Unity to release the now-unreferenced help assets before the transition
					// starts.
					Resources.UnloadUnusedAssets();
					// The hand-off to transitionManagerHandoff comes last, matching the order in
					// the options teardown.
					controller.StartCoroutine_Auto(controller.transitionManagerHandoff());
					return YieldDefault(2);
				}
			}
		}
	}

	/// <summary>
	/// Returns a new helpScreenStartEnumerator bound to this controller on each call, so each
	/// StartCoroutine with it begins from the first state.
	/// </summary>
	public virtual System.Collections.IEnumerator helpScreenStart() { return new helpScreenStartGenerator(this).GetEnumerator(); }

	[Serializable]
	internal sealed partial class helpScreenStartGenerator : GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// Controller handed to every enumerator this generator creates.
		/// </summary>
		internal mainScreenController controller;

		public helpScreenStartGenerator(mainScreenController self_)
		{
			controller = self_;
		}

		/// <summary>
		/// Each call builds a separate enumerator, so concurrent runs keep their own _state.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new helpScreenStartEnumerator(controller);
		}

		[Serializable]
		internal sealed partial class helpScreenStartEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Controller this enumerator acts on; it is set by the constructor below.
			/// </summary>
			internal mainScreenController controller;

			public helpScreenStartEnumerator(mainScreenController self_)
			{
				controller = self_;
			}
		}
	}
}
