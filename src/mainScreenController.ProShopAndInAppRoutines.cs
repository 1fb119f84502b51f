/*
 * Builds the pro shop screen of mainScreenController through Boo generator classes that yield
 * Unity WaitForSeconds values and read and write the controller's fields directly. The pro shop
 * enumerator works in two steps. Its first MoveNext sets isProShop, shows or hides the buy and
 * restore buttons according to fullGameUnlocked, writes localized text, calls
 * proShopButtonLanguages and yields a one-second wait. The next MoveNext clears proShopSelected
 * and finishes. The controller's languageIndex (0 to 4) picks every text branch, and screenWidth,
 * screenAspectFactor and the resolution factors size and place everything; the in-app details
 * generator only binds the controller to a fresh enumerator per enumeration.
 */
using System;

public partial class mainScreenController : UnityEngine.MonoBehaviour
{
    internal sealed partial class launchProShopGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal sealed partial class launchProShopEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Advances the pro shop routine by switching on _state. A state other than 1 or 2 runs
            /// the full screen setup and returns true through Yield. State 2 runs once the
            /// one-second wait has passed and ends the routine. State 1 means the routine has
            /// already finished.
            /// </summary>
            public override bool MoveNext()
            {
                // Only states 1 and 2 are handled here; any other value, including the starting
                // one, falls through to the setup code below.
                switch (_state)
                {
                    // State 1 is terminal, so any call after completion returns false without
                    // touching the controller.
                    case 1:
                        return false;
                    case 2:
                        // The one-second wait has passed, so proShopSelected is cleared here
                        // rather than during setup; that flag stays set for the whole first step
                        // and the wait that follows it.
                        controller.proShopSelected = false;
                        // Moves the enumerator to state 1 so that any later MoveNext hits the
                        // terminal case; its return value is ignored because this step must report
                        // that the sequence has ended.
                        YieldDefault(1);
                        return false;
                }

                // Marks the controller as being in the pro shop before any branch runs, so the
                // flag is set whether or not the game is unlocked and for every languageIndex.
                controller.isProShop = true;
                // The locked branch advertises the purchase and shows the buy and restore buttons;
                // the unlocked branch hides them and shows a purchased message instead.
                if (!controller.fullGameUnlocked)
                {
                    // SetActiveRecursively(true) turns on each button together with all of its
                    // child objects.
                    controller.buyNowButton.SetActiveRecursively(true);
                    controller.restorePurchasesButton.SetActiveRecursively(true);
                    // English and French put the feature list straight into the textBoxText
                    // GUIText. Japanese, Korean and Chinese empty that text and create one prefab
                    // per row from Resources. A languageIndex outside 0 to 4 matches no branch and
                    // leaves the text as it was.
                    if (controller.languageIndex == 0)
                    {
                        // The fixed pixel offsets (-85, 80) are divided by the resolution factors,
                        // so the text lands at the same relative spot on different screens. For
                        // example, factors of 2 give an offset of (-42.5, 40).
                        controller.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / controller.resolutionFactorWidth, 80 / controller.resolutionFactorHeight);
                        controller.textBoxText.guiText.text = "Features:\n-Unlock Career\n-Instant Replay\n-More Training\n-35 Opponents\n-No Ads\n-More Tournaments!".ToString();
                    }

                    else if (controller.languageIndex == 1)
                    {
                        controller.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / controller.resolutionFactorWidth, 80 / controller.resolutionFactorHeight);
                        // The GUIText is emptied because the Japanese feature list is drawn by the
                        // seven sprite objects created below; leaving old text here would draw it
                        // over them.
                        controller.textBoxText.guiText.text = string.Empty.ToString();
                        // Each row sits at the GUI camera's local x minus screenAspectFactor times
                        // 0.58 times screenWidth, at z 10, with y set by a per-row fraction of
                        // screenWidth. For example, an aspect factor of 1 and screenWidth 1000 put
                        // this first row 580 units left of the camera and 650 above it.
                        controller.featuresText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextJapanese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.65f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        // Scale is 0.5 times screenWidth over 1000, so screenWidth 1000 gives 0.5
                        // and screenWidth 2000 gives 1.0, and the sprites grow in step with their
                        // spacing.
                        controller.featuresText.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                        controller.featuresTextB = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextBJapanese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.53f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextB.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                        controller.featuresTextC = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextCJapanese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.4f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextC.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                        controller.featuresTextD = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextDJapanese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.28f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextD.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                        controller.featuresTextE = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextEJapanese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.16f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextE.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                        controller.featuresTextF = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextFJapanese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.04f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextF.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                        // The seven rows step down from +0.65 to -0.08 of screenWidth, mostly in
                        // steps of 0.12 (0.53 to 0.40 is 0.13). This last row therefore sits below
                        // the camera's y; with screenWidth 1000 it is 80 units under it.
                        controller.featuresTextG = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextGJapanese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.08f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextG.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                    }

                    else if (controller.languageIndex == 2)
                    {
                        controller.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / controller.resolutionFactorWidth, 80 / controller.resolutionFactorHeight);
                        // Same layout as the Japanese branch, loading the Korean versions of the
                        // seven feature prefabs into the same controller fields.
                        controller.textBoxText.guiText.text = string.Empty.ToString();
                        // These assignments replace whatever objects the featuresText fields held
                        // before; nothing in this method destroys the earlier ones.
                        controller.featuresText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextKorean"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.65f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresText.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                        controller.featuresTextB = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextBKorean"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.53f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextB.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                        controller.featuresTextC = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextCKorean"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.4f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextC.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                        controller.featuresTextD = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextDKorean"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.28f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextD.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                        controller.featuresTextE = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextEKorean"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.16f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextE.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                        controller.featuresTextF = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextFKorean"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.04f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextF.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                        controller.featuresTextG = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextGKorean"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.08f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextG.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                    }

                    else if (controller.languageIndex == 3)
                    {
                        // French is the only branch here that sets lineSpacing. The 0.45 spacing
                        // and the larger y offset of 120 let the longer, manually wrapped list of
                        // thirteen lines fit in the box.
                        controller.textBoxText.guiText.lineSpacing = 0.45f;
                        controller.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / controller.resolutionFactorWidth, 120 / controller.resolutionFactorHeight);
                        // Line breaks are written into the string by hand, because each short
                        // fragment must fit the narrow text box.
                        controller.textBoxText.guiText.text = "Fonctionnalites: \n-deverrouillage \n de la \n competition, \n-relecture \n instantanee, \n-entrainements \n supplementaires, \n-35 adversaires, \n-pas de \n publicites \n-et plus \n de tournois!".ToString();
                    }

                    else if (controller.languageIndex == 4)
                    {
                        controller.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / controller.resolutionFactorWidth, 80 / controller.resolutionFactorHeight);
                        // The Chinese branch empties the GUIText and creates the same seven rows
                        // at the same positions as Japanese and Korean.
                        controller.textBoxText.guiText.text = string.Empty.ToString();
                        controller.featuresText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextChinese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.65f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        // Chinese sprites use 0.55 instead of 0.5, so at screenWidth 1000 they
                        // scale to 0.55 while the row spacing stays the same.
                        controller.featuresText.transform.localScale = new UnityEngine.Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
                        controller.featuresTextB = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextBChinese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.53f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextB.transform.localScale = new UnityEngine.Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
                        controller.featuresTextC = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextCChinese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.4f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextC.transform.localScale = new UnityEngine.Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
                        controller.featuresTextD = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextDChinese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.28f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextD.transform.localScale = new UnityEngine.Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
                        controller.featuresTextE = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextEChinese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.16f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextE.transform.localScale = new UnityEngine.Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
                        controller.featuresTextF = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextFChinese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.04f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextF.transform.localScale = new UnityEngine.Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
                        controller.featuresTextG = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextGChinese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.08f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.featuresTextG.transform.localScale = new UnityEngine.Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
                    }

                    // A second pass on languageIndex sets the restore hint under the text box. As
                    // above, English and French use the messageToUser GUIText and the other three
                    // languages create a sprite.
                    if (controller.languageIndex == 0)
                    {
                        // The x offset is zero for any nonzero resolution factor, so only the -37
                        // pixel drop is scaled; for example, a height factor of 2 gives -18.5.
                        controller.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / controller.resolutionFactorWidth, -37 / controller.resolutionFactorHeight);
                        controller.messageToUser.guiText.text = "Purchased Already?  Press Restore.".ToString();
                    }

                    else if (controller.languageIndex == 1)
                    {
                        controller.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / controller.resolutionFactorWidth, -37 / controller.resolutionFactorHeight);
                        // Emptied so that only the Japanese sprite created next shows the restore
                        // hint.
                        controller.messageToUser.guiText.text = string.Empty.ToString();
                        // The hint sprite sits just left of the camera's x (0.01 of screenWidth
                        // times the aspect factor) and 0.22 of screenWidth below it. With aspect 1
                        // and screenWidth 1000 that is 10 units left and 220 down.
                        controller.purchasedAlreadyText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("purchasedAlreadyTextJapanese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.01f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.22f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.purchasedAlreadyText.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                    }

                    else if (controller.languageIndex == 2)
                    {
                        controller.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / controller.resolutionFactorWidth, -37 / controller.resolutionFactorHeight);
                        controller.messageToUser.guiText.text = string.Empty.ToString();
                        // Korean uses the same position and 0.5 scale as the Japanese hint.
                        controller.purchasedAlreadyText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("purchasedAlreadyTextKorean"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.01f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.22f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.purchasedAlreadyText.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                    }

                    else if (controller.languageIndex == 3)
                    {
                        controller.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / controller.resolutionFactorWidth, -37 / controller.resolutionFactorHeight);
                        // French keeps the hint in the GUIText, so no sprite is created and
                        // purchasedAlreadyText is left unchanged.
                        controller.messageToUser.guiText.text = "Deja achete? Appuyez sur Restaurer.".ToString();
                    }

                    else if (controller.languageIndex == 4)
                    {
                        controller.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / controller.resolutionFactorWidth, -37 / controller.resolutionFactorHeight);
                        controller.messageToUser.guiText.text = string.Empty.ToString();
                        controller.purchasedAlreadyText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("purchasedAlreadyTextChinese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.01f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y - 0.22f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        // The Chinese hint uses the larger 0.55 scale, matching the Chinese
                        // feature rows.
                        controller.purchasedAlreadyText.transform.localScale = new UnityEngine.Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
                    }
                }

                else
                {
                    // When the full game is unlocked, both purchase buttons and their children are
                    // deactivated, so only the purchased message is shown.
                    controller.buyNowButton.SetActiveRecursively(false);
                    controller.restorePurchasesButton.SetActiveRecursively(false);
                    if (controller.languageIndex == 0)
                    {
                        // The GUIText languages call clearText before writing the message. The
                        // sprite languages below call clearProShopSpriteText instead, before they
                        // create new objects.
                        controller.clearText();
                        controller.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / controller.resolutionFactorWidth, 80 / controller.resolutionFactorHeight);
                        // Three short lines, so the message fits the same box position used for
                        // the feature list.
                        controller.textBoxText.guiText.text = "You have\npurchased\nthis item.".ToString();
                    }

                    else if (controller.languageIndex == 1)
                    {
                        controller.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / controller.resolutionFactorWidth, 80 / controller.resolutionFactorHeight);
                        // As in the locked branch, the GUIText is emptied because the message for
                        // this language comes from two sprite objects.
                        controller.textBoxText.guiText.text = string.Empty.ToString();
                        // Called before the two purchased sprites are created and assigned to the
                        // controller's fields.
                        controller.clearProShopSpriteText();
                        // The two purchased rows reuse the first two feature row positions, +0.65
                        // and +0.53 of screenWidth above the camera, with the same left offset.
                        controller.havePurchasedAlreadyText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("havePurchasedAlreadyTextJapanese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.65f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.havePurchasedAlreadyText.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                        controller.havePurchasedAlreadyTextB = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("havePurchasedAlreadyTextBJapanese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.53f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.havePurchasedAlreadyTextB.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                    }

                    else if (controller.languageIndex == 2)
                    {
                        controller.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / controller.resolutionFactorWidth, 80 / controller.resolutionFactorHeight);
                        controller.textBoxText.guiText.text = string.Empty.ToString();
                        controller.clearProShopSpriteText();
                        // Korean loads its own pair of purchased prefabs into the same two fields,
                        // at the same places and the same 0.5 scale.
                        controller.havePurchasedAlreadyText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("havePurchasedAlreadyTextKorean"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.65f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.havePurchasedAlreadyText.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                        controller.havePurchasedAlreadyTextB = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("havePurchasedAlreadyTextBKorean"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.53f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.havePurchasedAlreadyTextB.transform.localScale = new UnityEngine.Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                    }

                    else if (controller.languageIndex == 3)
                    {
                        // French follows the English path: clear the text, then write the message
                        // directly with the usual (-85, 80) scaled offset.
                        controller.clearText();
                        controller.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / controller.resolutionFactorWidth, 80 / controller.resolutionFactorHeight);
                        controller.textBoxText.guiText.text = "Vous avez\n achete \ncet article.".ToString();
                    }

                    else if (controller.languageIndex == 4)
                    {
                        controller.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / controller.resolutionFactorWidth, 80 / controller.resolutionFactorHeight);
                        controller.textBoxText.guiText.text = string.Empty.ToString();
                        controller.clearProShopSpriteText();
                        // Chinese follows the Japanese and Korean pattern at the 0.55 scale used
                        // by all Chinese sprites here.
                        controller.havePurchasedAlreadyText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("havePurchasedAlreadyTextChinese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.65f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.havePurchasedAlreadyText.transform.localScale = new UnityEngine.Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
                        controller.havePurchasedAlreadyTextB = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("havePurchasedAlreadyTextBChinese"), new UnityEngine.Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.58f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.53f * controller.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        controller.havePurchasedAlreadyTextB.transform.localScale = new UnityEngine.Vector3(0.55f * controller.screenWidth / 1000, 0.55f * controller.screenWidth / 1000, 1);
                    }
                }

                // Runs after both the locked and unlocked branches and for every languageIndex, so
                // the shop buttons are set up whatever the purchase state.
                controller.proShopButtonLanguages();
                // Stores state 2 and yields a one-second WaitForSeconds, so the next MoveNext,
                // which clears proShopSelected, comes at least one second after this setup.
                return Yield(2, new UnityEngine.WaitForSeconds(1));
            }
        }
    }

    [Serializable]
    internal sealed partial class showInAppDetailsGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// The controller every enumerator from this generator works on; the constructor below sets
        /// it.
        /// </summary>
        internal mainScreenController controller;
        /// <summary>
        /// Only stores the reference; no screen work happens until an enumerator created by
        /// GetEnumerator is advanced.
        /// </summary>
        public showInAppDetailsGenerator(mainScreenController self_) => controller = self_;

        /// <summary>
        /// Each call builds a new showInAppDetailsEnumerator bound to the same controller, so every enumeration gets its
        /// own object.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator() => new mainScreenController.showInAppDetailsGenerator.showInAppDetailsEnumerator(controller);

        [Serializable]
        internal sealed partial class showInAppDetailsEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// The controller this enumerator reads and writes, passed in by the generator's
            /// GetEnumerator.
            /// </summary>
            internal mainScreenController controller;
            /// <summary>
            /// The enumerator begins in its base class's starting state; this constructor only
            /// binds the controller.
            /// </summary>
            public showInAppDetailsEnumerator(mainScreenController self_) => controller = self_;
        }
    }
}
