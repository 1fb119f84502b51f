/*
 * Runs timed coroutine steps for the training drills on mainScreenController: counting topspin
 * target hits, ending the topspin and accuracy drills with a level-up sequence, and starting the
 * keep-ball-in-play drill. Each routine is a generator whose enumerator keeps a _state number.
 * MoveNext runs the code for the current state, and Yield(n, wait) hands Unity a WaitForSeconds
 * and stores n so the next MoveNext resumes in case n; state 1 means finished. All routines read
 * and write fields of one shared controller, so flags such as targetTriggerred, gameOver and
 * trainingSuccess link them to each other and to the rest of the controller. The topspin target
 * routine starts the topspin success routine itself once the fourth target is hit.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using Boo.Lang;
using Boo.Lang.Runtime;

public partial class mainScreenController : MonoBehaviour
{
    internal sealed partial class switchTopspinTargetGenerator : GenericGenerator<WaitForSeconds>
    {
        internal sealed partial class switchTopspinTargetEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Handles one pass of the topspin target check and may take several frames. If a hit
            /// is pending, it advances the target count, swaps the active target and ends after
            /// 0.25 s. With no hit, it shows a prompt to use topspin, waits 0.25 s, clears
            /// targetTriggerred, waits 2 s, then shows the remaining count again before ending.
            /// targetTriggerred stays true for the whole run, so a second call that starts
            /// meanwhile ends at once without counting.
            /// </summary>
            public override bool MoveNext()
            {
                // States 2 to 4 are resume points set by earlier Yield calls and state 1 means
                // done. Any other value, including the starting state, runs the body after the
                // switch.
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        // The flag is cleared here in the no-hit path, after the first 0.25 s
                        // wait. It is also cleared again in state 4.
                        controller.targetTriggerred = false;
                        // Keeps the topspin prompt on screen for 2 s before it is replaced by the
                        // remaining count.
                        return Yield(3, new WaitForSeconds(2));
                    case 3:
                        // An integer 0 divided by the float factor gives 0, so only the vertical
                        // offset scales with resolution; with resolutionFactorHeight 2 the offset
                        // is -72.5 pixels.
                        controller.messageToUser3.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -145 / controller.resolutionFactorHeight);
                        // Remaining = 4 − numTargets. For example numTargets 2 shows "2 targets
                        // remain." and numTargets 3 shows "1 target remains.". At 4 or more
                        // neither branch runs, so the text is left as it was.
                        if (checked(4 - controller.numTargets) > 1) controller.messageToUser3.guiText.text = RuntimeServices.op_Addition((object)(checked(4 - controller.numTargets)), (object)(" targets remain.")).ToString(); else if (checked(4 - controller.numTargets) == 1) controller.messageToUser3.guiText.text = RuntimeServices.op_Addition((object)(checked(4 - controller.numTargets)), (object)(" target remains.")).ToString();
                        return Yield(4, new WaitForSeconds(0.25f));
                    case 4:
                        controller.targetTriggerred = false;
                        // Marks the enumerator finished, so any later MoveNext returns false
                        // through case 1.
                        YieldDefault(1);
                        return false;
                }

                // A pass already under way owns the count, so this call stops without counting the
                // hit a second time.
                if (controller.targetTriggerred)
                {
                    YieldDefault(1);
                    return false;
                }

                // wasTopspinHit is only read here and is never reset in this code, so it must be
                // cleared elsewhere or each pass will count another target.
                if (controller.wasTopspinHit)
                {
                    // Set before any wait so that overlapping calls see the guard above while this
                    // pass is still running.
                    controller.targetTriggerred = true;
                    controller.numTargets = checked(controller.numTargets + 1);
                    // Flipping toggleTargets on every hit makes the two serve targets take turns:
                    // the first hit from false shows serveTarget2, the next shows serveTarget1.
                    controller.toggleTargets = !controller.toggleTargets;
                    if (controller.toggleTargets)
                    {
                        controller.serveTarget1.SetActiveRecursively(false);
                        controller.serveTarget2.SetActiveRecursively(true);
                    }
                    else
                    {
                        controller.serveTarget1.SetActiveRecursively(true);
                        controller.serveTarget2.SetActiveRecursively(false);
                    }

                    controller.messageToUser3.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -145 / controller.resolutionFactorHeight);
                    // Traced after the increment. Going from numTargets 2 to 3 leaves 1, which
                    // matches the second test; going from 3 to 4 leaves 0, which matches neither
                    // test.
                    if (checked(4 - controller.numTargets) > 1) controller.messageToUser3.guiText.text = RuntimeServices.op_Addition((object)(checked(4 - controller.numTargets)), (object)(" targets remain.")).ToString();
                    if (checked(4 - controller.numTargets) == 1) controller.messageToUser3.guiText.text = RuntimeServices.op_Addition((object)(checked(4 - controller.numTargets)), (object)(" target remains.")).ToString();
                    // Pitch and volume are set before PlayOneShot because they are properties of
                    // the shared AudioSource that the success routines also change.
                    controller.audio.pitch = 1;
                    controller.audio.volume = 0.5f;
                    controller.audio.PlayOneShot((AudioClip)Resources.Load("success_playful_01"));
                    // The fourth hit starts the success routine as its own coroutine, and this one
                    // still finishes its 0.25 s wait. Higher counts also pass this test, so each
                    // extra hit would start the routine again.
                    if (controller.numTargets >= 4) controller.StartCoroutine_Auto(controller.topspinTrainingSuccess());
                    // Jumps straight to state 4, skipping the 2 s prompt wait used when there is
                    // no hit.
                    return Yield(4, new WaitForSeconds(0.25f));
                }

                // Without a hit, a prompt to use topspin is shown. Languages 0 and 3 write
                // GUIText, and languages 1, 2 and 4 clear the text and instantiate a localized
                // prefab.
                if (controller.languageIndex == 0)
                {
                    controller.messageToUser3.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -145 / controller.resolutionFactorHeight);
                    controller.messageToUser3.guiText.text = "Use a Topspin shot for this training.";
                }
                else if (controller.languageIndex == 1)
                {
                    controller.messageToUser3.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -145 / controller.resolutionFactorHeight);
                    controller.messageToUser3.guiText.text = string.Empty;
                    // The prefab is placed relative to the GUI camera at z 10: x shifts left by
                    // screenAspectFactor·0.11·screenWidth and y drops by 0.9·screenWidth. Each
                    // call that reaches this line replaces the reference held in useTopspinText.
                    controller.useTopspinText = (GameObject)Instantiate(Resources.Load("useTopspinTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.11f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y - (0.9f * controller.screenWidth), 10), Quaternion.Euler(0, 0, 0));
                    // Scale grows with screen width, for example screenWidth 1000 gives 0.45 and
                    // screenWidth 800 gives 0.36 on both axes.
                    controller.useTopspinText.transform.localScale = new Vector3(0.45f * controller.screenWidth / 1000, 0.45f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 2)
                {
                    controller.messageToUser3.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -145 / controller.resolutionFactorHeight);
                    controller.messageToUser3.guiText.text = string.Empty;
                    controller.useTopspinText = (GameObject)Instantiate(Resources.Load("useTopspinTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.11f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y - (0.88f * controller.screenWidth), 10), Quaternion.Euler(0, 0, 0));
                    controller.useTopspinText.transform.localScale = new Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                }

                // This chain starts a new if rather than continuing the one above; since
                // languageIndex holds only one value, at most one of the five branches runs.
                if (controller.languageIndex == 3)
                {
                    // Line spacing is reduced and the offset raised to -138 because this message
                    // is split over two lines with \n.
                    controller.messageToUser3.guiText.lineSpacing = 0.5f;
                    controller.messageToUser3.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -138 / controller.resolutionFactorHeight);
                    controller.messageToUser3.guiText.text = "Pour cet entra�nement, \nutilisez un coup lifte.";
                }
                else if (controller.languageIndex == 4)
                {
                    controller.messageToUser3.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, -145 / controller.resolutionFactorHeight);
                    controller.messageToUser3.guiText.text = string.Empty;
                    controller.useTopspinText = (GameObject)Instantiate(Resources.Load("useTopspinTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.11f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y - (0.86f * controller.screenWidth), 10), Quaternion.Euler(0, 0, 0));
                    controller.useTopspinText.transform.localScale = new Vector3(0.6f * controller.screenWidth / 1000, 0.6f * controller.screenWidth / 1000, 1);
                }

                // Resumes at state 2 after 0.25 s. The same prompt branch runs on every call made
                // without a hit.
                return Yield(2, new WaitForSeconds(0.25f));
            }
        }
    }

    [System.Serializable]
    internal sealed class topspinTrainingSuccessGenerator : GenericGenerator<WaitForSeconds>
    {
        /// <summary>
        /// The controller whose fields this routine changes; it is passed on unchanged to every
        /// enumerator.
        /// </summary>
        internal mainScreenController controller;

        public topspinTrainingSuccessGenerator(mainScreenController self_) => controller = self_;

        /// <summary>
        /// Returns a new enumerator each time, so every coroutine run gets its own _state and
        /// starts from the beginning.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new topspinTrainingSuccessEnumerator(controller);

        [System.Serializable]
        internal sealed class topspinTrainingSuccessEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            internal mainScreenController controller;

            public topspinTrainingSuccessEnumerator(mainScreenController self_) => controller = self_;

            /// <summary>
            /// Ends the topspin drill over about 3 s. It stops play and saves playerSpinSkill at
            /// once, shows "Level Up" and plays the level-up animation, plays a cheer after 1 s,
            /// and calls trainingNoFunction 2 s later.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        // Runs 1 s after the level-up display. The cheer is played more quietly
                        // than the first success sound.
                        controller.audio.pitch = 1.1f;
                        controller.audio.volume = 0.4f;
                        controller.audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
                        return Yield(3, new WaitForSeconds(2));
                    case 3:
                        // Runs last, after both waits, once the level-up message has been visible
                        // for about 3 s.
                        controller.trainingNoFunction();
                        YieldDefault(1);
                        return false;
                }

                // The first pass stops all play state before anything is saved: gameOver, pointOn,
                // pointEnded, the speed timer, the countdown and the ball machine.
                controller.optionsSpriteHiRes.SetActiveRecursively(false);
                controller.gameOver = true;
                controller.serveTarget1.SetActiveRecursively(false);
                controller.serveTarget2.SetActiveRecursively(false);
                controller.pointOn = false;
                controller.pointEnded = true;
                controller.speedTimerEnabled = false;
                controller.countdownToStart = false;
                controller.ballMachineEnabled = false;
                controller.trainingSuccess = true;
                // The skill is set before saveGame so that the saved data already contains the new
                // skill level.
                controller.playerSpinSkill = 1;
                controller.saveGame();
                controller.audio.pitch = 1.1f;
                controller.audio.volume = 0.9f;
                controller.audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
                // Prompt objects from any drill are destroyed before the level-up text is created.
                // levelUpText is included so that an earlier copy is removed before a new one may
                // be instantiated below.
                Destroy(controller.tapTheCourtText);
                Destroy(controller.levelUpText);
                Destroy(controller.trainingTipText);
                Destroy(controller.trainingTipTextB);
                Destroy(controller.swipeAtPinsText);
                Destroy(controller.curvedSwipeText);
                Destroy(controller.serveTrainingText);
                Destroy(controller.keepBallInText);
                // Runs after the Destroy calls and before the message below is written, so the new
                // text is not wiped.
                controller.clearText();
                // Languages 0 and 3 set the level-up text directly. Languages 1, 2 and 4 clear it
                // and place a prefab 0.8·screenWidth above the GUI camera, scaled to 0.45, 0.6 or
                // 0.65 times screenWidth/1000.
                if (controller.languageIndex == 0)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "Level Up!";
                }
                else if (controller.languageIndex == 1)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = string.Empty;
                    controller.levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.01f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.8f * controller.screenWidth), 10), Quaternion.Euler(0, 0, 0));
                    controller.levelUpText.transform.localScale = new Vector3(0.45f * controller.screenWidth / 1000, 0.45f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 2)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = string.Empty;
                    controller.levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.01f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.8f * controller.screenWidth), 10), Quaternion.Euler(0, 0, 0));
                    controller.levelUpText.transform.localScale = new Vector3(0.6f * controller.screenWidth / 1000, 0.6f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 3)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "Passez au niveau superieur!";
                }
                else if (controller.languageIndex == 4)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = string.Empty;
                    controller.levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.01f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.8f * controller.screenWidth), 10), Quaternion.Euler(0, 0, 0));
                    controller.levelUpText.transform.localScale = new Vector3(0.65f * controller.screenWidth / 1000, 0.65f * controller.screenWidth / 1000, 1);
                }

                controller.speedTimerEnabled = false;
                // Sets the layer, speed 0.8 and time 0 on playerLevelUp, so it is played from its
                // start.
                controller.playerLevelUp.layer = 2;
                controller.playerLevelUp.speed = 0.8f;
                controller.playerLevelUp.time = 0;
                // CrossFade blends to "rallying_1" over 0.4 s; StopSameLayer stops other
                // animations on that animation's layer.
                controller.animationTarget.CrossFade("rallying_1", 0.4f, PlayMode.StopSameLayer);
                // After 1 s the routine resumes in state 2 to play the cheer.
                return Yield(2, new WaitForSeconds(1));
            }
        }
    }

    [System.Serializable]
    internal sealed class keepBallInPlayTrainingGenerator : GenericGenerator<WaitForSeconds>
    {
        internal mainScreenController controller;

        public keepBallInPlayTrainingGenerator(mainScreenController self_) => controller = self_;

        /// <summary>
        /// Like the other generators, this creates a new enumerator bound to the same controller
        /// for each run.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new keepBallInPlayTrainingEnumerator(controller);

        [System.Serializable]
        internal sealed class keepBallInPlayTrainingEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            internal mainScreenController controller;

            public keepBallInPlayTrainingEnumerator(mainScreenController self_) => controller = self_;

            /// <summary>
            /// Starts the keep-ball-in-play drill in two steps. It launches the AI coroutine,
            /// resets the stroke flags and shows the 15-hit goal. Three seconds later it shows
            /// "Ready!", arms the 4 s countdown with the timer at 0, clears gameOver and finishes.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                        controller.messageToUser.guiText.text = "Ready!";
                        // The countdown itself is advanced elsewhere; this routine only sets
                        // countdownToStart, resets countdownTimer to 0 and sets countdownTime to
                        // 4.
                        controller.countdownToStart = true;
                        controller.countdownTimer = 0;
                        controller.countdownTime = 4;
                        // gameOver is cleared only at this point, after the 3 s goal message, not
                        // when the routine starts.
                        controller.gameOver = false;
                        YieldDefault(1);
                        return false;
                }

                // The AI coroutine starts at once, three seconds before the countdown is armed.
                controller.StartCoroutine_Auto(controller.aiStrategy());
                // Resets the racquet state so the player starts the drill with the stroke already
                // complete and the racquet not yet prepared.
                controller.racquetPrepped = false;
                controller.playerStrokeComplete = true;
                if (controller.languageIndex == 0)
                {
                    controller.messageToUser2.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 145 / controller.resolutionFactorHeight);
                    controller.messageToUser2.guiText.text = "Keep the ball in play for 15 hits.";
                }
                else if (controller.languageIndex == 1)
                {
                    // Languages 1, 2 and 4 move the GUIText offset to (-25, 130) in scaled pixels,
                    // even though they clear its text and show a prefab near the top instead.
                    controller.messageToUser2.guiText.pixelOffset = new Vector2(-25 / controller.resolutionFactorWidth, 130 / controller.resolutionFactorHeight);
                    controller.messageToUser2.guiText.text = string.Empty;
                    controller.keepBallInText = (GameObject)Instantiate(Resources.Load("keepBallInTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.11f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.94f * controller.screenWidth), 10), Quaternion.Euler(0, 0, 0));
                    controller.keepBallInText.transform.localScale = new Vector3(0.45f * controller.screenWidth / 1000, 0.45f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 2)
                {
                    controller.messageToUser2.guiText.pixelOffset = new Vector2(-25 / controller.resolutionFactorWidth, 130 / controller.resolutionFactorHeight);
                    controller.messageToUser2.guiText.text = string.Empty;
                    controller.keepBallInText = (GameObject)Instantiate(Resources.Load("keepBallInTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.11f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.94f * controller.screenWidth), 10), Quaternion.Euler(0, 0, 0));
                    controller.keepBallInText.transform.localScale = new Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 3)
                {
                    // Tighter line spacing fits the two-line message split by \n.
                    controller.messageToUser2.guiText.lineSpacing = 0.5f;
                    controller.messageToUser2.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 152 / controller.resolutionFactorHeight);
                    controller.messageToUser2.guiText.text = "Maintenez la balle en jeu \npendant 15�frappes.";
                }
                else if (controller.languageIndex == 4)
                {
                    controller.messageToUser2.guiText.pixelOffset = new Vector2(-25 / controller.resolutionFactorWidth, 130 / controller.resolutionFactorHeight);
                    controller.messageToUser2.guiText.text = string.Empty;
                    // The Chinese prefab sits a little lower, at 0.925·screenWidth above the
                    // camera instead of 0.94, and is scaled to 0.6.
                    controller.keepBallInText = (GameObject)Instantiate(Resources.Load("keepBallInTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.11f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.925f * controller.screenWidth), 10), Quaternion.Euler(0, 0, 0));
                    controller.keepBallInText.transform.localScale = new Vector3(0.6f * controller.screenWidth / 1000, 0.6f * controller.screenWidth / 1000, 1);
                }

                // Keeps the goal message up for 3 s before the Ready step in state 2.
                return Yield(2, new WaitForSeconds(3));
            }
        }
    }

    [System.Serializable]
    internal sealed class accuracyTrainingSuccessGenerator : GenericGenerator<WaitForSeconds>
    {
        internal mainScreenController controller;

        public accuracyTrainingSuccessGenerator(mainScreenController self_) => controller = self_;

        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new accuracyTrainingSuccessEnumerator(controller);

        [System.Serializable]
        internal sealed class accuracyTrainingSuccessEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            internal mainScreenController controller;

            public accuracyTrainingSuccessEnumerator(mainScreenController self_) => controller = self_;

            /// <summary>
            /// Ends the accuracy drill over about 3 s. It stops play and saves playerAccuracySkill
            /// at once, shows "Level Up", plays a cheer after 1 s, ends the idle animation 1 s
            /// later, and calls trainingNoFunction after a further 1 s.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        controller.audio.pitch = 1.1f;
                        controller.audio.volume = 0.4f;
                        controller.audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
                        return Yield(3, new WaitForSeconds(1));
                    case 3:
                        // Clears the flag set at the start of the routine, 2 s after the level-up
                        // display.
                        controller.playerIdleAnimation = false;
                        return Yield(4, new WaitForSeconds(1));
                    case 4:
                        // Called only after the third 1 s wait, once the idle animation has ended.
                        controller.trainingNoFunction();
                        YieldDefault(1);
                        return false;
                }

                // Unlike the topspin success routine, this one leaves the serve targets, the ball
                // machine and the countdown as they are. It only ends the point and marks the
                // drill a success.
                controller.optionsSpriteHiRes.SetActiveRecursively(false);
                // Stays true during the first 2 s of the sequence and is cleared in state 3.
                controller.playerIdleAnimation = true;
                controller.gameOver = true;
                controller.pointOn = false;
                controller.pointEnded = true;
                controller.trainingSuccess = true;
                // Set before saveGame so that the saved data records the new accuracy skill.
                controller.playerAccuracySkill = 1;
                controller.saveGame();
                controller.audio.pitch = 1.1f;
                controller.audio.volume = 0.9f;
                controller.audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
                // The same prompt objects as in the topspin success routine are destroyed,
                // followed by clearText, before the level-up message is drawn.
                Destroy(controller.tapTheCourtText);
                Destroy(controller.levelUpText);
                Destroy(controller.trainingTipText);
                Destroy(controller.trainingTipTextB);
                Destroy(controller.swipeAtPinsText);
                Destroy(controller.curvedSwipeText);
                Destroy(controller.serveTrainingText);
                Destroy(controller.keepBallInText);
                controller.clearText();
                if (controller.languageIndex == 0)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "Level Up!";
                }
                else if (controller.languageIndex == 1)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = string.Empty;
                    controller.levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.01f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.8f * controller.screenWidth), 10), Quaternion.Euler(0, 0, 0));
                    controller.levelUpText.transform.localScale = new Vector3(0.45f * controller.screenWidth / 1000, 0.45f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 2)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = string.Empty;
                    controller.levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.01f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.8f * controller.screenWidth), 10), Quaternion.Euler(0, 0, 0));
                    controller.levelUpText.transform.localScale = new Vector3(0.6f * controller.screenWidth / 1000, 0.6f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 3)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "Passez au niveau superieur!";
                }
                else if (controller.languageIndex == 4)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = string.Empty;
                    controller.levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.01f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.8f * controller.screenWidth), 10), Quaternion.Euler(0, 0, 0));
                    controller.levelUpText.transform.localScale = new Vector3(0.65f * controller.screenWidth / 1000, 0.65f * controller.screenWidth / 1000, 1);
                }

                // After the level-up message, the speed timer is stopped, playerLevelUp is reset
                // to time 0 at speed 0.8, and "rallying_1" is cross-faded in over 0.4 s.
                controller.speedTimerEnabled = false;
                controller.playerLevelUp.layer = 2;
                controller.playerLevelUp.speed = 0.8f;
                controller.playerLevelUp.time = 0;
                controller.animationTarget.CrossFade("rallying_1", 0.4f, PlayMode.StopSameLayer);
                // Resumes in state 2 after 1 s to play the cheer.
                return Yield(2, new WaitForSeconds(1));
            }
        }
    }

    [System.Serializable]
    internal sealed partial class ge : GenericGenerator<WaitForSeconds>
    {
        internal mainScreenController controller;

        /// <summary>
        /// Keeps the controller so that GetEnumerator can pass it to each new gf.
        /// </summary>
        public ge(mainScreenController self_) => controller = self_;

        /// <summary>
        /// Each call builds a new gf that shares this generator's controller.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new gf(controller);

        [System.Serializable]
        internal sealed partial class gf : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// A GameObject reference stored on each gf instance; each enumerator has its own.
            /// </summary>
            internal GameObject spawnedObject;
            internal mainScreenController controller;

            /// <summary>
            /// Binds the new enumerator to the controller given by ge.
            /// </summary>
            public gf(mainScreenController self_) => controller = self_;
        }
    }
}
