/*
 * Handles what happens around a training drill: the failure screen with a try-again sprite in the
 * current language and Yes/No buttons, the retry path that rebuilds the skill-level balls and
 * restarts whichever drill flag is set, the back button's routing between screens, and the setup
 * of the serve drill. getSkillsSprites builds the skill balls, and restartTraining builds them
 * again with the same code. DestroySkillsSprites tears them down, and all of them live in shared
 * fields of the partial class. On retry, trainingYesFunction calls resetTraining, which hides the
 * failure UI and fades out. restartTraining, when started, waits a quarter second, rebuilds the
 * balls and calls the matching intializePlayer method. The serve drill runs
 * intializePlayerServeTraining, which resets rally state and places both characters, and then
 * calls launchPlayerServeTraining, which turns training on and shows the first target and
 * instructions.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
    /// <summary>
    /// Ends a failed speed drill. It marks the game over, hides all nine speed targets, removes the
    /// drill and tip text objects, and shows a try-again sprite in the current language together
    /// with the Yes and No buttons. Speed timing and trainingOn are switched off only after the
    /// sprite is placed, and the options sprite is hidden while the choice is on screen.
    /// </summary>
    public virtual void speedTrainingFailure()
    {
        gameOver = true;
        // The targets are deactivated rather than destroyed, so the same objects can be switched
        // back on later with SetActiveRecursively(true), as launchPlayerServeTraining does for
        // serveTarget3.
        speedTarget1.SetActiveRecursively(false);
        speedTarget2.SetActiveRecursively(false);
        speedTarget3.SetActiveRecursively(false);
        speedTarget4.SetActiveRecursively(false);
        speedTarget5.SetActiveRecursively(false);
        speedTarget6.SetActiveRecursively(false);
        speedTarget7.SetActiveRecursively(false);
        speedTarget8.SetActiveRecursively(false);
        speedTarget9.SetActiveRecursively(false);
        // These text objects are destroyed, not hidden. Any drill that shows one again must
        // instantiate it anew, as launchPlayerServeTraining does for serveTrainingText.
        GameObject.Destroy(tapTheCourtText);
        GameObject.Destroy(levelUpText);
        GameObject.Destroy(trainingTipText);
        GameObject.Destroy(trainingTipTextB);
        GameObject.Destroy(swipeAtPinsText);
        GameObject.Destroy(curvedSwipeText);
        GameObject.Destroy(serveTrainingText);
        GameObject.Destroy(keepBallInText);
        clearText();
        // There is one branch for each language index from 0 to 4. Each loads a differently named
        // try-again prefab from Resources but gives it the same scale and position. Any other
        // languageIndex matches no branch, and no sprite is created.
        if (languageIndex == 0)
        {
            tryAgainSprite = (GameObject) GameObject.Instantiate(Resources.Load("tryAgainSprite"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            // The scale follows the screen width: at screenWidth 1000 both axes are 1.1, and at
            // 2000 they are 2.2. The z scale stays 1.
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            // This overwrites the position passed to Instantiate. x is screenAspectFactor × 0.001
            // × screenWidth, which is 1 for factor 1 at width 1000. y sits 0.35 × screenWidth
            // above the GUI camera's y, which is 350 at width 1000, and z is 5.
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if (languageIndex == 1)
        {
            // Japanese, Korean and Chinese move messageToUser to 0 across and 100 up, each divided
            // by the matching resolution factor, and empty its text, so it shows nothing beside
            // the sprite.
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (100) / resolutionFactorHeight);
            messageToUser.guiText.text = "".ToString();
            tryAgainSprite = (GameObject) GameObject.Instantiate(Resources.Load("tryAgainSpriteJapanese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if (languageIndex == 2)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (100) / resolutionFactorHeight);
            messageToUser.guiText.text = "".ToString();
            tryAgainSprite = (GameObject) GameObject.Instantiate(Resources.Load("tryAgainSpriteKorean"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if (languageIndex == 3)
        {
            // French, like English, leaves messageToUser as it is and only changes the prefab
            // name.
            tryAgainSprite = (GameObject) GameObject.Instantiate(Resources.Load("tryAgainSpriteFrench"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if (languageIndex == 4)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (100) / resolutionFactorHeight);
            messageToUser.guiText.text = "".ToString();
            tryAgainSprite = (GameObject) GameObject.Instantiate(Resources.Load("tryAgainSpriteChinese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        // trainingOn is cleared here and is set true again only when a drill launches, as in
        // launchPlayerServeTraining.
        speedTimerEnabled = false;
        trainingOn = false;
        // resetTraining only deactivates these buttons, so each failure switches the same objects
        // back on. trainingFailedButtonLanguages then turns on one label, and that label stays
        // until a restart runs resetTrainingFailedButtonLanguages.
        trainingNoButtonHiRes.SetActiveRecursively(true);
        trainingYesButtonHiRes.SetActiveRecursively(true);
        optionsSpriteHiRes.SetActiveRecursively(false);
        trainingFailedButtonLanguages();
    }

    /// <summary>
    /// Hides the camera and options sprites, clears trainingOn and hands control to
    /// transitionManager with transitionIndex 1003. The index is set before StartCoroutine because
    /// Unity runs a coroutine's body, up to its first yield, inside that call, so the value must
    /// already be in place.
    /// </summary>
    public virtual void trainingNoFunction()
    {
        cameraSpriteHiRes.SetActiveRecursively(false);
        optionsSpriteHiRes.SetActiveRecursively(false);
        transitionIndex = 1003;
        trainingOn = false;
        StartCoroutine(transitionManager());
    }

    /// <summary>
    /// A retry is exactly resetTraining; no other state is set here.
    /// </summary>
    public virtual void trainingYesFunction()
    {
        resetTraining();
    }

    /// <summary>
    /// Starts a retry. It raises resettingTraining, hides the camera, options, Yes and No sprites,
    /// destroys the try-again sprite and fades out. The flag is set first, so it is already true
    /// while fadeOut runs.
    /// </summary>
    public virtual void resetTraining()
    {
        resettingTraining = true;
        cameraSpriteHiRes.SetActiveRecursively(false);
        optionsSpriteHiRes.SetActiveRecursively(false);
        trainingNoButtonHiRes.SetActiveRecursively(false);
        trainingYesButtonHiRes.SetActiveRecursively(false);
        // The sprite is destroyed rather than hidden, because speedTrainingFailure instantiates a
        // new one on every failure.
        GameObject.Destroy(tryAgainSprite);
        // Asks Unity to release assets that no object references any more, such as prefabs that
        // Resources.Load brought in for UI that has now been removed.
        Resources.UnloadUnusedAssets();
        fadeOut();
    }

    /// <summary>
    /// Coroutine used for a retry. After a 0.25 second wait it rebuilds the ten skill balls with
    /// the same steps as getSkillsSprites, starts the drill whose flag is set, and then resets the
    /// failure button labels. The balls are created fresh and assigned over the existing fields.
    /// </summary>
    public virtual IEnumerator restartTraining()
    {
        yield return new WaitForSeconds(0.25f);
        // Each skill level chooses the prefabs for two balls: level 0 gives off and off, level 1
        // gives on and off, and level 2 gives on and on. Only levels 0, 1 and 2 have a branch.
        if (playerSpeedSkill == 0)
        {
            speedSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            speedSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            // Below tier 6 the second ball is deactivated, so only one ball shows for each skill.
            // From tiersIndex 6 upward both balls stay active.
            if (tiersIndex < 6)
            {
                speedSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerSpeedSkill == 1)
        {
            speedSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            speedSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                speedSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerSpeedSkill == 2)
        {
            speedSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            speedSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                speedSkillSprite2.SetActiveRecursively(false);
            }
        }
        // Both balls are scaled to 0.5 × screenWidth / 1000, which is 0.5 at width 1000, and lined
        // up to the right of the speed button. With screenAspectFactor 1 and width 1000, the first
        // sits 700 units right of the button and the second 960, so they are 260 apart. The
        // button's world position is used as the ball's localPosition. This holds because
        // instantiated objects without a parent have equal local and world positions.
        speedSkillSprite1.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        speedSkillSprite1.transform.localPosition = speedTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.7f * screenWidth, 0, 0);
        speedSkillSprite2.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        speedSkillSprite2.transform.localPosition = speedTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.96f * screenWidth, 0, 0);
        // The serve balls use the same three-level choice and tier rule, this time driven by
        // playerServeSkill.
        if (playerServeSkill == 0)
        {
            serveSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            serveSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                serveSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerServeSkill == 1)
        {
            serveSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            serveSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                serveSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerServeSkill == 2)
        {
            serveSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            serveSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                serveSkillSprite2.SetActiveRecursively(false);
            }
        }
        // The serve balls reuse the speed layout: 0.7 and 0.96 × screenAspectFactor × screenWidth
        // to the right of serveTrainingHiRes.
        serveSkillSprite1.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        serveSkillSprite1.transform.localPosition = serveTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.7f * screenWidth, 0, 0);
        serveSkillSprite2.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        serveSkillSprite2.transform.localPosition = serveTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.96f * screenWidth, 0, 0);
        // The power balls follow playerPowerSkill and are placed beside powerTrainingHiRes with
        // the same offsets.
        if (playerPowerSkill == 0)
        {
            powerSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            powerSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                powerSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerPowerSkill == 1)
        {
            powerSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            powerSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                powerSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerPowerSkill == 2)
        {
            powerSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            powerSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                powerSkillSprite2.SetActiveRecursively(false);
            }
        }
        powerSkillSprite1.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        powerSkillSprite1.transform.localPosition = powerTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.7f * screenWidth, 0, 0);
        powerSkillSprite2.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        powerSkillSprite2.transform.localPosition = powerTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.96f * screenWidth, 0, 0);
        // playerSpinSkill drives the topspin balls, which sit beside topspinTrainingHiRes.
        if (playerSpinSkill == 0)
        {
            topspinSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            topspinSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                topspinSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerSpinSkill == 1)
        {
            topspinSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            topspinSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                topspinSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerSpinSkill == 2)
        {
            topspinSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            topspinSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                topspinSkillSprite2.SetActiveRecursively(false);
            }
        }
        topspinSkillSprite1.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        topspinSkillSprite1.transform.localPosition = topspinTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.7f * screenWidth, 0, 0);
        topspinSkillSprite2.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        topspinSkillSprite2.transform.localPosition = topspinTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.96f * screenWidth, 0, 0);
        // The accuracy balls follow playerAccuracySkill. This is the last of the five skills, so
        // all ten ball fields are set once the matching levels fall in 0 to 2.
        if (playerAccuracySkill == 0)
        {
            accuracySkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            accuracySkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                accuracySkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerAccuracySkill == 1)
        {
            accuracySkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            accuracySkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                accuracySkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerAccuracySkill == 2)
        {
            accuracySkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            accuracySkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                accuracySkillSprite2.SetActiveRecursively(false);
            }
        }
        accuracySkillSprite1.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        accuracySkillSprite1.transform.localPosition = accuracyTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.7f * screenWidth, 0, 0);
        accuracySkillSprite2.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        accuracySkillSprite2.transform.localPosition = accuracyTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.96f * screenWidth, 0, 0);
        // Only the first drill flag that is set gets a drill, checked in the order speed, serve,
        // power, spin, accuracy. If none is set, no drill starts, but the label reset below still
        // runs.
        if (isSpeedTraining)
        {
            intializePlayerSpeedTraining();
        }
        else if (isServeTraining)
        {
            intializePlayerServeTraining();
        }
        else if (isPowerTraining)
        {
            intializePlayerPowerTraining();
        }
        else if (isSpinTraining)
        {
            intializePlayerSpinTraining();
        }
        else if (isAccuracyTraining)
        {
            intializePlayerAccuracyTraining();
        }
        // Hides the one Yes/No button label trainingFailedButtonLanguages left on, now that the
        // drill has restarted.
        resetTrainingFailedButtonLanguages();
    }

    /// <summary>
    /// Routes the back button according to the current screen flag. Without pause, the first
    /// matching flag in the listed order decides, and each branch returns at once, so later flags
    /// are not checked. If no flag matches, nothing happens. During pause, goBack runs in both
    /// cases, and the back sprite is hidden only when instructions are not showing.
    /// </summary>
    public virtual void goBackOnce()
    {
        // pauseSelected is tested first, so while paused none of the screen flags below are
        // consulted.
        if (pauseSelected == false)
        {
            // Leaving the training page goes back to career home, not through goBack. The skill
            // icons and the page's buttons and labels go first because loadCareerHomeResources
            // builds that screen from scratch.
            if (isTrainingPage)
            {
                // transitionIndex is reset to 0 and the skill balls and particles are destroyed
                // before the career home is loaded.
                transitionIndex = 0;
                DestroySkillsSprites();
                Destroy(selectSkillText);
                Destroy(trainingCreditsText);
                // The five skill buttons and the train and back sprites are deactivated, not
                // destroyed. Their transforms therefore remain, and getSkillsSprites reads
                // positions from them.
                speedTrainingHiRes.SetActiveRecursively(false);
                powerTrainingHiRes.SetActiveRecursively(false);
                topspinTrainingHiRes.SetActiveRecursively(false);
                serveTrainingHiRes.SetActiveRecursively(false);
                accuracyTrainingHiRes.SetActiveRecursively(false);
                trainButtonHiRes.SetActiveRecursively(false);
                goBackSpriteHiRes.SetActiveRecursively(false);
                // trainingRequested and isTraining are cleared together with comingFromTraining
                // below, so no training flag stays set for the career home.
                trainingRequested = false;
                isTraining = false;
                // Back passes no transitionManagerHandoff, so the flag a drill left is cleared
                // here, or the career home would build the training page again.
                comingFromTraining = false;
                // isTrainingPage is cleared only after this call. The part of
                // loadCareerHomeResources that runs before its first yield therefore still sees
                // the training page flag as true.
                StartCoroutine(loadCareerHomeResources());
                isTrainingPage = false;
                return;
            }
            else if (isCareerHome)
            {
                // The back sprite is hidden before goBack. isCareerHome is cleared only after
                // goBack returns, so goBack still sees it set.
                goBackSpriteHiRes.SetActiveRecursively(false);
                goBack();
                isCareerHome = false;
                return;
            }
            else if (isTournament)
            {
                // This uses the same order as career home: goBack runs while isTournament is still
                // true, and the flag is cleared afterwards.
                goBackSpriteHiRes.SetActiveRecursively(false);
                goBack();
                isTournament = false;
                return;
            }
            else if (isInstantPlay)
            {
                // Instant play, options, both help screens, credits, game preferences, the pro
                // shop and language select only hide the back sprite and call goBack. Their own
                // flags are not changed in this method.
                goBackSpriteHiRes.SetActiveRecursively(false);
                goBack();
                return;
            }
            else if (isOptionsScreen)
            {
                goBackSpriteHiRes.SetActiveRecursively(false);
                goBack();
                return;
            }
            else if (isHelpScreen)
            {
                goBackSpriteHiRes.SetActiveRecursively(false);
                goBack();
                return;
            }
            else if (isHelpScreen2)
            {
                goBackSpriteHiRes.SetActiveRecursively(false);
                goBack();
                return;
            }
            else if (isCreditsScreen)
            {
                goBackSpriteHiRes.SetActiveRecursively(false);
                goBack();
                return;
            }
            else if (isGamePrefs)
            {
                goBackSpriteHiRes.SetActiveRecursively(false);
                goBack();
                return;
            }
            else if (isProShop)
            {
                goBackSpriteHiRes.SetActiveRecursively(false);
                goBack();
                return;
            }
            else if (languageSelectSelected)
            {
                goBackSpriteHiRes.SetActiveRecursively(false);
                goBack();
                return;
            }
        }
        else if (pauseSelected == true)
        {
            if (isInstructions == false)
            {
                // Outside the instructions, the back sprite is hidden before goBack. This branch
                // does not return early, but the return after the pause block gives the same
                // result.
                goBackSpriteHiRes.SetActiveRecursively(false);
                goBack();
            }
            else if (isInstructions == true)
            {
                // With instructions open, goBack runs without the back sprite being hidden here.
                goBack();
                return;
            }
        }
        return;
    }

    /// <summary>
    /// Builds the ten skill-level balls beside the five training buttons from the player's current
    /// skill levels and tier. New objects are created on every call, and the fields keep only the
    /// latest ones. DestroySkillsSprites is the matching teardown, and goBackOnce calls it when
    /// leaving the training page.
    /// </summary>
    public virtual void getSkillsSprites()
    {
        // For example, playerSpeedSkill 1 at tiersIndex 3 gives one on ball with its off partner
        // hidden. At tiersIndex 6 the off ball stays visible too.
        if (playerSpeedSkill == 0)
        {
            speedSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            speedSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                speedSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerSpeedSkill == 1)
        {
            speedSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            speedSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                speedSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerSpeedSkill == 2)
        {
            speedSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            speedSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                speedSkillSprite2.SetActiveRecursively(false);
            }
        }
        // The positions come from speedTrainingHiRes, so that button must already be placed when
        // this runs. At screenAspectFactor 1 and width 1000 the balls sit 700 and 960 units to its
        // right.
        speedSkillSprite1.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        speedSkillSprite1.transform.localPosition = speedTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.7f * screenWidth, 0, 0);
        speedSkillSprite2.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        speedSkillSprite2.transform.localPosition = speedTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.96f * screenWidth, 0, 0);
        // The serve balls follow the same rules, beside serveTrainingHiRes.
        if (playerServeSkill == 0)
        {
            serveSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            serveSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                serveSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerServeSkill == 1)
        {
            serveSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            serveSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                serveSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerServeSkill == 2)
        {
            serveSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            serveSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                serveSkillSprite2.SetActiveRecursively(false);
            }
        }
        serveSkillSprite1.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        serveSkillSprite1.transform.localPosition = serveTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.7f * screenWidth, 0, 0);
        serveSkillSprite2.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        serveSkillSprite2.transform.localPosition = serveTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.96f * screenWidth, 0, 0);
        // The power balls follow the same rules, beside powerTrainingHiRes.
        if (playerPowerSkill == 0)
        {
            powerSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            powerSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                powerSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerPowerSkill == 1)
        {
            powerSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            powerSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                powerSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerPowerSkill == 2)
        {
            powerSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            powerSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                powerSkillSprite2.SetActiveRecursively(false);
            }
        }
        powerSkillSprite1.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        powerSkillSprite1.transform.localPosition = powerTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.7f * screenWidth, 0, 0);
        powerSkillSprite2.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        powerSkillSprite2.transform.localPosition = powerTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.96f * screenWidth, 0, 0);
        // playerSpinSkill sets the topspin balls placed beside topspinTrainingHiRes.
        if (playerSpinSkill == 0)
        {
            topspinSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            topspinSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                topspinSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerSpinSkill == 1)
        {
            topspinSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            topspinSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                topspinSkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerSpinSkill == 2)
        {
            topspinSkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            topspinSkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                topspinSkillSprite2.SetActiveRecursively(false);
            }
        }
        topspinSkillSprite1.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        topspinSkillSprite1.transform.localPosition = topspinTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.7f * screenWidth, 0, 0);
        topspinSkillSprite2.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        topspinSkillSprite2.transform.localPosition = topspinTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.96f * screenWidth, 0, 0);
        // The accuracy balls come last, beside accuracyTrainingHiRes.
        if (playerAccuracySkill == 0)
        {
            accuracySkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            accuracySkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                accuracySkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerAccuracySkill == 1)
        {
            accuracySkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            accuracySkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOffPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                accuracySkillSprite2.SetActiveRecursively(false);
            }
        }
        else if (playerAccuracySkill == 2)
        {
            accuracySkillSprite1 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            accuracySkillSprite2 = (GameObject) GameObject.Instantiate(Resources.Load("tennisBallSpriteOnPrefab"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            if (tiersIndex < 6)
            {
                accuracySkillSprite2.SetActiveRecursively(false);
            }
        }
        accuracySkillSprite1.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        accuracySkillSprite1.transform.localPosition = accuracyTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.7f * screenWidth, 0, 0);
        accuracySkillSprite2.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        accuracySkillSprite2.transform.localPosition = accuracyTrainingHiRes.transform.position + new Vector3(screenAspectFactor * 0.96f * screenWidth, 0, 0);
    }

    /// <summary>
    /// Destroys all ten skill balls plus the credit and repeat particles, then asks Resources to
    /// release assets that nothing uses any more. The fields still hold the destroyed objects, so
    /// getSkillsSprites or restartTraining must fill them again before they are placed.
    /// </summary>
    public virtual void DestroySkillsSprites()
    {
        GameObject.Destroy(speedSkillSprite1);
        GameObject.Destroy(speedSkillSprite2);
        GameObject.Destroy(serveSkillSprite1);
        GameObject.Destroy(serveSkillSprite2);
        GameObject.Destroy(powerSkillSprite1);
        GameObject.Destroy(powerSkillSprite2);
        GameObject.Destroy(topspinSkillSprite1);
        GameObject.Destroy(topspinSkillSprite2);
        GameObject.Destroy(accuracySkillSprite1);
        GameObject.Destroy(accuracySkillSprite2);
        GameObject.Destroy(creditParticle);
        GameObject.Destroy(repeatParticle);
        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// Puts the serve drill into its starting state and then launches it. Every stroke, bounce,
    /// reach and shot-type flag for player and AI is reset, so nothing from an earlier point
    /// carries into the first serve. Both characters are placed and turned, the landing markers and
    /// targets are moved onto them, and the timers are cleared.
    /// </summary>
    public virtual void intializePlayerServeTraining()
    {
        // Reactivates the options sprite that speedTrainingFailure and resetTraining hide.
        optionsSpriteHiRes.SetActiveRecursively(true);
        // trainingOn stays false throughout this reset and becomes true only in
        // launchPlayerServeTraining.
        trainingSuccess = false;
        trainingOn = false;
        pointEnded = false;
        playerOverhead = false;
        destroyBallTimer = 0;
        startDestroyBallTimer = false;
        forceDestroyBall = false;
        serveCalledOut = false;
        serveIn = false;
        needServeCall = false;
        playerLostPoint = false;
        doubleCheckedStroke = false;
        doubleCheckedStrokeAI = false;
        aiDidntReach = false;
        aiMovementOverride = false;
        aiStretched = false;
        playerDidntReach = false;
        playerMovementOverride = false;
        playerStretched = false;
        aiHaveStrategy = false;
        is2Fingers = false;
        isSlice = false;
        isLob = false;
        isDropshot = false;
        isSliceAI = false;
        isTopspinAI = false;
        isLobAI = false;
        isDropshotAI = false;
        playerPositionsIndex = 0;
        windingUp = false;
        netCord = false;
        netHit = false;
        served = false;
        // The player cross-fades into the serve idle animation over 0.2 seconds, stopping all
        // other animations on that target.
        animationTarget.CrossFade("serveIdle", 0.2f, PlayMode.StopAll);
        // The AI is placed at y -200, far below the player's 0.1. The player stands at x -34.6,
        // and the tap plane sits 0.4 above the player at the same x and z.
        simpleAItransform.position = new Vector3(34, -200, 8.6f);
        playerCharacterTransform.position = new Vector3(-34.6f, 0.1f, -2.6f);
        tapPlaneTransform.position = new Vector3(-34.6f, 0.5f, -2.6f);
        serveMode = true;
        // The Euler angles are copied out, changed and written back, because the property returns
        // a Vector3 struct by value. The player faces 90 degrees about y and the AI 270, so they
        // face opposite ways.
        Vector3 playerAngles = playerCharacterTransform.localEulerAngles;
        playerAngles.y = 90;
        playerCharacterTransform.localEulerAngles = playerAngles;
        Vector3 aiAngles = simpleAItransform.localEulerAngles;
        aiAngles.y = 270;
        simpleAItransform.localEulerAngles = aiAngles;
        tossed = false;
        aiReturning = false;
        ballBounced = false;
        playerBallBounced = false;
        aiBallBounced = false;
        // The racquet's position and rotation are set in the player's local space, so they follow
        // the character placed above.
        playerRacquetTransform.localPosition = new Vector3(0.282f, -0.286f, 0.141f);
        playerRacquetTransform.localEulerAngles = new Vector3(2.72f, 169.7f, 99.5f);
        aiDistanceFromBall = 1000;
        playerDistanceFromBall = 1000;
        aiMovementIndex = 0;
        // aiIdleAfterStroke runs first. The AI animation is stopped only if a racquet prep was in
        // progress, and aiRacquetPrepped is cleared either way.
        aiIdleAfterStroke();
        if (aiRacquetPrepped)
        {
            animationTargetAI.Stop();
        }
        aiRacquetPrepped = false;
        aiWalk.layer = 0;
        aiStrutWalk.layer = 0;
        aiStrutWalk.layer = 0;
        // countQueues grows by one on every serve-drill setup, and it is not reset here.
        countQueues = countQueues + 1;
        aiRunPrep.speed = 0.885f;
        resetAIstrokes();
        resetPlayerStrokes();
        // The stroke-complete flags are cleared after resetAIstrokes and resetPlayerStrokes have
        // run.
        aiStrokeComplete = false;
        playerStrokeComplete = false;
        // The player's landing marker and coarse move target start 0.5 above the player, and the
        // court tap location sits at the player. The AI's landing marker starts 0.5 above the AI,
        // and the AI's coarse target copies that marker, so the marker must be set first.
        playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
        playerCoarseMoveTarget = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
        courtTapLocation = playerCharacterTransform.position;
        ballLandingTransform.position = simpleAItransform.position + new Vector3(0, 0.5f, 0);
        aiCoarseMoveTarget = ballLandingTransform.position;
        clearText();
        // numTargets goes back to 0, the speed timer is off at 0, and the countdown is set to 100
        // without being started.
        numTargets = 0;
        speedTimerEnabled = false;
        speedTimer = 0;
        countdown = 100;
        countdownToStart = false;
        // Called last, so the launch works on the fully reset state.
        launchPlayerServeTraining();
    }

    /// <summary>
    /// Turns the serve drill on with nine serves and target 3 as the first target, shows
    /// instructions in the current language, and then clears gameOver. English and French write the
    /// instructions into messageToUser2. Japanese, Korean and Chinese blank messageToUser2 and
    /// instantiate a localized text prefab instead, each with its own height and scale.
    /// </summary>
    public virtual void launchPlayerServeTraining()
    {
        // The bounce flags are cleared here as well, so a launch resets them whichever caller it
        // comes from.
        playerBallBounced = false;
        aiBallBounced = false;
        trainingOn = true;
        // Only serveTarget3 is switched on here, and currentTarget is set to match it.
        numServes = 9;
        serveTarget3.SetActiveRecursively(true);
        currentTarget = 3;
        // English puts two lines into messageToUser2 at -25 across and 130 up, each divided by its
        // resolution factor. No prefab is made.
        if (languageIndex == 0)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(-25 / resolutionFactorWidth, (130) / resolutionFactorHeight);
            messageToUser2.guiText.text = "Tap for ball toss. Swipe at full bar. \nTry to hit target.".ToString();
        }
        else if (languageIndex == 1)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(-25 / resolutionFactorWidth, (130) / resolutionFactorHeight);
            messageToUser2.guiText.text = "".ToString();
            // The Japanese prefab goes 0.11 × screenAspectFactor × screenWidth left of the GUI
            // camera and 0.94 × screenWidth above it, which is 940 at width 1000, at scale 0.45.
            // Korean and Chinese use a height of 0.86 with scales of 0.5 and 0.55.
            serveTrainingText = (GameObject) GameObject.Instantiate(Resources.Load("serveTrainingTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.94f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
            serveTrainingText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 2)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(-25 / resolutionFactorWidth, (130) / resolutionFactorHeight);
            messageToUser2.guiText.text = "".ToString();
            serveTrainingText = (GameObject) GameObject.Instantiate(Resources.Load("serveTrainingTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.86f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
            serveTrainingText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 3)
        {
            // The French text runs to four lines. Its line spacing is set to 0.5 and its offset
            // raised to 138, against the 130 the other languages use.
            messageToUser2.guiText.lineSpacing = 0.5f;
            messageToUser2.guiText.pixelOffset = new Vector2(-25 / resolutionFactorWidth, (138) / resolutionFactorHeight);
            messageToUser2.guiText.text = "Appuyez pour lancer la balle. \nFrappez a toute volee \navec la barre au max. \nEssayez d'atteindre la cible.".ToString();
        }
        else if (languageIndex == 4)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(-25 / resolutionFactorWidth, (130) / resolutionFactorHeight);
            messageToUser2.guiText.text = "".ToString();
            serveTrainingText = (GameObject) GameObject.Instantiate(Resources.Load("serveTrainingTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.86f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
            serveTrainingText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
        }
        // gameOver is cleared only at the very end of setup. speedTrainingFailure is one place
        // that sets it.
        gameOver = false;
    }
}
