/*
 * Runs the ends of the accuracy drill, shows and removes the game logo, plays the change-of-ends
 * break and fades the court out and in. accuracyTrainingSuccess and changeOver1 are coroutines
 * that set shared state first and then pause with WaitForSeconds before they go on. The other
 * routines act within the call. Every on-screen message is picked by languageIndex 0 to 4. Some
 * languages write a GUIText string; the others instantiate a prefab from Resources. Flags such as
 * gameOver, trainingOn, levelLaunched, changingSides and modelsAreRotated carry state to the rest
 * of mainScreenController.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour
{
    public virtual IEnumerator accuracyTrainingSuccess()
    {
        // Runs within the StartCoroutine call up to the first yield, so the flags and the save
        // below take effect at once; the level-up message then stays up for about three seconds of
        // waits before trainingNoFunction.
        optionsSpriteHiRes.SetActiveRecursively(false);
        playerIdleAnimation = true;
        gameOver = true;
        pointOn = false;
        pointEnded = true;
        trainingSuccess = true;
        // Sets the accuracy skill before saveGame so the saved data holds the drill as passed.
        playerAccuracySkill = 1;
        saveGame();
        // The pitch and volume are set on the source before PlayOneShot because the one-shot clip
        // plays with the source's settings.
        audio.pitch = 1.1f;
        audio.volume = 0.9f;
        audio.PlayOneShot (Resources.Load("success_playful_22") as AudioClip);
        // Drill texts left from earlier prompts are destroyed first, and levelUpText among them,
        // so a new level-up prefab below never sits on top of an old one.
        Destroy (tapTheCourtText);
        Destroy (levelUpText);
        Destroy (trainingTipText);
        Destroy (trainingTipTextB);
        Destroy (swipeAtPinsText);
        Destroy (curvedSwipeText);
        Destroy (serveTrainingText);
        Destroy (keepBallInText);
        clearText();
        // Only indices 0 to 4 show a message; any other value leaves messageToUser as clearText
        // left it and creates no prefab.
        if(languageIndex == 0)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = new System.String ("Level Up!".ToCharArray());
        }
        else if(languageIndex == 1)
        {    
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = new System.String (("").ToCharArray());
            // The Instantiate position is relative to the GUI camera and scales with screen width;
            // at screenWidth 1000 it sits 800 units above the camera, with a scale of 0.45.
            levelUpText = Instantiate (Resources.Load("levelUpTextJapanese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.8f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
            levelUpText.transform.localScale=new Vector3(0.45f * screenWidth/1000, 0.45f * screenWidth/1000, 1);
        }
        else if(languageIndex == 2)
        {    
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = new System.String (("").ToCharArray());
            levelUpText = Instantiate (Resources.Load("levelUpTextKorean"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.8f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
            // Each language has its own scale for its prefab: 0.45, 0.6 and 0.65 of
            // screenWidth/1000 for indices 1, 2 and 4.
            levelUpText.transform.localScale=new Vector3(0.6f * screenWidth/1000, 0.6f * screenWidth/1000, 1);
        }
        else if(languageIndex == 3)
        {    
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = new System.String ("Passez au niveau superieur!".ToCharArray());
        }
        else if(languageIndex == 4)
        {    
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = new System.String (("").ToCharArray());
            levelUpText = Instantiate (Resources.Load("levelUpTextChinese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.8f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
            levelUpText.transform.localScale=new Vector3(0.65f * screenWidth/1000, 0.65f * screenWidth/1000, 1);
        }
        // Stops the speed timer so nothing timed runs while the success sequence plays.
        speedTimerEnabled = false;
        // Puts the level-up state on layer 2 at 0.8 speed and rewinds it to its start before the
        // cross-fade below.
        playerLevelUp.layer = 2; 
        playerLevelUp.speed = 0.8f;
        playerLevelUp.time = 0;
        // Cross-fades over 0.4 seconds with StopAll, so other animations on animationTarget are
        // stopped.
        animationTarget.CrossFade("rallying_1",0.4f,PlayMode.StopAll);
        yield return new WaitForSeconds (1);
        audio.pitch = 1.1f;
        // The second clip plays at the same pitch but at volume 0.4, under the 0.9 used for the
        // first.
        audio.volume = 0.4f;
        audio.PlayOneShot (Resources.Load("yeah") as AudioClip);
        yield return new WaitForSeconds (1);
        // Clears the idle flag set at the top after two seconds; after one more second
        // trainingNoFunction takes over.
        playerIdleAnimation=false;
        yield return new WaitForSeconds(1.0f);
        trainingNoFunction();
    }
    
    public virtual void accuracyTrainingFailure()
    {
        // Unlike the success path, this routine runs at once with no waits, and it leaves
        // trainingOn false and the yes/no buttons showing so the player can answer.
        clearText();
        gameOver = true;
        trainingOn = false;
        trainingNoButtonHiRes.SetActiveRecursively(true);
        trainingYesButtonHiRes.SetActiveRecursively(true);
        optionsSpriteHiRes.SetActiveRecursively(false);
        Destroy (tapTheCourtText);
        Destroy (levelUpText);
        Destroy (trainingTipText);
        Destroy (trainingTipTextB);
        Destroy (swipeAtPinsText);
        Destroy (curvedSwipeText);
        Destroy (serveTrainingText);
        Destroy (keepBallInText);
        // For each language the sprite is created at a fixed point and then scaled and moved to
        // screen-relative values. At screenWidth 800 the scale is 0.88 and y is the camera's y
        // plus 280.
        if(languageIndex == 0)
        {
            tryAgainSprite = Instantiate (Resources.Load("tryAgainSprite"), new Vector3 (0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            tryAgainSprite.transform.localScale=new Vector3(1.1f * screenWidth/1000, 1.1f * screenWidth/1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3 (screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if(languageIndex == 1)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = new System.String (("").ToCharArray());
            tryAgainSprite = Instantiate (Resources.Load("tryAgainSpriteJapanese"), new Vector3 (0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            tryAgainSprite.transform.localScale=new Vector3(1.1f * screenWidth/1000, 1.1f * screenWidth/1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3 (screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if(languageIndex == 2)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = new System.String (("").ToCharArray());
            tryAgainSprite = Instantiate (Resources.Load("tryAgainSpriteKorean"), new Vector3 (0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            tryAgainSprite.transform.localScale=new Vector3(1.1f * screenWidth/1000, 1.1f * screenWidth/1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3 (screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if(languageIndex == 3)
        {
            // The French branch, like the English one, leaves messageToUser untouched and relies
            // on the sprite alone.
            tryAgainSprite = Instantiate (Resources.Load("tryAgainSpriteFrench"), new Vector3 (0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            tryAgainSprite.transform.localScale=new Vector3(1.1f * screenWidth/1000, 1.1f * screenWidth/1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3 (screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if(languageIndex == 4)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = new System.String (("").ToCharArray());
            tryAgainSprite = Instantiate (Resources.Load("tryAgainSpriteChinese"), new Vector3 (0, 150, 70), Quaternion.Euler(0, 0, 0)) as GameObject;
            tryAgainSprite.transform.localScale=new Vector3(1.1f * screenWidth/1000, 1.1f * screenWidth/1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3 (screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        speedTimerEnabled = false;
        trainingOn = false;
        trainingNoButtonHiRes.SetActiveRecursively(true);
        trainingYesButtonHiRes.SetActiveRecursively(true);
        optionsSpriteHiRes.SetActiveRecursively(false);
        // Called last, after the buttons are active and the sprite is placed.
        trainingFailedButtonLanguages();

    }
    
    public virtual IEnumerator instanceLogo()
    {
        // The Instantiate position is replaced on the next line by a camera-relative one.
        logo = Instantiate (Resources.Load("crossCourtLogo"), new Vector3 (0, 180, 50), Quaternion.Euler(0, 0, 0)) as GameObject;
        logo.transform.localPosition = new Vector3 (screenAspectFactor * -0.4f * screenWidth, GUIcamera.transform.localPosition.y + 0.85f * screenHeight, 10);
        // Scales from screenAverage, not screenWidth, and unevenly: 1.6 across and 1.4 up, so at
        // screenAverage 1000 the logo is 1.6 by 1.4.
        logo.transform.localScale=new Vector3(1.6f * screenAverage/1000, 1.4f * screenAverage/1000, 1);
        // All the work is done before this yield, so starting the coroutine places the logo in the
        // same frame.
        yield return null;
    }

    public virtual IEnumerator destroyLogo()
    {
        Destroy (logo);
        // Asks Unity to free assets loaded through Resources that no object still references.
        Resources.UnloadUnusedAssets();
        yield return null;
    }
    
    public virtual void changeOver()
    {
        // Brings the ad in and starts darkening the court. The break itself, with its timed waits,
        // is run by changeOver1.
        bringInAd();
        fadeOut();
    }

    //this function creates and removes the change over ad
    public virtual IEnumerator changeOver1()
    {
        // The change-over banner and the reset of the players below only apply when a level is
        // running.
        if(levelLaunched)
        {
            GameObject changeOverGO = null;
            if(languageIndex == 0)
                changeOverGO = Instantiate (Resources.Load("changeOverMessage"), new Vector3 (0, GUIcamera.transform.localPosition.y + 30, 20), Quaternion.Euler(0, 0, 0)) as GameObject;
            else if(languageIndex == 1)
                changeOverGO = Instantiate (Resources.Load("changeOverMessageJapanese"), new Vector3 (0, GUIcamera.transform.localPosition.y + 30, 20), Quaternion.Euler(0, 0, 0)) as GameObject;
            else if(languageIndex == 2)
                changeOverGO = Instantiate (Resources.Load("changeOverMessageKorean"), new Vector3 (0, GUIcamera.transform.localPosition.y + 28, 20), Quaternion.Euler(0, 0, 0)) as GameObject;
            else if(languageIndex == 3)
                changeOverGO = Instantiate (Resources.Load("changeOverMessageFrench"), new Vector3 (0, GUIcamera.transform.localPosition.y + 30, 20), Quaternion.Euler(0, 0, 0)) as GameObject;
            else if(languageIndex == 4)
                changeOverGO = Instantiate (Resources.Load("changeOverMessageChinese"), new Vector3 (0, GUIcamera.transform.localPosition.y + 28, 20), Quaternion.Euler(0, 0, 0)) as GameObject;
            // The null check covers an index outside 0 to 4 and a load that does not give a
            // GameObject.
            if(changeOverGO != null)
            {
                // The scale and position set here replace the Instantiate position. At screenWidth
                // 1000 the banner is 900 units above the camera at a scale of 1.01.
                changeOverGO.transform.localScale=new Vector3(1.01f * screenWidth/1000, 1.01f * screenWidth/1000, 1);
                changeOverGO.transform.localPosition = new Vector3 (0, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 5);
            }
        }
        // The options sprite stays hidden through the break and is shown again near the end.
        optionsSpriteHiRes.SetActiveRecursively(false);
        // Only players without the full game see the upgrade pitch, and their break lasts 5
        // seconds instead of 3.
        if(fullGameUnlocked == false)
        {
            if(languageIndex == 0)
            {
                textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
                textBoxText.guiText.text = new System.String ("Upgrade today!\n\n\n-Unlock All\n-No Ads\n\n\nVisit the pro shop!".ToCharArray());
            }
            else if(languageIndex == 1)
            {
                textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
                textBoxText.guiText.text = new System.String (("").ToCharArray());
                // The four prefab lines step down the screen at 0.6, 0.35, 0.11 and -0.13 of
                // screenWidth from the camera; at screenWidth 1000 that is y offsets of 600, 350,
                // 110 and -130.
                featuresText = Instantiate (Resources.Load("changeoverAdTextJapanese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.6f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
                featuresText.transform.localScale=new Vector3(0.5f * screenWidth/1000, 0.5f * screenWidth/1000, 1);
                featuresTextC = Instantiate (Resources.Load("changeoverAdText2Japanese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
                featuresTextC.transform.localScale=new Vector3(0.5f * screenWidth/1000, 0.5f * screenWidth/1000, 1);
                featuresTextE = Instantiate (Resources.Load("changeoverAdText3Japanese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.11f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
                featuresTextE.transform.localScale=new Vector3(0.5f * screenWidth/1000, 0.5f * screenWidth/1000, 1);
                featuresTextG = Instantiate (Resources.Load("changeoverAdText4Japanese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y - 0.13f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
                featuresTextG.transform.localScale=new Vector3(0.5f * screenWidth/1000, 0.5f * screenWidth/1000, 1);
            }
            else if(languageIndex == 2)
            {
                textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
                textBoxText.guiText.text = new System.String (("").ToCharArray());
                featuresText = Instantiate (Resources.Load("changeoverAdTextKorean"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.6f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
                featuresText.transform.localScale=new Vector3(0.55f * screenWidth/1000, 0.55f * screenWidth/1000, 1);
                featuresTextC = Instantiate (Resources.Load("changeoverAdText2Korean"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
                featuresTextC.transform.localScale=new Vector3(0.55f * screenWidth/1000, 0.55f * screenWidth/1000, 1);
                featuresTextE = Instantiate (Resources.Load("changeoverAdText3Korean"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.11f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
                featuresTextE.transform.localScale=new Vector3(0.55f * screenWidth/1000, 0.55f * screenWidth/1000, 1);
                featuresTextG = Instantiate (Resources.Load("changeoverAdText4Korean"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y - 0.13f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
                featuresTextG.transform.localScale=new Vector3(0.55f * screenWidth/1000, 0.55f * screenWidth/1000, 1);
            }
            else if(languageIndex == 3)
            {
                textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
                // French, like English, uses the GUIText box alone, with manual line breaks in the
                // string.
                textBoxText.guiText.text = new System.String("Lancez la mise \na niveau \ndes aujourd'hui!\n\n\n\n\n-Tout deverrouiller\n-Pas de publicites\n\n\nRendez-vous sur la \nboutique pro!".ToCharArray());
            }
            else if(languageIndex == 4)
            {
                textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
                textBoxText.guiText.text = new System.String (("").ToCharArray());
                featuresText = Instantiate (Resources.Load("changeoverAdTextChinese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.6f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
                featuresText.transform.localScale=new Vector3(0.6f * screenWidth/1000, 0.6f * screenWidth/1000, 1);
                featuresTextC = Instantiate (Resources.Load("changeoverAdText2Chinese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
                featuresTextC.transform.localScale=new Vector3(0.6f * screenWidth/1000, 0.6f * screenWidth/1000, 1);
                featuresTextE = Instantiate (Resources.Load("changeoverAdText3Chinese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.11f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
                featuresTextE.transform.localScale=new Vector3(0.6f * screenWidth/1000, 0.6f * screenWidth/1000, 1);
                featuresTextG = Instantiate (Resources.Load("changeoverAdText4Chinese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y - 0.13f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
                featuresTextG.transform.localScale=new Vector3(0.6f * screenWidth/1000, 0.6f * screenWidth/1000, 1);
            }
            // Both pro shop buttons are moved to the same point, 0.7 of screenWidth below the
            // camera's origin.
            proShopButton.transform.localPosition = new Vector3 (0.01f * screenWidth, -0.7f * screenWidth, 5);
            proShopButtonTranslated.transform.localPosition = new Vector3 (0.01f * screenWidth, -0.7f * screenWidth, 5);
            // The career and replay sprites mirror each other at minus and plus 1.151 times
            // screenAspectFactor times screenWidth from the camera's x, at the same height.
            careerAd = Instantiate (Resources.Load("careerAdSprite"), new Vector3 (GUIcamera.transform.localPosition.x + screenAspectFactor * -1.151f * screenWidth, GUIcamera.transform.localPosition.y + 0.25f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
            careerAd.transform.localScale=new Vector3(1.1f * screenWidth/1000, 1.1f * screenWidth/1000, 1);
            replayAd = Instantiate (Resources.Load("replayAdSprite"), new Vector3 (GUIcamera.transform.localPosition.x + screenAspectFactor * 1.151f * screenWidth, GUIcamera.transform.localPosition.y + 0.25f * screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject;
            replayAd.transform.localScale=new Vector3(1.1f * screenWidth/1000, 1.1f * screenWidth/1000, 1);
            // The feature texts stay up for the five-second wait and are destroyed here. The
            // career and replay sprites stay until after the serve is set up.
            yield return new WaitForSeconds(5.0f);
            Destroy (featuresText);
            Destroy (featuresTextC);
            Destroy (featuresTextE);
            Destroy (featuresTextG);
        }
        else
            yield return new WaitForSeconds(3.0f);
        
        if(levelLaunched)
        {
            // Index 0 and 1 set up a player serve from the deuce or ad side. Index 2 and 3 set up
            // an AI serve only when the challenge timer is off; with it on, no serve is set up
            // here.
            if(playerPositionsIndex == 0)
                StartCoroutine(intializePlayerServeDuece());
            else if(playerPositionsIndex == 1)
                StartCoroutine(intializePlayerServeAd());
            else if(playerPositionsIndex == 2 && challengeTimerEnabled == false)
                StartCoroutine(intializeAIserveDuece());
            else if(playerPositionsIndex == 3 && challengeTimerEnabled == false)
                StartCoroutine(intializeAIserveAd());
            // Turns the court round and clears changingSides after the serve coroutine has been
            // started.
            rotateModels();
            changingSides = false;
        }
        textBoxText.guiText.text = new System.String (("").ToCharArray());
        Destroy (careerAd);
        Destroy (replayAd);
        optionsSpriteHiRes.SetActiveRecursively(true);
        // Fades the court back in only inside a level. Otherwise the fade plane is left as it was.
        if(levelLaunched)
            fadeIn();
        // Waits half a second before clearing messageToUser3 and calling hideAd, so the ad goes
        // away after the fade has begun.
        yield return new WaitForSeconds(0.5f);
        messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 0 / resolutionFactorHeight);
        messageToUser3.guiText.text = new System.String (("").ToCharArray());
        hideAd();
    }
    /// <summary>
    /// Begins the fade to dark. changeOver calls it, and the plane stays up until fadeIn hands it
    /// to the intro fade.
    /// </summary>
    public virtual void fadeOut()
    {
        // The fade plane comes up clear and darkens over a second (Update), after which the
        // change of ends or the drill's retry goes on behind it.
        Color fadeOutAlpha = fadeInPlane.renderer.material.color;
        // Color is a struct, so the alpha is changed on a copy and written back to the material;
        // changing the copy alone would not affect the plane.
        fadeOutAlpha.a = 0;
        fadeInPlane.renderer.material.color = fadeOutAlpha;
        fadeInPlane.SetActiveRecursively(true);
        // Turns off the intro fade so it does not work against this fade-out in Update.
        fadeInIntro = false;
        fadeOutEnabled = true;
    }
    public virtual void fadeIn()
    {
        // As the intro fades in: the plane from opaque to clear (Update).
        fadeOutEnabled = false;
        // The fade-out flag is cleared first so the two fades do not both drive the plane's alpha.
        fadeInIntroFunction();
    }
    public virtual void rotateModels()
    {
        // The player always plays from the near end, so at a change of ends the court turns round
        // him: the sun, the direct light over the court, shines from the other end.
        // modelsAreRotated tells which way round the court stands.
        Vector3 lightAngles = directLight.transform.eulerAngles;
        // The angles are read, changed and written back because eulerAngles returns a copy. Two
        // calls give the light its first heading again; for example, 30 goes to 210 and then to
        // 390, which is the same heading as 30.
        lightAngles.y = lightAngles.y + 180;
        directLight.transform.eulerAngles = lightAngles;
        // Toggled on each call, so it shows whether an odd number of changes of ends has taken
        // place.
        modelsAreRotated = !modelsAreRotated;
    }
}
