/*
 * Builds and tears down the game-preferences screen of mainScreenController through Boo-style
 * generator coroutines, each holding a reference to the controller. The load routine recolours the
 * hi-res font materials, spawns a background and a language-specific title from Resources, then
 * starts launchGamePrefs. The remove routine clears the preference flags, hides the option
 * buttons, destroys the spawned objects, unloads unused assets and starts
 * transitionManagerHandoff. The load and remove routines both do all their work on the first
 * MoveNext and finish on the second. The wait generator hands out enumerators bound to the same
 * controller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour {
    internal sealed partial class loadGamePrefsResourcesGenerator : Boo.Lang.GenericGenerator<object> {
        internal sealed partial class loadGamePrefsResourcesEnumerator : Boo.Lang.GenericGeneratorEnumerator<object>, IEnumerator {
            /// <summary>
            /// Controller whose materials, camera, screen measures and scene objects the body reads
            /// and overwrites.
            /// </summary>
            internal mainScreenController controller;

            /// <summary>
            /// State 0 runs the whole setup and yields once through YieldDefault(2). The next call
            /// lands in case 2, passes state 1 and returns false, ending the coroutine. Any other
            /// state, including 1, returns false at once, so later calls do nothing.
            /// </summary>
            public override bool MoveNext() {
                switch (_state) {
                    default:
                        return false;
                    case 0:
                        break;
                    case 2:
                        YieldDefault(1);
                        return false;
                }
                // Each font set's primary material is reset to white and its secondary material to
                // the dark blue (0, 0.149, 0.345), alike for the Latin, Japanese, Korean and
                // Chinese sets.
                controller.hiResFontMaterial.color = new Color(1, 1, 1);
                controller.hiResFontMaterial2.color = new Color(0f, 0.149f, 0.345f);
                controller.hiResFontMaterialJapan.color = new Color(1, 1, 1);
                controller.hiResFontMaterialJapan2.color = new Color(0f, 0.149f, 0.345f);
                controller.hiResFontMaterialKorean.color = new Color(1, 1, 1);
                controller.hiResFontMaterialKorean2.color = new Color(0f, 0.149f, 0.345f);
                controller.hiResFontMaterialChinese.color = new Color(1, 1, 1);
                controller.hiResFontMaterialChinese2.color = new Color(0f, 0.149f, 0.345f);
                // Existing text is cleared before any of the preference screen's objects are
                // created.
                controller.clearText();
                // The background goes to the left of and above the GUI camera, with offsets scaled
                // by screenWidth. With screenAspectFactor 1 and screenWidth 1000 it sits at x =
                // -1100, y = camera y + 1750, z = 210, farther along z than the title at z = 10.
                controller.backgroundSprite = (GameObject)Instantiate(Resources.Load("blueGradientBackground"), new Vector3(controller.screenAspectFactor * -1.1f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 1.75f * controller.screenWidth, 210), Quaternion.Euler(0, 0, 0));
                controller.backgroundSprite.transform.position = new Vector3(controller.screenAspectFactor * -1.1f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 1.75f * controller.screenWidth, 210);
                // Scale grows with screenWidth: at 1000 the background is 133 by 90, and at 2000
                // it is 266 by 180.
                controller.backgroundSprite.transform.localScale = new Vector3(133 * controller.screenWidth / 1000, 90 * controller.screenWidth / 1000, 1);
                // languageIndex 0 to 4 picks one of five title prefabs, each at scale
                // 0.99·screenWidth/1000. Indexes 0 and 3 sit 0.9·screenWidth above the camera, the
                // others 0.8·screenWidth. Any other index spawns no title and leaves gamePrefsText
                // as it was, which the remove routine later passes to Destroy.
                if (controller.languageIndex == 0) {
                    controller.gamePrefsText = (GameObject)Instantiate(Resources.Load("gamePrefsText"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y + 0.9f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
                    controller.gamePrefsText.transform.localScale = new Vector3(0.99f * controller.screenWidth / 1000, 0.99f * controller.screenWidth / 1000, 1);
                } else if (controller.languageIndex == 1) {
                    controller.gamePrefsText = (GameObject)Instantiate(Resources.Load("gamePrefsTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y + 0.8f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
                    controller.gamePrefsText.transform.localScale = new Vector3(0.99f * controller.screenWidth / 1000, 0.99f * controller.screenWidth / 1000, 1);
                } else if (controller.languageIndex == 2) {
                    controller.gamePrefsText = (GameObject)Instantiate(Resources.Load("gamePrefsTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y + 0.8f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
                    controller.gamePrefsText.transform.localScale = new Vector3(0.99f * controller.screenWidth / 1000, 0.99f * controller.screenWidth / 1000, 1);
                } else if (controller.languageIndex == 3) {
                    controller.gamePrefsText = (GameObject)Instantiate(Resources.Load("gamePrefsTextFrench"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y + 0.9f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
                    controller.gamePrefsText.transform.localScale = new Vector3(0.99f * controller.screenWidth / 1000, 0.99f * controller.screenWidth / 1000, 1);
                } else if (controller.languageIndex == 4) {
                    controller.gamePrefsText = (GameObject)Instantiate(Resources.Load("gamePrefsTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x, controller.GUIcamera.transform.localPosition.y + 0.8f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
                    controller.gamePrefsText.transform.localScale = new Vector3(0.99f * controller.screenWidth / 1000, 0.99f * controller.screenWidth / 1000, 1);
                }
                // launchGamePrefs starts as its own coroutine before this routine yields, so it
                // runs while this routine winds down on its next step.
                controller.StartCoroutine_Auto(controller.launchGamePrefs());
                return YieldDefault(2);
            }
        }
    }

    [Serializable]
    internal sealed class removeGamePrefsResourcesGenerator : Boo.Lang.GenericGenerator<object> {
        /// <summary>
        /// Controller captured at construction and passed to every enumerator that GetEnumerator
        /// creates.
        /// </summary>
        internal mainScreenController controller;

        [Serializable]
        internal sealed class removeGamePrefsResourcesEnumerator : Boo.Lang.GenericGeneratorEnumerator<object>, IEnumerator {
            internal mainScreenController controller;

            public removeGamePrefsResourcesEnumerator(mainScreenController self_) {
                controller = self_;
            }

            /// <summary>
            /// Same two-step shape as the load routine: state 0 performs the teardown and yields
            /// through YieldDefault(2), and state 2 ends the coroutine.
            /// </summary>
            public override bool MoveNext() {
                switch (_state) {
                    default:
                        return false;
                    case 0:
                        break;
                    case 2:
                        YieldDefault(1);
                        return false;
                }
                // Both preference flags are cleared before the screen's objects are hidden and
                // destroyed.
                controller.gamePrefsSelected = false;
                controller.isGamePrefs = false;
                controller.clearText();
                // SetActiveRecursively(false) hides each button together with its children. The
                // buttons are kept, unlike the text objects destroyed below.
                controller.goBackSpriteHiRes.SetActiveRecursively(false);
                controller.runModeButtonHiRes.SetActiveRecursively(false);
                controller.bounceMarkerButtonHiRes.SetActiveRecursively(false);
                controller.difficultySettingButton.SetActiveRecursively(false);
                controller.cameraAngleButton.SetActiveRecursively(false);
                // Destroys the background and title made by the load routine along with the four
                // option texts. The title destroyed is whatever gamePrefsText last held.
                Destroy(controller.backgroundSprite);
                Destroy(controller.gamePrefsText);
                Destroy(controller.bounceMarkerText);
                Destroy(controller.runModeText);
                Destroy(controller.difficultyText);
                Destroy(controller.cameraAngleText);
                // Asks Unity to unload assets that nothing references any more, after the Destroy
                // calls above are issued.
                Resources.UnloadUnusedAssets();
                // transitionManagerHandoff runs as a separate coroutine started just before this
                // one yields.
                controller.StartCoroutine_Auto(controller.transitionManagerHandoff());
                return YieldDefault(2);
            }
        }

        public removeGamePrefsResourcesGenerator(mainScreenController self_) {
            controller = self_;
        }

        /// <summary>
        /// Each call returns a new enumerator bound to the same controller, so every enumeration
        /// repeats the teardown from the start.
        /// </summary>
        public override IEnumerator<object> GetEnumerator() {
            return new mainScreenController.removeGamePrefsResourcesGenerator.removeGamePrefsResourcesEnumerator(controller);
        }
    }

    [Serializable]
    internal sealed partial class gamePrefsWaitALittleGenerator : Boo.Lang.GenericGenerator<WaitForSeconds> {
        /// <summary>
        /// Controller handed to each enumerator this generator creates.
        /// </summary>
        internal mainScreenController controller;

        [Serializable]
        internal sealed partial class gamePrefsWaitALittleEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
            internal mainScreenController controller;

            public gamePrefsWaitALittleEnumerator(mainScreenController self_) {
                controller = self_;
            }
        }

        public gamePrefsWaitALittleGenerator(mainScreenController self_) {
            controller = self_;
        }

        /// <summary>
        /// Each call returns a fresh enumerator of WaitForSeconds values, bound to the same
        /// controller.
        /// </summary>
        public override IEnumerator<WaitForSeconds> GetEnumerator() {
            return new mainScreenController.gamePrefsWaitALittleGenerator.gamePrefsWaitALittleEnumerator(controller);
        }
    }
}
