/*
 * Runs the serve drill, career reset, crowd applause and end-of-match sequences as Unity
 * coroutines, each a hand-built generator whose MoveNext steps through numbered states, pausing on
 * WaitForSeconds and reading and writing fields of the owning mainScreenController. In the serve
 * drill, a target hit moves to the next target, and the fifth counted hit starts the success
 * sequence, which saves the new skill, shows a level-up message per language and plays an
 * animation. The win and loss routines set gameOver, start the applause coroutine and change the
 * ranking. They then either move the tournament on through transitionManager with transitionIndex
 * 1007, or ask for a replay when tournamentRound is 100. Applause picks clips and delays from the
 * venue group of tournamentIndex and from how far the rally went, and calls the claps helpers,
 * which drive the two applause sources. Because gameOver is set before applause starts, applause
 * at a match's end always takes its loudest branch.
 */
using System;
using Boo.Lang.Runtime;
public partial class mainScreenController : UnityEngine.MonoBehaviour
{
    #region Section-0
    /// <summary>
    /// Generator wrapper: it only keeps the controller, and every GetEnumerator hands out a new
    /// Enumerator that starts at the first step. Unity drives that enumerator, and each
    /// WaitForSeconds it yields sets how long Unity waits before the next MoveNext.
    /// </summary>
    [Serializable]
    internal sealed class ServeTargetHitRoutine : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// Controller whose fields the drill step reads and changes; passed on unchanged to every
        /// enumerator made here.
        /// </summary>
        internal mainScreenController owner;

        public ServeTargetHitRoutine(mainScreenController self_)
        {
            this.owner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            // A fresh enumerator per call means starting the routine twice gives two independent
            // runs, each beginning at the first step, with no progress shared between them.
            return new mainScreenController.ServeTargetHitRoutine.Enumerator(this.owner);
        }

        [Serializable]
        internal sealed class Enumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal mainScreenController owner;

            public Enumerator(mainScreenController self_)
            {
                this.owner = self_;
            }

            /// <summary>
            /// First step handles one target hit and pauses 0.25 s; the second step clears the hit
            /// flag; the routine then ends. If the guard blocks the first step, it ends at once
            /// with no pause.
            /// </summary>
            public override bool MoveNext()
            {
                // State machine: the default branch, taken for any state other than those listed,
                // is the first step; Yield(n, wait) stores n and hands the wait to Unity, so the
                // next MoveNext resumes in case n; YieldDefault(1) marks the run finished, after
                // which case 1 keeps reporting false.
                switch (this._state)
                {
                    case 1:
                        {
                            // Finished: any further MoveNext call does nothing and reports the end
                            // of the sequence.
                            return false;
                        }
                    case 2:
                        {
                            // Runs 0.25 s after a counted hit; until then targetTriggerred stays
                            // true, so other runs started in that window fail the guard and count
                            // nothing, which keeps one hit from being counted twice.
                            this.owner.targetTriggerred = false;
                            break;
                        }
                    default:
                        {
                            // A hit counts only while no other hit is being handled and
                            // serveTrainingBounced is false; otherwise the step falls through to
                            // the end without sound, counting or a wait.
                            if ((!this.owner.targetTriggerred) && (!this.owner.serveTrainingBounced))
                            {
                                this.owner.audio.pitch = 1;
                                this.owner.audio.volume = 0.5f;
                                this.owner.audio.PlayOneShot(((UnityEngine.AudioClip) (UnityEngine.Resources.Load("success_playful_01"))));
                                this.owner.targetTriggerred = true;
                                // All six targets are hidden first, so after this step at most the
                                // one target picked below is visible.
                                this.owner.serveTarget1.SetActiveRecursively(false);
                                this.owner.serveTarget2.SetActiveRecursively(false);
                                this.owner.serveTarget3.SetActiveRecursively(false);
                                this.owner.serveTarget4.SetActiveRecursively(false);
                                this.owner.serveTarget5.SetActiveRecursively(false);
                                this.owner.serveTarget6.SetActiveRecursively(false);
                                // Moves to the next target, then wraps it inside the set in use.
                                // Example with numServes 6 and currentTarget 3: 4 is over 3, so it
                                // wraps to 1 and target 1 shows. With numServes 2 and
                                // currentTarget 6: 7 is over 6, so it wraps to 4 and target 4
                                // shows.
                                this.owner.currentTarget++;
                                // With five or more serves the rotation uses targets 1 to 3; the
                                // wrap to 1 is applied before choosing which one to show.
                                if (this.owner.numServes >= 5)
                                {
                                    if (this.owner.currentTarget > 3)
                                    {
                                        this.owner.currentTarget = 1;
                                    }
                                    if (this.owner.currentTarget == 1)
                                    {
                                        this.owner.serveTarget1.SetActiveRecursively(true);
                                    }
                                    else if (this.owner.currentTarget == 2)
                                    {
                                        this.owner.serveTarget2.SetActiveRecursively(true);
                                    }
                                    else if (this.owner.currentTarget == 3)
                                    {
                                        this.owner.serveTarget3.SetActiveRecursively(true);
                                    }
                                }
                                // Under five serves the rotation uses targets 4 to 6 instead. Both
                                // checks read the same numServes value, so only one of the two
                                // blocks runs.
                                if (this.owner.numServes < 5)
                                {
                                    if (this.owner.currentTarget > 6)
                                    {
                                        this.owner.currentTarget = 4;
                                    }
                                    if (this.owner.currentTarget == 4)
                                    {
                                        this.owner.serveTarget4.SetActiveRecursively(true);
                                    }
                                    else if (this.owner.currentTarget == 5)
                                    {
                                        this.owner.serveTarget5.SetActiveRecursively(true);
                                    }
                                    else if (this.owner.currentTarget == 6)
                                    {
                                        this.owner.serveTarget6.SetActiveRecursively(true);
                                    }
                                }
                                // numTargets counts successful hits and drives both the
                                // remaining-targets message and the success check below.
                                this.owner.numTargets++;
                                this.owner.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / this.owner.resolutionFactorWidth, (-145) / this.owner.resolutionFactorHeight);
                                // Builds the text by Boo runtime addition of numbers and strings.
                                // Example: numTargets 2 after the increment and numServes 4 give
                                // "3 targets / 4 serves".
                                this.owner.messageToUser.guiText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition((object) (5 - this.owner.numTargets), " targets / "), (object) this.owner.numServes), " serves").ToString();
                                // At five counted hits the success sequence starts as its own
                                // coroutine, so it runs alongside this routine's 0.25 s pause
                                // rather than after it. Any later hit also passes this check while
                                // numTargets stays at five or more.
                                if (this.owner.numTargets >= 5)
                                {
                                    this.owner.StartCoroutine_Auto(this.owner.serveTrainingSuccess());
                                }
                                // Pauses 0.25 s with the hit flag still set, then resumes in case
                                // 2.
                                return this.Yield(2, new UnityEngine.WaitForSeconds(0.25f));
                            }
                            break;
                        }
                }
                // Reached after case 2, or at once when the guard blocked the hit; the run ends
                // here.
                this.YieldDefault(1);
                return false;
            }
        }
    }

    #endregion
    #region Section-1
    [Serializable]
    internal sealed class ServeTrainingSuccessRoutine : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// Controller that receives the success flags, the saved skill and the level-up message.
        /// </summary>
        internal mainScreenController owner;

        public ServeTrainingSuccessRoutine(mainScreenController self_)
        {
            this.owner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new mainScreenController.ServeTrainingSuccessRoutine.Enumerator(this.owner);
        }

        [Serializable]
        internal sealed class Enumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal mainScreenController owner;

            public Enumerator(mainScreenController self_)
            {
                this.owner = self_;
            }

            /// <summary>
            /// Timeline: the first step does all the state changes and display work, then 1 s later
            /// the "yeah" clip plays, then after 2 s more trainingNoFunction is called, about 3 s
            /// after the start.
            /// </summary>
            public override bool MoveNext()
            {
                switch (this._state)
                {
                    case 1:
                        {
                            return false;
                        }
                    case 2:
                        {
                            // Pitch and volume are set on the controller's shared audio source
                            // before each clip, since they stay on the source and would otherwise
                            // carry over from the last sound played.
                            this.owner.audio.pitch = 1.1f;
                            this.owner.audio.volume = 0.4f;
                            this.owner.audio.PlayOneShot(((UnityEngine.AudioClip) (UnityEngine.Resources.Load("yeah"))));
                            // Waits 2 s after the second sound before trainingNoFunction runs in
                            // case 3.
                            return this.Yield(3, new UnityEngine.WaitForSeconds(2));
                        }
                    case 3:
                        {
                            // Last action of the sequence; after it the routine finishes.
                            this.owner.trainingNoFunction();
                            break;
                        }
                    default:
                        {
                            // gameOver, trainingSuccess and playerServeSkill 1 are all set before
                            // saveGame, so the save includes the completed drill.
                            // serveTrainingBounced is cleared here as well.
                            this.owner.optionsSpriteHiRes.SetActiveRecursively(false);
                            this.owner.gameOver = true;
                            this.owner.serveTrainingBounced = false;
                            this.owner.trainingSuccess = true;
                            this.owner.playerServeSkill = 1;
                            this.owner.saveGame();
                            this.owner.audio.pitch = 1.1f;
                            this.owner.audio.volume = 0.9f;
                            // Success sound at volume 0.9, louder than the 0.5 used for each
                            // single target hit.
                            this.owner.audio.PlayOneShot(((UnityEngine.AudioClip) (UnityEngine.Resources.Load("success_playful_22"))));
                            // Hides all six targets so none stays on screen after the drill ends.
                            this.owner.serveTarget1.SetActiveRecursively(false);
                            this.owner.serveTarget2.SetActiveRecursively(false);
                            this.owner.serveTarget3.SetActiveRecursively(false);
                            this.owner.serveTarget4.SetActiveRecursively(false);
                            this.owner.serveTarget5.SetActiveRecursively(false);
                            this.owner.serveTarget6.SetActiveRecursively(false);
                            // Removes the drill's tutorial and tip text objects before the
                            // level-up message is shown; levelUpText is among them and may be
                            // replaced below.
                            UnityEngine.Object.Destroy(this.owner.tapTheCourtText);
                            UnityEngine.Object.Destroy(this.owner.levelUpText);
                            UnityEngine.Object.Destroy(this.owner.trainingTipText);
                            UnityEngine.Object.Destroy(this.owner.trainingTipTextB);
                            UnityEngine.Object.Destroy(this.owner.swipeAtPinsText);
                            UnityEngine.Object.Destroy(this.owner.curvedSwipeText);
                            UnityEngine.Object.Destroy(this.owner.serveTrainingText);
                            UnityEngine.Object.Destroy(this.owner.keepBallInText);
                            this.owner.clearText();
                            // Chooses the message by languageIndex. Indexes 0 and 3 show text in
                            // messageToUser; 1, 2 and 4 blank that text and create a level-up
                            // prefab from Resources instead. Any other index changes neither.
                            if (this.owner.languageIndex == 0)
                            {
                                this.owner.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / this.owner.resolutionFactorWidth, (100) / this.owner.resolutionFactorHeight);
                                this.owner.messageToUser.guiText.text = "Level Up!";
                            }
                            else if (this.owner.languageIndex == 1)
                            {
                                this.owner.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / this.owner.resolutionFactorWidth, (100) / this.owner.resolutionFactorHeight);
                                this.owner.messageToUser.guiText.text = "";
                                // The prefab is placed from the GUI camera's local position,
                                // shifted by screenAspectFactor * 0.01 * screenWidth on x and 0.8
                                // * screenWidth on y, at z 10, with no rotation.
                                this.owner.levelUpText = ((UnityEngine.GameObject) (UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("levelUpTextJapanese"), new UnityEngine.Vector3(this.owner.GUIcamera.transform.localPosition.x - this.owner.screenAspectFactor * 0.01f * this.owner.screenWidth, this.owner.GUIcamera.transform.localPosition.y + 0.8f * this.owner.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0))));
                                // Scale follows screen width. Example: screenWidth 1000 gives 0.45
                                // on x and y for this prefab, while the other two prefabs use
                                // factors 0.6 and 0.65.
                                this.owner.levelUpText.transform.localScale = new UnityEngine.Vector3(0.45f * this.owner.screenWidth / 1000, 0.45f * this.owner.screenWidth / 1000, 1);
                            }
                            else if (this.owner.languageIndex == 2)
                            {
                                this.owner.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / this.owner.resolutionFactorWidth, (100) / this.owner.resolutionFactorHeight);
                                this.owner.messageToUser.guiText.text = "";
                                this.owner.levelUpText = ((UnityEngine.GameObject) (UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("levelUpTextKorean"), new UnityEngine.Vector3(this.owner.GUIcamera.transform.localPosition.x - this.owner.screenAspectFactor * 0.01f * this.owner.screenWidth, this.owner.GUIcamera.transform.localPosition.y + 0.8f * this.owner.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0))));
                                this.owner.levelUpText.transform.localScale = new UnityEngine.Vector3(0.6f * this.owner.screenWidth / 1000, 0.6f * this.owner.screenWidth / 1000, 1);
                            }
                            else if (this.owner.languageIndex == 3)
                            {
                                this.owner.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / this.owner.resolutionFactorWidth, (100) / this.owner.resolutionFactorHeight);
                                this.owner.messageToUser.guiText.text = "Passez au niveau superieur!";
                            }
                            else if (this.owner.languageIndex == 4)
                            {
                                this.owner.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / this.owner.resolutionFactorWidth, (100) / this.owner.resolutionFactorHeight);
                                this.owner.messageToUser.guiText.text = "";
                                this.owner.levelUpText = ((UnityEngine.GameObject) (UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("levelUpTextChinese"), new UnityEngine.Vector3(this.owner.GUIcamera.transform.localPosition.x - this.owner.screenAspectFactor * 0.01f * this.owner.screenWidth, this.owner.GUIcamera.transform.localPosition.y + 0.8f * this.owner.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0))));
                                this.owner.levelUpText.transform.localScale = new UnityEngine.Vector3(0.65f * this.owner.screenWidth / 1000, 0.65f * this.owner.screenWidth / 1000, 1);
                            }
                            // The playerLevelUp animation state is set to layer 2, speed 0.8 and
                            // restarted from time 0 before the cross-fade to "rallying_1";
                            // StopSameLayer stops the other states on the faded-to state's layer.
                            this.owner.playerLevelUp.layer = 2;
                            this.owner.playerLevelUp.speed = 0.8f;
                            this.owner.playerLevelUp.time = 0;
                            this.owner.animationTarget.CrossFade("rallying_1", 0.4f, UnityEngine.PlayMode.StopSameLayer);
                            // Waits 1 s before the second sound in case 2.
                            return this.Yield(2, new UnityEngine.WaitForSeconds(1));
                        }
                }
                this.YieldDefault(1);
                return false;
            }
        }
    }

    #endregion
    #region Section-2
    [Serializable]
    internal sealed class ResetCareerRoutine : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// Controller that performs the reset and owns the resettingCareer flag.
        /// </summary>
        internal mainScreenController owner;

        public ResetCareerRoutine(mainScreenController self_)
        {
            this.owner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new mainScreenController.ResetCareerRoutine.Enumerator(this.owner);
        }

        [Serializable]
        internal sealed class Enumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal mainScreenController owner;

            public Enumerator(mainScreenController self_)
            {
                this.owner = self_;
            }

            /// <summary>
            /// Resets and returns at once, then keeps resettingCareer at its current value for 2 s
            /// before clearing it.
            /// </summary>
            public override bool MoveNext()
            {
                switch (this._state)
                {
                    case 1:
                        {
                            return false;
                        }
                    case 2:
                        {
                            // Cleared only after the 2 s wait, so code checking resettingCareer
                            // still sees a reset in progress during that window.
                            this.owner.resettingCareer = false;
                            break;
                        }
                    default:
                        {
                            // resetGame runs before goBack, so the screen is left only after the
                            // reset work is done.
                            this.owner.resetGame();
                            this.owner.goBack();
                            return this.Yield(2, new UnityEngine.WaitForSeconds(2));
                        }
                }
                this.YieldDefault(1);
                return false;
            }
        }
    }

    #endregion
    #region Section-3
    [Serializable]
    internal sealed class CrowdApplauseRoutine : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// Controller whose match state chooses the applause and whose helpers play it.
        /// </summary>
        internal mainScreenController owner;

        public CrowdApplauseRoutine(mainScreenController self_)
        {
            this.owner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new mainScreenController.CrowdApplauseRoutine.Enumerator(this.owner);
        }

        [Serializable]
        internal sealed class Enumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// clapChoice is the bucket picked from clapRoll, one random draw; selectedClap is the
            /// copy used to pick the sound. All three are used only in state 2.
            /// </summary>
            internal int clapChoice;
            internal float clapRoll;
            internal int selectedClap;
            internal mainScreenController owner;

            public Enumerator(mainScreenController self_)
            {
                this.owner = self_;
            }

            /// <summary>
            /// The first step picks a venue group and a crowd level and pauses for a random delay;
            /// the state it resumes in plays one claps pattern, then the run ends. Every way out
            /// clears matchLaunch.
            /// </summary>
            public override bool MoveNext()
            {
                switch (this._state)
                {
                    case 1:
                        {
                            return false;
                        }
                    case 2:
                        {
                            this.clapChoice = 0;
                            // clapRoll is reset to 0 and then replaced by a fresh
                            // UnityEngine.Random.value, which lies between 0 and 1 inclusive.
                            this.clapRoll = 0;
                            this.clapRoll = UnityEngine.Random.value;
                            // Five buckets of width 0.2. Example: roll 0.55 fails < 0.2 and < 0.4,
                            // passes < 0.6, giving choice 2. A roll of exactly 1 passes none and
                            // keeps the preset 0.
                            if (this.clapRoll < 0.2f)
                            {
                                this.clapChoice = 0;
                            }
                            else if (this.clapRoll < 0.4f)
                            {
                                this.clapChoice = 1;
                            }
                            else if (this.clapRoll < 0.6f)
                            {
                                this.clapChoice = 2;
                            }
                            else if (this.clapRoll < 0.8f)
                            {
                                this.clapChoice = 3;
                            }
                            else if (this.clapRoll < 1)
                            {
                                this.clapChoice = 4;
                            }
                            // Choice 0 plays both sources half a second apart, 1 the second
                            // source, 2 both at once plus the second source again via claps1, 3
                            // the first source. Choice 4 has no branch, so about one time in five
                            // this level plays nothing.
                            this.selectedClap = this.clapChoice;
                            if (this.selectedClap == 0)
                            {
                                this.owner.StartCoroutine_Auto(this.owner.claps1());
                            }
                            else if (this.selectedClap == 1)
                            {
                                this.owner.claps2();
                            }
                            else if (this.selectedClap == 2)
                            {
                                this.owner.StartCoroutine_Auto(this.owner.claps1());
                                this.owner.claps2();
                            }
                            else if (this.selectedClap == 3)
                            {
                                this.owner.claps3();
                            }
                            break;
                        }
                    case 3:
                        {
                            // Middle crowd level at the small venues: round 3 uses claps4, the
                            // stadium clip on the first source; other rounds use the small crowd's
                            // first source.
                            if (this.owner.tournamentRound == 3)
                            {
                                this.owner.claps4();
                            }
                            else
                            {
                                this.owner.claps3();
                            }
                            break;
                        }
                    case 4:
                        {
                            // Loudest small-venue level: round 3 plays the stadium clip on both
                            // sources at full volume; other rounds play both small-crowd sources.
                            if (this.owner.tournamentRound == 3)
                            {
                                this.owner.claps5();
                            }
                            else
                            {
                                this.owner.claps2();
                                this.owner.claps3();
                            }
                            break;
                        }
                    case 5:
                        {
                            // Two separate random draws: 0.5 chance of stadiumClaps1, otherwise a
                            // second draw under 0.9 gives stadiumClaps2, so 0.5 * 0.9 = 0.45
                            // overall, leaving 0.05 for stadiumClaps3.
                            if (UnityEngine.Random.value < 0.5f)
                            {
                                this.owner.stadiumClaps1();
                            }
                            else if (UnityEngine.Random.value < 0.9f)
                            {
                                this.owner.stadiumClaps2();
                            }
                            else
                            {
                                this.owner.stadiumClaps3();
                            }
                            break;
                        }
                    case 6:
                        {
                            // Middle stadium level: in round 3 two louder patterns on the second
                            // source overlap; otherwise only stadiumClaps4 plays.
                            if (this.owner.tournamentRound == 3)
                            {
                                this.owner.stadiumClaps2();
                                this.owner.stadiumClaps4();
                            }
                            else
                            {
                                this.owner.stadiumClaps4();
                            }
                            break;
                        }
                    case 7:
                        {
                            // Loudest stadium level: round 3 uses both sources at full volume;
                            // otherwise the second and first sources play together at 0.8 and 0.6.
                            if (this.owner.tournamentRound == 3)
                            {
                                this.owner.stadiumClaps5();
                            }
                            else
                            {
                                this.owner.stadiumClaps4();
                                this.owner.stadiumClaps3();
                            }
                            break;
                        }
                    case 8:
                        {
                            // Quiet pro level: an even chance between two 0.6-volume one-shots on
                            // the second source, at pitch 1 or 1.05.
                            if (UnityEngine.Random.value < 0.5f)
                            {
                                this.owner.proClaps2();
                            }
                            else
                            {
                                this.owner.proClaps3();
                            }
                            break;
                        }
                    case 9:
                        {
                            // Middle pro level: always proClaps2, joined with even odds by
                            // proClaps1 on the first source or proClaps6 on the second.
                            if (UnityEngine.Random.value < 0.5f)
                            {
                                this.owner.proClaps2();
                                this.owner.proClaps1();
                            }
                            else
                            {
                                this.owner.proClaps2();
                                this.owner.proClaps6();
                            }
                            break;
                        }
                    case 10:
                        {
                            // Loudest pro level: round 3 layers two full-volume or near-full clips
                            // with even odds; other rounds play proClaps5 alone at full volume.
                            if (this.owner.tournamentRound == 3)
                            {
                                if (UnityEngine.Random.value < 0.5f)
                                {
                                    this.owner.proClaps4();
                                    this.owner.proClaps1();
                                }
                                else
                                {
                                    this.owner.proClaps5();
                                    this.owner.proClaps6();
                                }
                            }
                            else
                            {
                                this.owner.proClaps5();
                            }
                            break;
                        }
                    default:
                        {
                            // Venue groups by tournamentIndex: 1, 2 and 101 use small-crowd states
                            // 2 to 4 with a 0.3 to 1.0 s delay; 11, 12 and 102 use stadium states
                            // 5 to 7 with 0.2 to 0.9 s; 21 to 24 and 103 use pro states 8 to 10
                            // with 0.1 to 0.4 s.
                            if ((this.owner.tournamentIndex == 1) || (this.owner.tournamentIndex == 2) || (this.owner.tournamentIndex == 101))
                            {
                                // Quiet level unless the rally reached 7 hits outside a match
                                // launch, or the game is over, or a net-winner happened. Example:
                                // numHits 10, matchLaunch false, gameOver false: the inner test is
                                // true, so this fails and a louder level follows. With matchLaunch
                                // true, hit count alone never lifts the level.
                                if (!(((this.owner.numHits >= 7) && (!this.owner.matchLaunch)) || this.owner.gameOver || this.owner.hitNetWinner))
                                {
                                    return this.Yield(2, new UnityEngine.WaitForSeconds(0.3f + UnityEngine.Random.value * 0.7f));
                                }
                                else if ((this.owner.numHits >= 15) || this.owner.gameOver)
                                {
                                    return this.Yield(4, new UnityEngine.WaitForSeconds(0.3f + UnityEngine.Random.value * 0.7f));
                                }
                                else
                                {
                                    return this.Yield(3, new UnityEngine.WaitForSeconds(0.3f + UnityEngine.Random.value * 0.7f));
                                }
                            }
                            else if ((this.owner.tournamentIndex == 11) || (this.owner.tournamentIndex == 12) || (this.owner.tournamentIndex == 102))
                            {
                                // Same three-level test for the stadium venues, with a slightly
                                // shorter base delay.
                                if (!(((this.owner.numHits >= 7) && (!this.owner.matchLaunch)) || this.owner.gameOver || this.owner.hitNetWinner))
                                {
                                    return this.Yield(5, new UnityEngine.WaitForSeconds(0.2f + UnityEngine.Random.value * 0.7f));
                                }
                                else if ((this.owner.numHits >= 15) || this.owner.hitNetWinner || this.owner.gameOver)
                                {
                                    return this.Yield(7, new UnityEngine.WaitForSeconds(0.2f + UnityEngine.Random.value * 0.7f));
                                }
                                else
                                {
                                    return this.Yield(6, new UnityEngine.WaitForSeconds(0.2f + UnityEngine.Random.value * 0.7f));
                                }
                            }
                            else if ((this.owner.tournamentIndex == 21) || (this.owner.tournamentIndex == 22) || (this.owner.tournamentIndex == 23) || (this.owner.tournamentIndex == 24) || (this.owner.tournamentIndex == 103))
                            {
                                // Pro venues use the same tests with the shortest and tightest
                                // delays, 0.1 s plus up to 0.3 s.
                                if (!(((this.owner.numHits >= 7) && (!this.owner.matchLaunch)) || this.owner.gameOver || this.owner.hitNetWinner))
                                {
                                    return this.Yield(8, new UnityEngine.WaitForSeconds(0.1f + UnityEngine.Random.value * 0.3f));
                                }
                                else if ((this.owner.numHits >= 15) || this.owner.hitNetWinner || this.owner.gameOver)
                                {
                                    return this.Yield(10, new UnityEngine.WaitForSeconds(0.1f + UnityEngine.Random.value * 0.3f));
                                }
                                else
                                {
                                    return this.Yield(9, new UnityEngine.WaitForSeconds(0.1f + UnityEngine.Random.value * 0.3f));
                                }
                            }
                            // Any other tournamentIndex plays no applause and ends at once, still
                            // clearing matchLaunch below.
                            break;
                        }
                }
                // Cleared at the end of every run, whether or not a clap played, so the launch
                // exemption in the tests above holds only for the first applause after matchLaunch
                // is set.
                this.owner.matchLaunch = false;
                this.YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Each call returns a fresh enumerator, so every StartCoroutine on it plays its own applause
    /// independently of earlier ones still waiting.
    /// </summary>
    public virtual System.Collections.IEnumerator applause() { return new CrowdApplauseRoutine(this).GetEnumerator(); }

    /// <summary>
    /// The small crowd's claps: the two applause sources play the clips the scene gave them,
    /// claps1 both, half a second apart, claps2 the second and claps3 the first.
    /// </summary>
    public virtual System.Collections.IEnumerator claps1()
    {
        // Play uses whichever pitch and volume playApplause last left on this source, since both
        // write the same AudioSource.
        this.applauseAudio.audio.Play();
        // claps1 yields, so it must be started as a coroutine; called directly it would do
        // nothing.
        yield return new UnityEngine.WaitForSeconds(0.5f);
        // Starts the second source half a second after the first.
        this.applauseAudio2.audio.Play();
    }

    public virtual void claps2()
    {
        // Plays at once, with no coroutine needed.
        this.applauseAudio2.audio.Play();
    }

    public virtual void claps3()
    {
        // Same as claps2 but on the first source.
        this.applauseAudio.audio.Play();
    }

    /// <summary>
    /// claps4 and claps5 are the final's bigger crowd at a small venue: the stadium crowd's clip in
    /// place of the small crowd's, claps5 on both sources. The stadium and pro venues' claps play
    /// their crowd's clip on one source or both, each at its own pitch and volume, louder for the
    /// bigger tiers (applause).
    /// </summary>
    public virtual void claps4()
    {
        // Matches stadiumClaps1 on the same source except for volume 0.8 instead of 0.5.
        this.playApplause(this.applauseAudio, "stadiumApplause", 1, 0.8f);
    }

    public virtual void claps5()
    {
        // Delegates, so changing stadiumClaps5 also changes the loudest small-venue applause in
        // round 3.
        this.stadiumClaps5();
    }

    public virtual void stadiumClaps1()
    {
        this.playApplause(this.applauseAudio, "stadiumApplause", 1, 0.5f);
    }

    public virtual void stadiumClaps2()
    {
        this.playApplause(this.applauseAudio2, "stadiumApplause", 0.95f, 0.5f);
    }

    public virtual void stadiumClaps3()
    {
        this.playApplause(this.applauseAudio, "stadiumApplause", 1.05f, 0.6f);
    }

    public virtual void stadiumClaps4()
    {
        this.playApplause(this.applauseAudio2, "stadiumApplause", 1, 0.8f);
    }

    public virtual void stadiumClaps5()
    {
        // Both sources at full volume; the second is pitched to 0.95 so the two copies do not
        // sound identical.
        this.playApplause(this.applauseAudio, "stadiumApplause", 1, 1);
        this.playApplause(this.applauseAudio2, "stadiumApplause", 0.95f, 1);
    }

    public virtual void proClaps1()
    {
        // Pro clip on the first source at volume 0.8.
        this.playApplause(this.applauseAudio, "proApplause", 1, 0.8f);
    }

    public virtual void proClaps2()
    {
        // Base pro level on the second source at 0.6, which every middle pro pattern includes.
        this.playApplause(this.applauseAudio2, "proApplause", 1, 0.6f);
    }

    public virtual void proClaps3()
    {
        this.playApplause(this.applauseAudio2, "proApplause", 1.05f, 0.6f);
    }

    public virtual void proClaps4()
    {
        // Full-volume pro clip, pitched down slightly, on the first source.
        this.playApplause(this.applauseAudio, "proApplause", 0.95f, 1);
    }

    public virtual void proClaps5()
    {
        this.playApplause(this.applauseAudio, "proApplause", 1, 1);
    }

    public virtual void proClaps6()
    {
        // Slightly higher-pitched pro clip on the second source at 0.9.
        this.playApplause(this.applauseAudio2, "proApplause", 1.05f, 0.9f);
    }

    /// <summary>
    /// One source's claps: the crowd's clip, once, at that pitch and volume.
    /// </summary>
    public virtual void playApplause(UnityEngine.GameObject source, string clip, float pitch, float volume)
    {
        // Pitch and volume are written to the source itself and stay there for later Play calls
        // from claps1 to claps3. PlayOneShot layers over what the source already plays instead of
        // restarting it.
        source.audio.pitch = pitch;
        source.audio.volume = volume;
        source.audio.PlayOneShot((UnityEngine.AudioClip)UnityEngine.Resources.Load(clip));
    }

    #endregion
    #region Section-4
    [Serializable]
    internal sealed class PlayerWinsMatchRoutine : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// Controller whose tournament slots, scores and flags the win sequence updates.
        /// </summary>
        internal mainScreenController owner;

        public PlayerWinsMatchRoutine(mainScreenController self_)
        {
            this.owner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new mainScreenController.PlayerWinsMatchRoutine.Enumerator(this.owner);
        }

        [Serializable]
        internal sealed class Enumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal mainScreenController owner;

            public Enumerator(mainScreenController self_)
            {
                this.owner = self_;
            }

            /// <summary>
            /// The first step celebrates and, for tournament rounds, moves the round on. After 3 s
            /// the resumed state fills the next draw or closes the tournament and starts the
            /// transition, then the shared tail runs. Round 100 instead requests a replay and ends
            /// without the tail.
            /// </summary>
            public override bool MoveNext()
            {
                switch (this._state)
                {
                    case 1:
                        {
                            return false;
                        }
                    case 2:
                        {
                            // Each semifinal slot 2 to 4 gets one of two adjacent draw slots with
                            // even odds: 3 or 4, 5 or 6, 7 or 8. Semifinal slot 1 is not set here.
                            if (UnityEngine.Random.value > 0.5f)
                            {
                                this.owner.semifinalSlot2AI = this.owner.drawSlot3AI;
                            }
                            else
                            {
                                this.owner.semifinalSlot2AI = this.owner.drawSlot4AI;
                            }
                            if (UnityEngine.Random.value > 0.5f)
                            {
                                this.owner.semifinalSlot3AI = this.owner.drawSlot5AI;
                            }
                            else
                            {
                                this.owner.semifinalSlot3AI = this.owner.drawSlot6AI;
                            }
                            if (UnityEngine.Random.value > 0.5f)
                            {
                                this.owner.semifinalSlot4AI = this.owner.drawSlot7AI;
                            }
                            else
                            {
                                this.owner.semifinalSlot4AI = this.owner.drawSlot8AI;
                            }
                            // Sets transitionIndex before starting transitionManager, which is the
                            // order every transition in this file uses.
                            this.owner.transitionIndex = 1007;
                            this.owner.StartCoroutine_Auto(this.owner.transitionManager());
                            break;
                        }
                    case 3:
                        {
                            // The final's second slot is the winner, with even odds, of semifinal
                            // slots 3 and 4.
                            if (UnityEngine.Random.value > 0.5f)
                            {
                                this.owner.finalSlot2AI = this.owner.semifinalSlot3AI;
                            }
                            else
                            {
                                this.owner.finalSlot2AI = this.owner.semifinalSlot4AI;
                            }
                            this.owner.transitionIndex = 1007;
                            this.owner.StartCoroutine_Auto(this.owner.transitionManager());
                            break;
                        }
                    case 4:
                        {
                            // After winning round 4 the tournament is marked not running and the
                            // round count goes back to 0 before the transition.
                            this.owner.isTournamentGoingIndex = 0;
                            this.owner.tournamentRound = 0;
                            this.owner.transitionIndex = 1007;
                            this.owner.StartCoroutine_Auto(this.owner.transitionManager());
                            break;
                        }
                    case 5:
                        {
                            // Round 100 path: after the replay request it finishes here, so the
                            // score reset and saveGame in the tail below never run on this path.
                            this.owner.invokeReplayMatchRequest();
                            this.YieldDefault(1);
                            return false;
                        }
                    default:
                        {
                            // The ad and options-sprite changes happen on every win, before the
                            // round is checked.
                            this.owner.bringInAd();
                            this.owner.optionsSpriteHiRes.SetActiveRecursively(false);
                            // Round 100 is a single match outside the tournament: no ranking
                            // change, no round increment and playerChallenges stays as it is.
                            if (this.owner.tournamentRound == 100)
                            {
                                this.owner.playerJustWon = true;
                                this.owner.gameOver = true;
                                this.owner.StartCoroutine_Auto(this.owner.applause());
                                this.owner.isMatchGoingIndex = 0;
                                this.owner.playerLookAround2.speed = 1;
                                this.owner.playerLookAround2.time = 1;
                                this.owner.playerLookAround2.layer = 1;
                                this.owner.animationTarget.CrossFade("look_around_1", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                                // The shoulder mixing transforms limit the layer-2 celebration to
                                // the shoulders and what hangs below them, so it plays over the
                                // layer-1 look-around.
                                this.owner.playerCelebrate1.AddMixingTransform(this.owner.playerLeftShoulderTransform);
                                this.owner.playerCelebrate1.AddMixingTransform(this.owner.playerRightShoulderTransform);
                                this.owner.playerCelebrate1.speed = 0.6f;
                                this.owner.playerCelebrate1.time = 1;
                                this.owner.playerCelebrate1.layer = 2;
                                this.owner.animationTarget.CrossFade("victory_4", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                                // Shown at most once, tracked by didShowDifficultyAlert, when the
                                // winning margin is 4 or more. Example: 6 to 2 gives 4 and shows
                                // it; 6 to 3 gives 3 and does not.
                                if ((this.owner.playerGameScore - this.owner.aiGameScore) >= 4)
                                {
                                    if (!this.owner.didShowDifficultyAlert)
                                    {
                                        EtceteraAndroid.showAlert("Nice win!", "If you find the game too easy, try adjusting \'difficulty\' and \'run mode\' settings.", "OK");
                                        this.owner.didShowDifficultyAlert = true;
                                    }
                                }
                                // After 3 s of celebration, resumes in case 5 for the replay
                                // request.
                                return this.Yield(5, new UnityEngine.WaitForSeconds(3));
                            }
                            // gameOver is set before applause starts, and StartCoroutine runs
                            // applause's first step at once, so it takes the loudest branch for
                            // known venues. The round is incremented only afterwards, but applause
                            // reads tournamentRound only after its delay. Example: a round-2 win
                            // makes the round 3, so a small venue later plays claps5.
                            this.owner.playerChallenges = 3;
                            this.owner.playerJustWon = true;
                            this.owner.gameOver = true;
                            this.owner.StartCoroutine_Auto(this.owner.applause());
                            this.owner.isMatchGoingIndex = 0;
                            // The incremented round picks the branch below and is what accolades
                            // and increaseRanking see.
                            this.owner.tournamentRound++;
                            this.owner.accolades();
                            this.owner.increaseRanking();
                            // New rounds 2, 3 and 4 each celebrate for 3 s and resume in cases 2,
                            // 3 and 4 to set up the next stage.
                            if (this.owner.tournamentRound == 2)
                            {
                                this.owner.playerLookAround2.speed = 1;
                                this.owner.playerLookAround2.time = 1;
                                this.owner.playerLookAround2.layer = 1;
                                this.owner.animationTarget.CrossFade("look_around_1", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                                this.owner.playerCelebrate1.AddMixingTransform(this.owner.playerLeftShoulderTransform);
                                this.owner.playerCelebrate1.AddMixingTransform(this.owner.playerRightShoulderTransform);
                                this.owner.playerCelebrate1.speed = 0.6f;
                                this.owner.playerCelebrate1.time = 1;
                                this.owner.playerCelebrate1.layer = 2;
                                this.owner.animationTarget.CrossFade("victory_4", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                                return this.Yield(2, new UnityEngine.WaitForSeconds(3));
                            }
                            else if (this.owner.tournamentRound == 3)
                            {
                                this.owner.playerLookAround2.speed = 1;
                                this.owner.playerLookAround2.time = 1;
                                this.owner.playerLookAround2.layer = 1;
                                this.owner.animationTarget.CrossFade("look_around_1", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                                this.owner.playerCelebrate1.AddMixingTransform(this.owner.playerLeftShoulderTransform);
                                this.owner.playerCelebrate1.AddMixingTransform(this.owner.playerRightShoulderTransform);
                                this.owner.playerCelebrate1.speed = 0.6f;
                                this.owner.playerCelebrate1.time = 1;
                                this.owner.playerCelebrate1.layer = 2;
                                this.owner.animationTarget.CrossFade("victory_4", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                                return this.Yield(3, new UnityEngine.WaitForSeconds(3));
                            }
                            else if (this.owner.tournamentRound == 4)
                            {
                                // Set at once on reaching round 4, before the 3 s celebration, so
                                // the flag is visible during the wait.
                                this.owner.playerWinsTournament = true;
                                this.owner.playerLookAround2.speed = 1;
                                this.owner.playerLookAround2.time = 1;
                                this.owner.playerLookAround2.layer = 1;
                                this.owner.animationTarget.CrossFade("look_around_1", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                                this.owner.playerCelebrate1.AddMixingTransform(this.owner.playerLeftShoulderTransform);
                                this.owner.playerCelebrate1.AddMixingTransform(this.owner.playerRightShoulderTransform);
                                this.owner.playerCelebrate1.speed = 0.6f;
                                this.owner.playerCelebrate1.time = 1;
                                this.owner.playerCelebrate1.layer = 2;
                                this.owner.animationTarget.CrossFade("victory_4", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                                return this.Yield(4, new UnityEngine.WaitForSeconds(3));
                            }
                            // Any other round value, such as 1 after a first-round win, skips
                            // celebration and waiting and goes straight to the tail.
                            break;
                        }
                }
                // Shared tail for all tournament rounds, reached after cases 2 to 4 or at once
                // from the branch above.
                if ((this.owner.playerGameScore - this.owner.aiGameScore) >= 4)
                {
                    if (!this.owner.didShowDifficultyAlert)
                    {
                        EtceteraAndroid.showAlert("Nice win!", "If you are finding the game too easy, try adjusting \'difficulty\' and \'run mode\' settings.", "OK");
                        this.owner.didShowDifficultyAlert = true;
                    }
                }
                // Scores are zeroed only after the margin check, then saved along with the new
                // round and ranking.
                this.owner.playerGameScore = 0;
                this.owner.aiGameScore = 0;
                this.owner.saveGame();
                this.YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Fresh enumerator per call; must be started as a coroutine for its waits to work.
    /// </summary>
    public virtual System.Collections.IEnumerator playerWins() { return new PlayerWinsMatchRoutine(this).GetEnumerator(); }

    #endregion
    #region Section-5
    [Serializable]
    internal sealed class PlayerLosesMatchRoutine : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// Controller whose ranking, tournament state and flags the loss sequence changes.
        /// </summary>
        internal mainScreenController owner;

        public PlayerLosesMatchRoutine(mainScreenController self_)
        {
            this.owner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new mainScreenController.PlayerLosesMatchRoutine.Enumerator(this.owner);
        }

        [Serializable]
        internal sealed class Enumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal mainScreenController owner;

            public Enumerator(mainScreenController self_)
            {
                this.owner = self_;
            }

            /// <summary>
            /// The first step ends the match and, outside round 100, lowers the ranking; after 3 s
            /// it either closes the tournament and saves, or requests a replay for round 100.
            /// </summary>
            public override bool MoveNext()
            {
                switch (this._state)
                {
                    case 1:
                        {
                            return false;
                        }
                    case 2:
                        {
                            // A loss ends the tournament: not running and round 0 before the
                            // transition, then saveGame records that state.
                            this.owner.isTournamentGoingIndex = 0;
                            this.owner.tournamentRound = 0;
                            this.owner.transitionIndex = 1007;
                            this.owner.StartCoroutine_Auto(this.owner.transitionManager());
                            this.owner.saveGame();
                            break;
                        }
                    case 3:
                        {
                            // Round-100 loss: only the replay request; nothing here resets scores
                            // or saves.
                            this.owner.invokeReplayMatchRequest();
                            break;
                        }
                    default:
                        {
                            this.owner.optionsSpriteHiRes.SetActiveRecursively(false);
                            // Tournament losses reset playerChallenges to 3 and lower the ranking;
                            // the round-100 branch changes neither.
                            if (this.owner.tournamentRound != 100)
                            {
                                this.owner.playerChallenges = 3;
                                this.owner.gameOver = true;
                                // gameOver is already true when applause starts, so its first step
                                // picks the loudest branch for known venues.
                                this.owner.StartCoroutine_Auto(this.owner.applause());
                                this.owner.isMatchGoingIndex = 0;
                                this.owner.decreaseRanking();
                                // decreaseRanking runs before the 3 s wait, so the ranking is
                                // already lower while the crowd plays.
                                return this.Yield(2, new UnityEngine.WaitForSeconds(3));
                            }
                            else
                            {
                                this.owner.gameOver = true;
                                this.owner.StartCoroutine_Auto(this.owner.applause());
                                this.owner.isMatchGoingIndex = 0;
                                return this.Yield(3, new UnityEngine.WaitForSeconds(3));
                            }
                        }
                }
                this.YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Fresh enumerator per call; must be started as a coroutine for its 3 s wait to work.
    /// </summary>
    public virtual System.Collections.IEnumerator playerLoses() { return new PlayerLosesMatchRoutine(this).GetEnumerator(); }

    #endregion
    #region Section-6
    [Serializable]
    internal sealed partial class FollowUpRoutine : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// Controller shared with the enumerators this routine creates.
        /// </summary>
        internal mainScreenController owner;

        public FollowUpRoutine(mainScreenController self_)
        {
            this.owner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new mainScreenController.FollowUpRoutine.Enumerator(this.owner);
        }

        [Serializable]
        internal sealed partial class Enumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal mainScreenController owner;

            public Enumerator(mainScreenController self_)
            {
                // Keeps the same controller for every step of this run.
                this.owner = self_;
            }
        }
    }

    #endregion
}
