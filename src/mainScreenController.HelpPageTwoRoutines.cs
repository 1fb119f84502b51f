/*
 * Builds and tears down the second help screen as hand-written generator enumerators, each holding
 * the mainScreenController it works on. The load enumerator recolours the hi-res font materials,
 * clears text, spawns a scaled background and a help-text prefab picked by languageIndex, and then
 * starts the launchHelpScreen2 coroutine. The remove enumerator resets help-screen flags and line
 * spacing, hides the buttons, destroys every spawned object, unloads unused assets and then starts
 * transitionManagerHandoff. Both do all their work on the first MoveNext call and finish on the
 * next.
 */
using Boo.Lang;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
    internal sealed partial class loadHelpScreen2ResourcesGenerator : GenericGenerator<object>
    {
        /// <summary>
        /// Enumerator for the help-screen-2 setup; all scene state it touches lives on the
        /// controller in self.
        /// </summary>
        [System.Serializable]
        internal sealed class loadHelpScreen2ResourcesEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
        {
            internal mainScreenController self;

            public loadHelpScreen2ResourcesEnumerator(mainScreenController self_)
            {
                self = self_;
            }

            /// <summary>
            /// _state 1 means finished; _state 2 is reached after the setup ran, and the next call
            /// moves to state 1 and ends, so the setup body runs once per enumerator.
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
                }

                // Each language has a pair of materials: the first is set to white and the second
                // to the same dark tint, so every font matches whichever language is shown.
                self.hiResFontMaterial.color = new Color(1f, 1f, 1f);
                self.hiResFontMaterial2.color = new Color(0f, 0.149f, 0.345f);
                self.hiResFontMaterialJapan.color = new Color(1f, 1f, 1f);
                self.hiResFontMaterialJapan2.color = new Color(0f, 0.149f, 0.345f);
                self.hiResFontMaterialKorean.color = new Color(1f, 1f, 1f);
                self.hiResFontMaterialKorean2.color = new Color(0f, 0.149f, 0.345f);
                self.hiResFontMaterialChinese.color = new Color(1f, 1f, 1f);
                self.hiResFontMaterialChinese2.color = new Color(0f, 0.149f, 0.345f);
                // Clears any text left over from the previous screen before the new screen's
                // objects are created.
                self.clearText();

                // Everything is placed and scaled relative to screenWidth; with screenWidth 1000
                // the background sits 1750 units above the camera's local y at depth 210 and gets
                // a scale of 133 by 90.
                self.backgroundSprite = (GameObject)Object.Instantiate(Resources.Load("blueGradientBackground"), new Vector3(self.screenAspectFactor * -1.1f * self.screenWidth, self.GUIcamera.transform.localPosition.y + 1.75f * self.screenWidth, 210f), Quaternion.Euler(0f, 0f, 0f));
                self.backgroundSprite.transform.position = new Vector3(self.screenAspectFactor * -1.1f * self.screenWidth, self.GUIcamera.transform.localPosition.y + 1.75f * self.screenWidth, 210f);
                self.backgroundSprite.transform.localScale = new Vector3(133 * self.screenWidth / 1000, 90 * self.screenWidth / 1000, 1f);

                // Only indices 0 to 4 load a prefab; any other value leaves helpScreenText as it
                // was. Japanese, Korean and Chinese sit at 0.88 of screenWidth instead of 0.9 and
                // use a smaller scale (0.8 or 1 rather than 1.1).
                if (self.languageIndex == 0)
                {
                    // The text is placed at depth 10, in front of the background's depth of 210.
                    self.helpScreenText = (GameObject)Object.Instantiate(Resources.Load("helpScreen2Text"), new Vector3(self.GUIcamera.transform.localPosition.x, self.GUIcamera.transform.localPosition.y + 0.9f * self.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
                    self.helpScreenText.transform.localScale = new Vector3(1.1f * self.screenWidth / 1000, 1.1f * self.screenWidth / 1000, 1f);
                }
                else if (self.languageIndex == 1)
                {
                    self.helpScreenText = (GameObject)Object.Instantiate(Resources.Load("helpScreen2TextJapanese"), new Vector3(self.GUIcamera.transform.localPosition.x, self.GUIcamera.transform.localPosition.y + 0.88f * self.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
                    self.helpScreenText.transform.localScale = new Vector3(0.8f * self.screenWidth / 1000, 0.8f * self.screenWidth / 1000, 1f);
                }
                else if (self.languageIndex == 2)
                {
                    self.helpScreenText = (GameObject)Object.Instantiate(Resources.Load("helpScreen2TextKorean"), new Vector3(self.GUIcamera.transform.localPosition.x, self.GUIcamera.transform.localPosition.y + 0.88f * self.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
                    self.helpScreenText.transform.localScale = new Vector3(0.8f * self.screenWidth / 1000, 0.8f * self.screenWidth / 1000, 1f);
                }
                else if (self.languageIndex == 3)
                {
                    self.helpScreenText = (GameObject)Object.Instantiate(Resources.Load("helpScreen2TextFrench"), new Vector3(self.GUIcamera.transform.localPosition.x, self.GUIcamera.transform.localPosition.y + 0.9f * self.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
                    self.helpScreenText.transform.localScale = new Vector3(1.1f * self.screenWidth / 1000, 1.1f * self.screenWidth / 1000, 1f);
                }
                else if (self.languageIndex == 4)
                {
                    self.helpScreenText = (GameObject)Object.Instantiate(Resources.Load("helpScreen2TextChinese"), new Vector3(self.GUIcamera.transform.localPosition.x, self.GUIcamera.transform.localPosition.y + 0.88f * self.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
                    self.helpScreenText.transform.localScale = new Vector3(1 * self.screenWidth / 1000, 1 * self.screenWidth / 1000, 1f);
                }

                // The back button is only shown when the screen was not opened while playing the
                // instructions.
                if (!self.playingInstructions)
                    self.goBackSpriteHiRes.SetActiveRecursively(true);

                // The follow-up coroutine is started before yielding, so it runs on its own
                // schedule alongside this enumerator.
                self.StartCoroutine_Auto(self.launchHelpScreen2());
                return YieldDefault(2);
            }
        }
    }

    /// <summary>
    /// Teardown generator for help screen 2; GetEnumerator hands a new enumerator the same
    /// controller, so each enumeration repeats the teardown.
    /// </summary>
    [System.Serializable]
    internal sealed class removeHelpScreen2ResourcesGenerator : GenericGenerator<object>
    {
        internal mainScreenController self;

        public removeHelpScreen2ResourcesGenerator(mainScreenController self_)
        {
            self = self_;
        }

        public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
        {
            return new removeHelpScreen2ResourcesEnumerator(self);
        }

        [System.Serializable]
        internal sealed class removeHelpScreen2ResourcesEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
        {
            internal mainScreenController self;

            public removeHelpScreen2ResourcesEnumerator(mainScreenController self_)
            {
                self = self_;
            }

            /// <summary>
            /// Same two-step state machine as the load enumerator: the teardown runs on the first
            /// call and the second call ends the enumeration.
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
                }

                // Restores the line spacing of two help text objects and clears the flags that
                // mark help screen 2 as open or selected.
                self.helpTextGui2.guiText.lineSpacing = 0.6f;
                self.helpTextGui6.guiText.lineSpacing = 0.6f;
                self.helpScreen2Selected = false;
                self.isHelpScreen2 = false;
                self.clearText();
                // Buttons are only deactivated, not destroyed, so they can be shown again later.
                self.goBackSpriteHiRes.SetActiveRecursively(false);
                self.helpScreen2ButtonHiRes.SetActiveRecursively(false);
                self.helpScreen1ButtonHiRes.SetActiveRecursively(false);
                self.playFromInstructionsHiRes.SetActiveRecursively(false);
                // Destroys the background, the localized help text and the swipe sprites and
                // labels, which drops the scene's references to the loaded prefabs.
                Object.Destroy(self.backgroundSprite);
                Object.Destroy(self.helpScreenText);
                Object.Destroy(self.fingerSwipe1);
                Object.Destroy(self.serveSwipeSprite);
                Object.Destroy(self.flatSwipeSprite);
                Object.Destroy(self.topspinSwipeSprite);
                Object.Destroy(self.sliceSwipeSprite);
                Object.Destroy(self.shotTimer);
                Object.Destroy(self.swipeShotsText);
                Object.Destroy(self.flatSwipeText);
                Object.Destroy(self.flatSwipeTextB);
                Object.Destroy(self.topspinSwipeText);
                Object.Destroy(self.topspinSwipeTextB);
                Object.Destroy(self.sliceSwipeText);
                Object.Destroy(self.twoFingersText);
                Object.Destroy(self.movementText);
                Object.Destroy(self.movementTextB);
                // Runs after the Destroy calls so that assets no longer referenced by these
                // objects can be released.
                Resources.UnloadUnusedAssets();
                // Control passes to transitionManagerHandoff once the teardown is complete.
                self.StartCoroutine_Auto(self.transitionManagerHandoff());
                return YieldDefault(2);
            }
        }
    }

    [System.Serializable]
    internal sealed partial class ie : GenericGenerator<WaitForSeconds>
    {
        /// <summary>
        /// Controller passed to every enumerator this generator creates.
        /// </summary>
        internal mainScreenController controller;

        public ie(mainScreenController self_)
        {
            controller = self_;
        }

        /// <summary>
        /// Each call returns a new ig bound to the same controller.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new ig(controller);
        }

        [System.Serializable]
        internal sealed partial class ig : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Controller given by the generator, stored for this enumerator's use.
            /// </summary>
            internal mainScreenController controller;

            public ig(mainScreenController self_)
            {
                controller = self_;
            }
        }
    }
}
