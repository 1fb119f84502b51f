using System;

public partial class mainScreenController : UnityEngine.MonoBehaviour
{
    internal sealed partial class launchProShopGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal sealed partial class launchProShopEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Generator body driven by _state. The first call builds the store screen and yields a
            /// one-second wait with state 2. The second call clears proShopSelected and ends with
            /// state 1. Any later call returns false straight away.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    // Reached only on the call after the one-second wait. proShopSelected keeps
                    // its value for that whole second and is cleared only here.
                    case 2:
                        afc.proShopSelected = false;
                        // Records state 1 with a default Current. Returning false tells the caller
                        // the sequence is finished, so this case runs at most once per enumerator.
                        YieldDefault(1);
                        return false;
                }

                // Set on every entry, before the branch, whether or not the game is unlocked.
                afc.isProShop = true;
                // When locked, both purchase buttons are switched on and the feature list and
                // restore hint are drawn. When unlocked, the buttons are switched off and a
                // thank-you note is drawn instead.
                if (!afc.fullGameUnlocked)
                {
                    afc.buyNowButton.SetActiveRecursively(true);
                    afc.restorePurchasesButton.SetActiveRecursively(true);
                    // The branches cover languageIndex 0 to 4 only. Any other value leaves the
                    // text box untouched while both buttons are still shown.
                    if (afc.languageIndex == 0)
                    {
                        // Both offsets are divided by the resolution factors. The text box uses
                        // -85 and 80 in every language except French.
                        afc.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / afc.resolutionFactorWidth, 80 / afc.resolutionFactorHeight);
                        afc.textBoxText.guiText.text = "Features:\n-Unlock Career\n-Instant Replay\n-More Training\n-35 Opponents\n-No Ads\n-More Tournaments!".ToString();
                    }

                    else if (afc.languageIndex == 1)
                    {
                        afc.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / afc.resolutionFactorWidth, 80 / afc.resolutionFactorHeight);
                        // Empties the GUIText so only the sprite rows show the list.
                        afc.textBoxText.guiText.text = string.Empty.ToString();
                        // Sprite languages draw the list as seven prefabs, A to G, one for each
                        // line of the English text. Resources.Load returns null for a name with no
                        // asset under a Resources folder, and Instantiate then throws, so each
                        // name must match an asset. Rows sit left of the GUI camera by
                        // screenAspectFactor * 0.58 * screenWidth, at z 10.
                        afc.featuresText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextJapanese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.65f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        // Scale tracks screen width: 0.5 * 1000 / 1000 = 0.5 at width 1000, and
                        // 1.0 at width 2000.
                        afc.featuresText.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                        // Rows step down by about 0.12 of screenWidth: 0.65, 0.53, 0.40, 0.28,
                        // 0.16, 0.04 and -0.08. At width 1000 they sit 650, 530, 400, 280, 160 and
                        // 40 above the camera, and the last sits 80 below it.
                        afc.featuresTextB = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextBJapanese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.53f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextB.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                        afc.featuresTextC = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextCJapanese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.4f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextC.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                        afc.featuresTextD = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextDJapanese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.28f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextD.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                        afc.featuresTextE = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextEJapanese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.16f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextE.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                        afc.featuresTextF = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextFJapanese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.04f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextF.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                        afc.featuresTextG = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextGJapanese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y - 0.08f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextG.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                    }

                    else if (afc.languageIndex == 2)
                    {
                        afc.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / afc.resolutionFactorWidth, 80 / afc.resolutionFactorHeight);
                        afc.textBoxText.guiText.text = string.Empty.ToString();
                        afc.featuresText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextKorean"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.65f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresText.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                        afc.featuresTextB = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextBKorean"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.53f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextB.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                        afc.featuresTextC = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextCKorean"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.4f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextC.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                        afc.featuresTextD = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextDKorean"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.28f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextD.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                        afc.featuresTextE = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextEKorean"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.16f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextE.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                        afc.featuresTextF = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextFKorean"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.04f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextF.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                        afc.featuresTextG = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextGKorean"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y - 0.08f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextG.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                    }

                    else if (afc.languageIndex == 3)
                    {
                        // The French list runs to thirteen short lines. Only this branch sets line
                        // spacing, and it starts the block at 120 instead of 80.
                        afc.textBoxText.guiText.lineSpacing = 0.45f;
                        afc.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / afc.resolutionFactorWidth, 120 / afc.resolutionFactorHeight);
                        afc.textBoxText.guiText.text = "Fonctionnalites: \n-deverrouillage \n de la \n competition, \n-relecture \n instantanee, \n-entrainements \n supplementaires, \n-35 adversaires, \n-pas de \n publicites \n-et plus \n de tournois!".ToString();
                    }

                    else if (afc.languageIndex == 4)
                    {
                        afc.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / afc.resolutionFactorWidth, 80 / afc.resolutionFactorHeight);
                        afc.textBoxText.guiText.text = string.Empty.ToString();
                        afc.featuresText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextChinese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.65f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        // Chinese sprites use 0.55 rather than 0.5, so at width 1000 they scale to
                        // 0.55, ten percent larger than the Japanese and Korean ones.
                        afc.featuresText.transform.localScale = new UnityEngine.Vector3(0.55f * afc.screenWidth / 1000, 0.55f * afc.screenWidth / 1000, 1);
                        afc.featuresTextB = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextBChinese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.53f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextB.transform.localScale = new UnityEngine.Vector3(0.55f * afc.screenWidth / 1000, 0.55f * afc.screenWidth / 1000, 1);
                        afc.featuresTextC = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextCChinese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.4f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextC.transform.localScale = new UnityEngine.Vector3(0.55f * afc.screenWidth / 1000, 0.55f * afc.screenWidth / 1000, 1);
                        afc.featuresTextD = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextDChinese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.28f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextD.transform.localScale = new UnityEngine.Vector3(0.55f * afc.screenWidth / 1000, 0.55f * afc.screenWidth / 1000, 1);
                        afc.featuresTextE = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextEChinese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.16f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextE.transform.localScale = new UnityEngine.Vector3(0.55f * afc.screenWidth / 1000, 0.55f * afc.screenWidth / 1000, 1);
                        afc.featuresTextF = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextFChinese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.04f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextF.transform.localScale = new UnityEngine.Vector3(0.55f * afc.screenWidth / 1000, 0.55f * afc.screenWidth / 1000, 1);
                        afc.featuresTextG = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("featuresTextGChinese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y - 0.08f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.featuresTextG.transform.localScale = new UnityEngine.Vector3(0.55f * afc.screenWidth / 1000, 0.55f * afc.screenWidth / 1000, 1);
                    }

                    // Second pass over the same language choice draws the restore hint. English
                    // and French write it into messageToUser. Japanese, Korean and Chinese empty
                    // messageToUser and add a sprite.
                    if (afc.languageIndex == 0)
                    {
                        // -37 shifts the hint down from messageToUser's anchor. The same value is
                        // used in all five languages.
                        afc.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / afc.resolutionFactorWidth, -37 / afc.resolutionFactorHeight);
                        afc.messageToUser.guiText.text = "Purchased Already?  Press Restore.".ToString();
                    }

                    else if (afc.languageIndex == 1)
                    {
                        afc.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / afc.resolutionFactorWidth, -37 / afc.resolutionFactorHeight);
                        afc.messageToUser.guiText.text = string.Empty.ToString();
                        // Placed near the camera's x and 0.22 of screenWidth below it, which is
                        // 220 units at width 1000.
                        afc.purchasedAlreadyText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("purchasedAlreadyTextJapanese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.01f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y - 0.22f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.purchasedAlreadyText.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                    }

                    else if (afc.languageIndex == 2)
                    {
                        afc.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / afc.resolutionFactorWidth, -37 / afc.resolutionFactorHeight);
                        afc.messageToUser.guiText.text = string.Empty.ToString();
                        afc.purchasedAlreadyText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("purchasedAlreadyTextKorean"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.01f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y - 0.22f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.purchasedAlreadyText.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                    }

                    else if (afc.languageIndex == 3)
                    {
                        afc.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / afc.resolutionFactorWidth, -37 / afc.resolutionFactorHeight);
                        afc.messageToUser.guiText.text = "Deja achete? Appuyez sur Restaurer.".ToString();
                    }

                    else if (afc.languageIndex == 4)
                    {
                        afc.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / afc.resolutionFactorWidth, -37 / afc.resolutionFactorHeight);
                        afc.messageToUser.guiText.text = string.Empty.ToString();
                        afc.purchasedAlreadyText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("purchasedAlreadyTextChinese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.01f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y - 0.22f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        // The Chinese hint uses the same 0.55 scale as the Chinese feature rows.
                        afc.purchasedAlreadyText.transform.localScale = new UnityEngine.Vector3(0.55f * afc.screenWidth / 1000, 0.55f * afc.screenWidth / 1000, 1);
                    }
                }

                else
                {
                    // Both purchase buttons are hidden, with all their children, once the game is
                    // unlocked.
                    afc.buyNowButton.SetActiveRecursively(false);
                    afc.restorePurchasesButton.SetActiveRecursively(false);
                    if (afc.languageIndex == 0)
                    {
                        // Only English and French call clearText here. The sprite languages call
                        // clearProShopSpriteText instead.
                        afc.clearText();
                        afc.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / afc.resolutionFactorWidth, 80 / afc.resolutionFactorHeight);
                        afc.textBoxText.guiText.text = "You have\npurchased\nthis item.".ToString();
                    }

                    else if (afc.languageIndex == 1)
                    {
                        afc.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / afc.resolutionFactorWidth, 80 / afc.resolutionFactorHeight);
                        afc.textBoxText.guiText.text = string.Empty.ToString();
                        // Called after the text box is emptied and before the two thank-you
                        // sprites are created and stored.
                        afc.clearProShopSpriteText();
                        // The thank-you note is two sprite rows at 0.65 and 0.53, the same heights
                        // as the first two feature rows. English and French put it in one
                        // three-line GUIText instead.
                        afc.havePurchasedAlreadyText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("havePurchasedAlreadyTextJapanese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.65f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.havePurchasedAlreadyText.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                        afc.havePurchasedAlreadyTextB = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("havePurchasedAlreadyTextBJapanese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.53f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.havePurchasedAlreadyTextB.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                    }

                    else if (afc.languageIndex == 2)
                    {
                        afc.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / afc.resolutionFactorWidth, 80 / afc.resolutionFactorHeight);
                        afc.textBoxText.guiText.text = string.Empty.ToString();
                        afc.clearProShopSpriteText();
                        afc.havePurchasedAlreadyText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("havePurchasedAlreadyTextKorean"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.65f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.havePurchasedAlreadyText.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                        afc.havePurchasedAlreadyTextB = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("havePurchasedAlreadyTextBKorean"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.53f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.havePurchasedAlreadyTextB.transform.localScale = new UnityEngine.Vector3(0.5f * afc.screenWidth / 1000, 0.5f * afc.screenWidth / 1000, 1);
                    }

                    else if (afc.languageIndex == 3)
                    {
                        afc.clearText();
                        afc.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / afc.resolutionFactorWidth, 80 / afc.resolutionFactorHeight);
                        afc.textBoxText.guiText.text = "Vous avez\n achete \ncet article.".ToString();
                    }

                    else if (afc.languageIndex == 4)
                    {
                        afc.textBoxText.guiText.pixelOffset = new UnityEngine.Vector2(-85 / afc.resolutionFactorWidth, 80 / afc.resolutionFactorHeight);
                        afc.textBoxText.guiText.text = string.Empty.ToString();
                        afc.clearProShopSpriteText();
                        afc.havePurchasedAlreadyText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("havePurchasedAlreadyTextChinese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.65f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.havePurchasedAlreadyText.transform.localScale = new UnityEngine.Vector3(0.55f * afc.screenWidth / 1000, 0.55f * afc.screenWidth / 1000, 1);
                        afc.havePurchasedAlreadyTextB = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("havePurchasedAlreadyTextBChinese"), new UnityEngine.Vector3(afc.GUIcamera.transform.localPosition.x - afc.screenAspectFactor * 0.58f * afc.screenWidth, afc.GUIcamera.transform.localPosition.y + 0.53f * afc.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                        afc.havePurchasedAlreadyTextB.transform.localScale = new UnityEngine.Vector3(0.55f * afc.screenWidth / 1000, 0.55f * afc.screenWidth / 1000, 1);
                    }
                }

                // Runs for every language and unlock state, after all text is set and before the
                // wait.
                afc.proShopButtonLanguages();
                // Returning true with a WaitForSeconds as Current makes Unity resume this
                // enumerator one second later, scaled by Time.timeScale. State 2 routes that
                // resumed call to the cleanup case.
                return Yield(2, new UnityEngine.WaitForSeconds(1));
            }
        }
    }

    [Serializable]
    internal sealed partial class showInAppDetailsGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// Controller that enumerators from this generator are bound to.
        /// </summary>
        internal mainScreenController afd;
        public showInAppDetailsGenerator(mainScreenController self_) => afd = self_;

        /// <summary>
        /// Each call builds a new showInAppDetailsEnumerator bound to the same controller, so every enumeration gets its
        /// own object.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator() => new mainScreenController.showInAppDetailsGenerator.showInAppDetailsEnumerator(afd);

        [Serializable]
        internal sealed partial class showInAppDetailsEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal mainScreenController afe;
            public showInAppDetailsEnumerator(mainScreenController self_) => afe = self_;
        }
    }
}
