/*
 * Coroutines on the main screen controller drive screen changes and ball prediction.
 * loadGameScreen builds the credits screen from Resources prefabs sized from screenWidth and
 * screenAspectFactor, then starts launchCreditsScreen, which starts rollCredits; goBackFromCredits
 * destroys those objects and hands off to transitionManagerHandoff. goBackFromPause restores the
 * match HUD, scoreboard text and audio and resets Time.timeScale. transitionFromCredit and
 * transitionFromReset restore the options screen after the reset prompt and clear their selection
 * flags after a delay. calculateBallDestination predicts where tennisBall1 lands from its current
 * velocity and spawns a marker there.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
public partial class mainScreenController : MonoBehaviour
{
    public virtual IEnumerator loadGameScreen()
    {
        // Primary font materials get white and secondary ones the dark blue (0, 0.149, 0.345),
        // with the same pair for each script's material set.
        this.hiResFontMaterial.color = new Color(1f, 1f, 1f);
        this.hiResFontMaterial2.color = new Color(0f, 0.149f, 0.345f);
        this.hiResFontMaterialJapan.color = new Color(1f, 1f, 1f);
        this.hiResFontMaterialJapan2.color = new Color(0f, 0.149f, 0.345f);
        this.hiResFontMaterialKorean.color = new Color(1f, 1f, 1f);
        this.hiResFontMaterialKorean2.color = new Color(0f, 0.149f, 0.345f);
        this.hiResFontMaterialChinese.color = new Color(1f, 1f, 1f);
        this.hiResFontMaterialChinese2.color = new Color(0f, 0.149f, 0.345f);
        this.clearText();
        this.creditsBox = (GameObject)GameObject.Instantiate(Resources.Load("creditsBoxPrefab"), new Vector3(-80f, 135f, 60f), Quaternion.Euler(0f, 0f, 0f));
        // Scale grows linearly with screen width. For example, screenWidth 1000 and
        // screenAspectFactor 1 give 11.5 × 1000 / 1000 = 11.5 on X and Y.
        this.creditsBox.transform.localScale = new Vector3(this.screenAspectFactor * 11.5f * this.screenWidth / 1000f, this.screenAspectFactor * 11.5f * this.screenWidth / 1000f, 1f);
        // The box is placed relative to the GUI camera's height, so it follows the camera rather
        // than a fixed world height.
        this.creditsBox.transform.localPosition = new Vector3(this.screenAspectFactor * -0.92f * this.screenWidth, this.GUIcamera.transform.localPosition.y - 0.21f * this.screenWidth, 4f);
        this.backgroundSprite = (GameObject)GameObject.Instantiate(Resources.Load("blueGradientBackground"), new Vector3(this.screenAspectFactor * -1.1f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 1.75f * this.screenWidth, 210f), Quaternion.Euler(0f, 0f, 0f));
        this.backgroundSprite.transform.position = new Vector3(this.screenAspectFactor * -1.1f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 1.75f * this.screenWidth, 210f);
        // Scale follows screen width. For example, screenWidth 1000 gives 133 by 90.
        this.backgroundSprite.transform.localScale = new Vector3(133 * this.screenWidth / 1000, 90 * this.screenWidth / 1000, 1f);
        // languageIndex picks the credits text prefab. Indices 0 and 3 use a 0.9 height offset and
        // 1.2 scale, while 1, 2 and 4 use 0.85 and 1.1. Any other value instantiates nothing, and
        // creditsScreenText keeps its previous reference.
        if (this.languageIndex == 0)
        {
            this.creditsScreenText = (GameObject)GameObject.Instantiate(Resources.Load("creditsScreenText"), new Vector3(this.GUIcamera.transform.localPosition.x, this.GUIcamera.transform.localPosition.y + 0.9f * this.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
            this.creditsScreenText.transform.localScale = new Vector3(1.2f * this.screenWidth / 1000f, 1.2f * this.screenWidth / 1000f, 1f);
        }
        else if (this.languageIndex == 1)
        {
            this.creditsScreenText = (GameObject)GameObject.Instantiate(Resources.Load("creditsScreenTextJapanese"), new Vector3(this.GUIcamera.transform.localPosition.x, this.GUIcamera.transform.localPosition.y + 0.85f * this.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
            this.creditsScreenText.transform.localScale = new Vector3(1.1f * this.screenWidth / 1000f, 1.1f * this.screenWidth / 1000f, 1f);
        }
        else if (this.languageIndex == 2)
        {
            this.creditsScreenText = (GameObject)GameObject.Instantiate(Resources.Load("creditsScreenTextKorean"), new Vector3(this.GUIcamera.transform.localPosition.x, this.GUIcamera.transform.localPosition.y + 0.85f * this.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
            this.creditsScreenText.transform.localScale = new Vector3(1.1f * this.screenWidth / 1000f, 1.1f * this.screenWidth / 1000f, 1f);
        }
        else if (this.languageIndex == 3)
        {
            this.creditsScreenText = (GameObject)GameObject.Instantiate(Resources.Load("creditsScreenTextFrench"), new Vector3(this.GUIcamera.transform.localPosition.x, this.GUIcamera.transform.localPosition.y + 0.9f * this.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
            this.creditsScreenText.transform.localScale = new Vector3(1.2f * this.screenWidth / 1000f, 1.2f * this.screenWidth / 1000f, 1f);
        }
        else if (this.languageIndex == 4)
        {
            this.creditsScreenText = (GameObject)GameObject.Instantiate(Resources.Load("creditsScreenTextChinese"), new Vector3(this.GUIcamera.transform.localPosition.x, this.GUIcamera.transform.localPosition.y + 0.85f * this.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
            this.creditsScreenText.transform.localScale = new Vector3(1.1f * this.screenWidth / 1000f, 1.1f * this.screenWidth / 1000f, 1f);
        }
        // launchCreditsScreen runs as its own coroutine and is not awaited, so this coroutine ends
        // after the single frame yield below.
        this.StartCoroutine_Auto(this.launchCreditsScreen());
        yield return null;
    }
    public virtual IEnumerator goBackFromCredits()
    {
        this.creditsScreenSelected = false;
        this.isCreditsScreen = false;
        // Every object tagged creditsText is destroyed, not only those held in fields.
        GameObject[] creditsText = (GameObject[])GameObject.FindGameObjectsWithTag("creditsText");
        int creditsText_index = 0;
        GameObject[] creditsText_array = creditsText;
        int creditsText_size = ((System.Array)creditsText_array).Length;
        // The checked increment throws on overflow instead of wrapping; an empty tag search skips
        // the loop.
        for (; creditsText_index < creditsText_size; creditsText_index = checked(creditsText_index + 1))
            UnityEngine.Object.Destroy((UnityEngine.Object)creditsText_array[creditsText_index]);
        this.clearText();
        this.goBackSpriteHiRes.SetActiveRecursively(false);
        this.helpScreen2ButtonHiRes.SetActiveRecursively(false);
        this.helpScreen1ButtonHiRes.SetActiveRecursively(false);
        this.playFromInstructionsHiRes.SetActiveRecursively(false);
        // These destroys remove the objects built for the credits screen.
        UnityEngine.Object.Destroy((UnityEngine.Object)this.backgroundSprite);
        UnityEngine.Object.Destroy((UnityEngine.Object)this.creditsScreenText);
        UnityEngine.Object.Destroy((UnityEngine.Object)this.fingerSwipe1);
        UnityEngine.Object.Destroy((UnityEngine.Object)this.serveSwipeSprite);
        UnityEngine.Object.Destroy((UnityEngine.Object)this.creditsBox);
        UnityEngine.Object.Destroy((UnityEngine.Object)this.shotTimer);
        // Assets are unloaded only after the destroys above, so the credits prefabs no longer hold
        // references to them.
        UnityEngine.Resources.UnloadUnusedAssets();
        // Control moves to transitionManagerHandoff only after all teardown is done.
        this.StartCoroutine_Auto(this.transitionManagerHandoff());
        yield return null;
    }
    public virtual IEnumerator launchCreditsScreen()
    {
        this.creditsScreenSelected = false;
        this.isCreditsScreen = true;
        this.goBackSpriteHiRes.SetActiveRecursively(true);
        // rollCredits is started without waiting for it, so the delay below overlaps with it.
        this.StartCoroutine_Auto(this.rollCredits());
        yield return new WaitForSeconds(1f);
        // creditsScreenSelected is cleared again after one second, so any selection set during
        // that second is dropped.
        this.creditsScreenSelected = false;
    }
    public virtual IEnumerator goBackFromPause()
    {
        // The whole resume runs only while pauseSelected is set; otherwise the coroutine ends at
        // once.
        if (this.pauseSelected)
        {
            this.instructionsSelected = false;
            this.isInstructions = false;
            this.pauseSelected = false;
            if (this.trainingIndex == 0)
            {
                // The scoreboard GUI returns only when trainingIndex is 0.
                this.scoreboardGUI.SetActiveRecursively(true);
            }
            this.optionsSpriteHiRes.SetActiveRecursively(true);
            if (this.challengeEnabled)
            {
                this.cameraSpriteHiRes.SetActiveRecursively(true);
            }
            // Movement and shot buttons come back only with trainingIndex 0, no point in play and
            // no toss, and only for playerPositionsIndex 0 or 1. controlsIndex 0 shows the flat
            // shot button, and 1 or 2 show the move buttons.
            if (this.trainingIndex == 0 && !this.pointOn && !this.tossed)
                if (this.playerPositionsIndex == 0 || this.playerPositionsIndex == 1)
                {
                    if (this.controlsIndex == 0)
                    {
                        this.flatShotButton.SetActiveRecursively(true);
                    }
                    if (this.controlsIndex == 1 || this.controlsIndex == 2)
                    {
                        this.moveRightButtonHiRes.SetActiveRecursively(true);
                        this.moveLeftButtonHiRes.SetActiveRecursively(true);
                    }
                }
            // The topspin button is restored only during a point with controlsIndex 2.
            if (this.trainingIndex == 0 && this.pointOn && this.controlsIndex == 2)
            {
                this.topspinShotButton.SetActiveRecursively(true);
            }
            this.clearText();
            this.goBackSpriteHiRes.SetActiveRecursively(false);
            this.exitButtonHiRes.SetActiveRecursively(false);
            this.instructionsButtonHiRes.SetActiveRecursively(false);
            this.bounceMarkerButtonHiRes.SetActiveRecursively(false);
            this.runModeButtonHiRes.SetActiveRecursively(false);
            this.difficultySettingButton.SetActiveRecursively(false);
            this.exitAppButton.SetActiveRecursively(false);
            this.cameraAngleButton.SetActiveRecursively(false);
            this.proShopButton.SetActiveRecursively(false);
            this.proShopButtonTranslated.SetActiveRecursively(false);
            // Setting timeScale back to 1 resumes time-based updates and physics frozen by the
            // pause.
            Time.timeScale = 1f;
            this.gamePaused = false;
            if (this.trainingIndex == 0)
            {
                // Offsets scale inversely with the resolution factors. For example,
                // resolutionFactorWidth 2 roughly halves -237 to about -118.
                this.scoreBoardText.guiText.pixelOffset = new Vector2(-237 / this.resolutionFactorWidth, 146 / this.resolutionFactorHeight);
                // The dash sits on the p1 line for positions 0 and 1 and on the COM line for 2 and
                // 3; any other position shows no dash.
                if (this.playerPositionsIndex == 0 || this.playerPositionsIndex == 1)
                    this.scoreBoardText.guiText.text = "p1  -\nCOM".ToString();
                else if (this.playerPositionsIndex == 2 || this.playerPositionsIndex == 3)
                    this.scoreBoardText.guiText.text = "p1  \nCOM-".ToString();
                else
                    this.scoreBoardText.guiText.text = "p1\nCOM".ToString();
                this.scoreBoardText2.guiText.pixelOffset = new Vector2(-185 / this.resolutionFactorWidth, 146 / this.resolutionFactorHeight);
                // RuntimeServices.op_Addition concatenates the scores with a newline. Player 3 and
                // AI 2 give "3\n2".
                this.scoreBoardText2.guiText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition((object)this.playerGameScore, "\n"), (object)this.aiGameScore).ToString();
                this.scoreBoardText3.guiText.pixelOffset = new Vector2(-162 / this.resolutionFactorWidth, 146 / this.resolutionFactorHeight);
                // A tennis score of 50 is shown as "ad". For example, player 50 and AI 40 give
                // "ad\n40". If both are 50, the first check fails and the player branch gives
                // "ad\n50".
                if (this.playerTennisScore != 50 && this.aiTennisScore != 50)
                    this.scoreBoardText3.guiText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition((object)this.playerTennisScore, "\n"), (object)this.aiTennisScore).ToString();
                else if (this.playerTennisScore == 50)
                    this.scoreBoardText3.guiText.text = RuntimeServices.op_Addition("ad\n", (object)this.aiTennisScore).ToString();
                else if (this.aiTennisScore == 50)
                    this.scoreBoardText3.guiText.text = RuntimeServices.op_Addition((object)this.playerTennisScore, "\nad").ToString();
            }
            // Unmuting these sources restores the footstep, ambience and applause sound that the
            // pause muted.
            this.foostepsAudioAI.audio.mute = false;
            this.foostepsAudio.audio.mute = false;
            this.ambienceAudioSource.audio.mute = false;
            this.applauseAudio.audio.mute = false;
            this.applauseAudio2.audio.mute = false;
            UnityEngine.Object.Destroy((UnityEngine.Object)this.backgroundSprite);
            UnityEngine.Object.Destroy((UnityEngine.Object)this.pausedText);
            // These text objects are destroyed only when languageIndex is not 0.
            if (this.languageIndex != 0)
            {
                UnityEngine.Object.Destroy((UnityEngine.Object)this.bounceMarkerText);
                UnityEngine.Object.Destroy((UnityEngine.Object)this.runModeText);
                UnityEngine.Object.Destroy((UnityEngine.Object)this.difficultyText);
                UnityEngine.Object.Destroy((UnityEngine.Object)this.cameraAngleText);
            }
            this.goBackSelected = false;
            // Two frame yields pass before hideAd runs, so the ad is hidden after the resumed
            // screen has been drawn.
            yield return null;
            yield return null;
            this.hideAd();
        }
    }
    public virtual IEnumerator transitionFromCredit()
    {
        // The reset confirmation UI is torn down before the options screen buttons are shown
        // again.
        this.clearText();
        UnityEngine.Object.Destroy((UnityEngine.Object)this.confirmResetText);
        UnityEngine.Object.Destroy((UnityEngine.Object)this.resettingGameWarningText);
        this.resetYesButtonHiRes.SetActiveRecursively(false);
        this.resetNoButtonHiRes.SetActiveRecursively(false);
        this.optionsScreenText.SetActiveRecursively(true);
        this.helpScreenButtonHiRes.SetActiveRecursively(true);
        this.goBackSpriteHiRes.SetActiveRecursively(true);
        this.creditsButtonHiRes.SetActiveRecursively(true);
        this.resetGameButtonHiRes.SetActiveRecursively(true);
        this.prefsButtonHiRes.SetActiveRecursively(true);
        this.optionsButtonsLanguages();
        // resettingGame and resetNoSelected stay set for one second after the options screen
        // returns, and are only then cleared.
        yield return new WaitForSeconds(1f);
        this.resettingGame = false;
        this.resetNoSelected = false;
    }
    public virtual IEnumerator transitionFromReset()
    {
        // resetGame runs before goBack, and both flags stay set for two seconds after.
        this.resetGame();
        this.goBack();
        yield return new WaitForSeconds(2f);
        this.resettingGame = false;
        this.resetYesSelected = false;
    }
    public virtual IEnumerator calculateBallDestination()
    {
        // Any existing marker is removed first through destroyBallMarker, which is started but not
        // awaited.
        this.StartCoroutine_Auto(this.destroyBallMarker());
        if (this.levelLaunched)
        {
            // Both conditions are checked again after the 0.015 s wait, so a level or ball state
            // that changed during it skips the prediction.
            yield return new WaitForSeconds(0.015f);
        }
        if (this.levelLaunched && this.tennisBall1Active)
        {
            float bounceCalculatedX = 0;
            float bounceCalculatedZ = 0;
            float tvelocityX = 0;
            float tvelocityY = 0;
            float finalTimeToBounce = 0;
            float cVelocityX = 0;
            float cVelocityY = 0;
            float cVelocityZ = 0;
            float cScaledVelocityX = 0;
            // gBallYValue acts as the downward acceleration in the flight time formula.
            float gBallYValue = 11.591f;
            cVelocityX = this.tennisBall1.rigidbody.velocity.x;
            cVelocityY = this.tennisBall1.rigidbody.velocity.y;
            cVelocityZ = this.tennisBall1.rigidbody.velocity.z;
            // This is the positive root of y + vy·t − g·t²/2 = 0. For example, vy 5.795 and y 0
            // give 0.5 + √0.25 = 1.0 s, and vy 0 with y 2 give √(4 / 11.591) ≈ 0.59 s.
            finalTimeToBounce = cVelocityY / gBallYValue + Mathf.Sqrt(cVelocityY * cVelocityY / (gBallYValue * gBallYValue) - 2 * -this.tennisBall1Transform.position.y / gBallYValue);
            float expFallOffTime = default(float);
            // Each gravityStartClockCount tick is worth 0.015 s; a count of 10 gives t − 0.15.
            expFallOffTime = finalTimeToBounce - this.gravityStartClockCount * 0.015f;
            // expFallOffTime is capped at finalTimeToBounce; this only takes effect when
            // gravityStartClockCount is negative.
            if (!(expFallOffTime <= finalTimeToBounce)) expFallOffTime = finalTimeToBounce;
            // Every formula below reduces to t − expFallOffTime·gravityForce/divisor, so a larger
            // divisor means a smaller correction. For example, t 1, expFallOffTime 0.85 and
            // gravityForce equal to the divisor give 0.15.
            if (!this.needServeCall)
            {
                // AIpower of 1 or less covers 0 and negative values. Dropshots scale t by 0.8, and
                // lobs that are not defensive scale it by 0.7; neither case applies the gravity
                // correction.
                if (this.AIpower <= 1)
                {
                    if (this.isDropshotAI)
                        finalTimeToBounce = 0.8f * finalTimeToBounce;
                    else if (this.isLobAI && !this.isDefensiveLobAI)
                        finalTimeToBounce = 0.7f * finalTimeToBounce;
                    else if (this.aiSpinSkill == 0)
                    {
                        // Non-topspin and topspin shots use separate divisors; here they are 7.9
                        // and 6.5.
                        if (!this.isTopspinAI)
                            finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 7.9f));
                        if (this.isTopspinAI)
                            finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 6.5f));
                    }
                    else if (this.aiSpinSkill == 1)
                    {
                        if (!this.isTopspinAI)
                            finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 7.9f));
                        if (this.isTopspinAI)
                            finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 6.5f));
                    }
                }
                else if (this.AIpower == 2)
                {
                    if (this.isLobAI && !this.isDefensiveLobAI)
                        finalTimeToBounce = 0.7f * finalTimeToBounce;
                    else if (this.aiSpinSkill == 0)
                    {
                        if (!this.isTopspinAI)
                            finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 7.9f));
                        if (this.isTopspinAI)
                            finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 6.7f));
                    }
                    else if (this.aiSpinSkill == 1)
                    {
                        if (!this.isTopspinAI)
                            finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 7.7f));
                        if (this.isTopspinAI)
                            finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 7.0f));
                    }
                }
                else if (this.AIpower == 3)
                {
                    if (!this.isTopspinAI)
                        finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 7.7f));
                    if (this.isTopspinAI)
                        finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 7.6f));
                }
                else if (this.AIpower == 4)
                {
                    if (!this.isTopspinAI)
                        finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 9.1f));
                    if (this.isTopspinAI)
                        finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 10f));
                }
                else if (this.AIpower == 5)
                {
                    if (!this.isTopspinAI)
                        finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 11f));
                    if (this.isTopspinAI)
                        finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 10.5f));
                }
                else if (this.AIpower == 6)
                {
                    if (!this.isTopspinAI)
                        finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 11.5f));
                    if (this.isTopspinAI)
                        finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 11f));
                }
            }
            else if (this.AIpower == 0)
                finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 13.0f));
            else if (this.AIpower == 1)
                finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 13.0f));
            else if (this.AIpower == 2)
                finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 13f));
            else if (this.AIpower == 3)
                finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 14f));
            else if (this.AIpower == 4)
                finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 15f));
            else if (this.AIpower == 5)
                finalTimeToBounce = 0.5f * finalTimeToBounce + (0.5f * finalTimeToBounce - expFallOffTime * (this.gravityForce / 15.0f));
            // Horizontal motion is taken as constant velocity over t, and the "Y" displacement is
            // actually built from the Z velocity.
            tvelocityX = cVelocityX * finalTimeToBounce;
            tvelocityY = cVelocityZ * finalTimeToBounce;
            // The landing point is the current position plus that displacement.
            bounceCalculatedX = this.tennisBall1Transform.position.x + tvelocityX;
            bounceCalculatedZ = this.tennisBall1Transform.position.z + tvelocityY;
            if (!this.needServeCall)
            {
                // An X value between −60 and −33.2 snaps to −33.2; values outside that band are
                // left unchanged.
                if (!(bounceCalculatedX > -33.2f) && !(bounceCalculatedX < -60f))
                    bounceCalculatedX = -33.2f;
                // A Z value in [−11.7, −11.2] snaps to −11.2 and one in [11.2, 11.7] snaps to
                // 11.2. For example, −11.5 becomes −11.2.
                if (!(bounceCalculatedZ > -11.2f) && !(bounceCalculatedZ < -11.7f))
                    bounceCalculatedZ = -11.2f;
                if (!(bounceCalculatedZ < 11.2f) && !(bounceCalculatedZ > 11.7f))
                    bounceCalculatedZ = 11.2f;
            }
            else if (!(bounceCalculatedX > -18.2f) && !(bounceCalculatedX < -60f))
                bounceCalculatedX = -18.2f;
            // The marker height of 0.01 keeps it just above the ground plane.
            this.ballMarkerPosition = new Vector3(bounceCalculatedX, 0.01f, bounceCalculatedZ);
            // A marker is spawned only when bounceMarkerIndex is 0, but ballMarkerPosition is
            // updated either way.
            if (this.bounceMarkerIndex == 0)
                this.ballMarker = (GameObject)GameObject.Instantiate(Resources.Load("ballMarkerParticle"), this.ballMarkerPosition, Quaternion.Euler(0f, 0f, 0f));
        }
        yield break;
    }
}
