/*
 * Runs the tournament and training screens of the main menu as Unity coroutines. compete1 and
 * training1 pose the career figure, play a cheer, and then hand off to transitionManager or
 * trainingPage. loadTournamentResources clears the career screen, builds the draw, lights the
 * scene and then starts launchTournament; removeTournamentResources tears all of that down and
 * starts transitionManagerHandoff. Most coroutines are generator classes whose Enumerator keeps a
 * _state number: the default branch runs the first step, higher numbers resume after each yield,
 * and state 1 ends the run. Each generator acts only through its owner, the shared
 * mainScreenController, whose fields (tournamentRound, trainingCredits, transitionIndex and the
 * draw objects) carry state between these methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;

public partial class mainScreenController : MonoBehaviour
{
    /// <summary>
    /// Coroutine behind compete1: it poses the career figure with a charge animation, plays a cheer
    /// and then starts transitionManager. It holds only the owner. Each GetEnumerator call builds a
    /// new Enumerator, so two runs never share _state or hips.
    /// </summary>
    [Serializable]
    internal sealed class CareerCheerTransitionGenerator : GenericGenerator<WaitForSeconds>
    {
        internal mainScreenController owner;
        public CareerCheerTransitionGenerator(mainScreenController self_)
        {
            owner = self_;
        }

        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new Enumerator(owner);
        }

        [Serializable]
        internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            /// <summary>
            /// The figure's hips bone, looked up anew on each run. The shadow is parented to it so
            /// that it follows the animated body.
            /// </summary>
            internal Transform hips;
            internal mainScreenController owner;
            public Enumerator(mainScreenController self_)
            {
                owner = self_;
            }

            /// <summary>
            /// Steps by _state while the figure is instanced. The first call (default) poses the
            /// figure and yields 0.5 s. State 2 plays the cheer and yields 0.2 s. State 3 breaks
            /// out to start transitionManager, about 0.7 s after the start. When
            /// isCareerManInstanced is false, the first call breaks at once and transitionManager
            /// starts with no wait.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    // State 1 is the finished state recorded by YieldDefault(1) below, so any
                    // MoveNext after the end returns false.
                    case 1:
                        return false;
                    case 2:
                        ((Component)owner).audio.pitch = 1.1f;
                        ((Component)owner).audio.volume = 0.4f;
                        ((Component)owner).audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
                        // Yield stores 3 as the next _state and returns true, so Unity waits 0.2 s
                        // and then resumes in case 3.
                        return Yield(3, new WaitForSeconds(0.2f));
                    case 3:
                        break;
                    default:
                        if (owner.isCareerManInstanced)
                        {
                            // Only a ranking of 49 or lower reattaches the shadow. In that case
                            // careerDudeShadow and careerManTransform are dereferenced without a
                            // null check, so both must exist while the figure is instanced.
                            if (owner.playerRanking <= 49)
                            {
                                hips = null;
                                hips = owner.careerManTransform.Find("hips");
                                owner.careerDudeShadow.transform.parent = hips;
                                owner.careerDudeShadow.transform.localPosition = new Vector3(2f, -105f, -15f);
                                owner.careerDudeShadow.transform.localScale = new Vector3(25f, 25f, 15f);
                            }
                            // The racquet is moved under the wrist bone and given a fixed local
                            // pose, so it sits in the hand through charge_3.
                            owner.careerRacquetTransform.parent = null;
                            owner.careerRacquetTransform.parent = owner.careerManWristTransform;
                            owner.careerRacquetTransform.localPosition = new Vector3(0.2374f, -1.048f, 0.6458f);
                            owner.careerRacquetTransform.localEulerAngles = new Vector3(33.3f, 171.4f, 86.44f);
                            // In a checked block, an increment past int.MaxValue throws
                            // OverflowException instead of wrapping to a negative count.
                            checked
                            {
                                ++owner.countQueues;
                            }
                            // Starting charge_3 1.3 s in, at 1.5 times speed, plays only the end
                            // of the clip. CrossFade with PlayMode.StopAll fades out the other
                            // animations on animationTarget over 0.3 s.
                            owner.animState["charge_3"].time = 1.3f;
                            owner.animState["charge_3"].speed = 1.5f;
                            owner.animationTarget.CrossFade("charge_3", 0.3f, PlayMode.StopAll);
                            return Yield(2, new WaitForSeconds(0.5f));
                        }
                        break;
                }
                // This line is reached from state 3, or straight from the first call when no
                // figure is instanced. transitionManager runs as its own coroutine, and this one
                // does not wait for it.
                owner.StartCoroutine_Auto(owner.transitionManager());
                // Here YieldDefault(1) only records the finished state. Returning false ends the
                // coroutine without handing Unity another value.
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Returns the generator's enumerator as a plain IEnumerator for StartCoroutine. Each call
    /// starts a fresh sequence.
    /// </summary>
    public virtual IEnumerator compete1() { return new CareerCheerTransitionGenerator(this).GetEnumerator(); }

    /// <summary>
    /// Starts loadTestRallyResources as a separate coroutine and yields one null value, which in
    /// Unity means one frame. It then ends, without waiting for the test-rally load to finish.
    /// </summary>
    [Serializable]
    internal sealed class TestRallyLoadGenerator : GenericGenerator<object>
    {
        internal mainScreenController owner;
        public TestRallyLoadGenerator(mainScreenController self_)
        {
            owner = self_;
        }

        public override IEnumerator<object> GetEnumerator()
        {
            return new Enumerator(owner);
        }

        [Serializable]
        internal sealed class Enumerator : GenericGeneratorEnumerator<object>, IEnumerator
        {
            internal mainScreenController owner;
            public Enumerator(mainScreenController self_)
            {
                owner = self_;
            }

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
                        owner.StartCoroutine_Auto(owner.loadTestRallyResources());
                        return YieldDefault(2);
                }
            }
        }
    }

    /// <summary>
    /// Coroutine behind loadTournamentResources. Its first step removes the career home screen and
    /// sets up the scene, the draw, the lights and the font colours. After one yielded frame, the
    /// second step starts launchTournament, so the Play or Continue button appears only after the
    /// draw objects exist.
    /// </summary>
    [Serializable]
    internal sealed class TournamentSetupGenerator : GenericGenerator<object>
    {
        internal mainScreenController owner;
        public TournamentSetupGenerator(mainScreenController self_)
        {
            owner = self_;
        }

        public override IEnumerator<object> GetEnumerator()
        {
            return new Enumerator(owner);
        }

        [Serializable]
        internal sealed class Enumerator : GenericGeneratorEnumerator<object>, IEnumerator
        {
            /// <summary>
            /// Working state for the particle-hiding loop, kept as fields of the enumerator.
            /// particleArray refers to the same array as particles, and particleIndex runs from 0
            /// to particleCount − 1.
            /// </summary>
            internal GameObject[] particles;
            internal GameObject particle;
            internal int particleIndex;
            internal GameObject[] particleArray;
            internal int particleCount;
            internal mainScreenController owner;
            public Enumerator(mainScreenController self_)
            {
                owner = self_;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        owner.StartCoroutine_Auto(owner.launchTournament());
                        YieldDefault(1);
                        return false;
                }
                // hideAd at the start pairs with the bringInAd call in launchTournament, which
                // runs on this coroutine's next step.
                owner.hideAd();
                // Every object the career home screen made is destroyed. isCareerManInstanced is
                // then cleared, so compete1 and training1 skip their pose code until a figure is
                // built again.
                UnityEngine.Object.Destroy(owner.textBox);
                UnityEngine.Object.Destroy(owner.dudeBox);
                UnityEngine.Object.Destroy(owner.careerDudeShadow);
                UnityEngine.Object.Destroy(owner.careerRacquet);
                UnityEngine.Object.Destroy(owner.careerManTrophy);
                UnityEngine.Object.Destroy(owner.careerFireworks);
                UnityEngine.Object.Destroy(owner.careerNumber1Particles);
                UnityEngine.Object.Destroy(owner.careerMan);
                UnityEngine.Object.Destroy(owner.currentRankText);
                UnityEngine.Object.Destroy(owner.careerStatusText);
                UnityEngine.Object.Destroy(owner.selectSkillText);
                UnityEngine.Object.Destroy(owner.trainingCreditsText);
                owner.isCareerManInstanced = false;
                // Cancels any pending or repeating Invoke of emitRankingParticles on this
                // component.
                owner.CancelInvoke("emitRankingParticles");
                // Only the renderers are switched off; the tagged objects stay alive. If nothing
                // carries the tag, the array is empty and the loop body never runs. Every tagged
                // object needs a renderer, because the loop accesses it directly.
                particles = GameObject.FindGameObjectsWithTag("particle");
                particleIndex = 0;
                particleArray = particles;
                particleCount = particleArray.Length;
                for (; particleIndex < particleCount; particleIndex = checked(particleIndex + 1))
                {
                    particleArray[particleIndex].renderer.enabled = false;
                }
                owner.clearText();
                if (!owner.isMusicOn)
                {
                    owner.musicOn();
                }
                // The back button is shown on every entry, whichever screen came before.
                owner.goBackSpriteHiRes.SetActiveRecursively(true);
                // backgroundCreated keeps a single background sprite. removeTournamentResources
                // destroys it and clears the flag, so the next setup builds a new one. The sprite
                // sits 1.1·screenAspectFactor·screenWidth to the left and 1.75·screenWidth above
                // the GUI camera, at z 1000. For example, with an aspect factor of 1.5 and a
                // screenWidth of 10, x is −16.5.
                if (!owner.backgroundCreated)
                {
                    owner.backgroundSprite = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("blueGradientBackground"), new Vector3((0f - owner.screenAspectFactor) * 1.1f * owner.screenWidth, owner.GUIcamera.transform.localPosition.y + 1.75f * owner.screenWidth, 1000f), Quaternion.Euler(0f, 0f, 0f));
                    owner.backgroundSprite.transform.position = new Vector3((0f - owner.screenAspectFactor) * 1.1f * owner.screenWidth, owner.GUIcamera.transform.localPosition.y + 1.75f * owner.screenWidth, 1000f);
                    owner.backgroundSprite.transform.localScale = new Vector3(133 * owner.screenWidth / 1000, 90 * owner.screenWidth / 1000, 1f);
                    owner.backgroundCreated = true;
                }
                // isTournament is set before the draw is built. Only removeTournamentResources
                // clears it.
                owner.isTournament = true;
                // instanceTournamentDraw may start a new tournament and save the game before any
                // draw sprite exists. It also sets aiIndex for the current round.
                owner.instanceTournamentDraw();
                // setupLighting only reactivates the light. The lines below give it its pose,
                // intensity and colour.
                owner.setupLighting();
                owner.introSunFlare.SetActiveRecursively(true);
                RenderSettings.ambientLight = new Color(0.7f, 0.7f, 0.7f);
                owner.mainCameraAccess.backgroundColor = new Color(0.129f, 0.247f, 0.604f);
                // The court camera gets a fixed pose and a 60° field of view on every entry,
                // whatever the previous screen left.
                owner.mainCamera.transform.localPosition = new Vector3(5.93f, 3.73f, -7.48f);
                owner.mainCamera.transform.localEulerAngles = new Vector3(0f, 137.8f, 0f);
                owner.mainCameraAccess.fieldOfView = 60f;
                owner.directLight.transform.localPosition = new Vector3(9.1f, 6.3f, -16.8f);
                owner.directLight.transform.localEulerAngles = new Vector3(300f, 220f, 100f);
                owner.directLight.light.intensity = 0.6f;
                owner.directLight.light.color = new Color(1f, 0.973f, 0.655f);
                // Tournaments 1, 2 and 24 replace the default light. They set a world position and
                // rotation instead of local ones, and intensity 3 instead of 0.6, with the same
                // colour. Every other tournamentIndex keeps the 0.6 setup above.
                if (owner.tournamentIndex == 1 || owner.tournamentIndex == 2 || owner.tournamentIndex == 24)
                {
                    owner.directLight.transform.position = new Vector3(9.1f, 6.3f, -16.8f);
                    owner.directLight.transform.eulerAngles = new Vector3(300f, 240f, 0f);
                    owner.directLight.light.intensity = 3f;
                    owner.directLight.light.color = new Color(1f, 0.973f, 0.655f);
                }
                // Each script's pair of font materials gets the same scheme: white for the first
                // material and dark blue (0, 0.149, 0.345) for the second.
                owner.hiResFontMaterial.color = new Color(1f, 1f, 1f);
                owner.hiResFontMaterial2.color = new Color(0f, 0.149f, 0.345f);
                owner.hiResFontMaterialJapan.color = new Color(1f, 1f, 1f);
                owner.hiResFontMaterialJapan2.color = new Color(0f, 0.149f, 0.345f);
                owner.hiResFontMaterialKorean.color = new Color(1f, 1f, 1f);
                owner.hiResFontMaterialKorean2.color = new Color(0f, 0.149f, 0.345f);
                owner.hiResFontMaterialChinese.color = new Color(1f, 1f, 1f);
                owner.hiResFontMaterialChinese2.color = new Color(0f, 0.149f, 0.345f);
                // Yields one null value. The next MoveNext (state 2) starts launchTournament and
                // ends the coroutine.
                return YieldDefault(2);
            }
        }
    }

    public virtual IEnumerator loadTournamentResources() { return new TournamentSetupGenerator(this).GetEnumerator(); }

    /// <summary>
    /// Shows the draw's button: Continue for a match left under way (isMatchGoingIndex 1, saved by
    /// playMatch), Play otherwise. careerSelected, set by Compete, is cleared a second later.
    /// </summary>
    public virtual IEnumerator launchTournament()
    {
        // bringInAd pairs with the hideAd call at the start of loadTournamentResources.
        bringInAd();
        if (isMatchGoingIndex == 1)
            continueMatchButtonHiRes.SetActiveRecursively(true);
        else
            playMatchButtonHiRes.SetActiveRecursively(true);
        // rotateTrophy stays true until removeTournamentResources clears it.
        rotateTrophy = true;
        yield return new WaitForSeconds(1f);
        careerSelected = false;
    }

    /// <summary>
    /// The tournament's Play Match button: the round's match from its start. It counts as under
    /// way from here, and is saved so, until playerWins or playerLoses ends it; a match left
    /// before then is continued (continueMatch).
    /// </summary>
    public virtual void playMatch()
    {
        // loadMatchRequested lets only the first press through. Nothing in this code clears it, so
        // Play and Continue both stay blocked after either one has run.
        if (!loadMatchRequested)
        {
            loadMatchRequested = true;
            // Both scores start at 0, so a match left before any game ends is continued at 0–0.
            playerGameScore = 0;
            aiGameScore = 0;
            isMatchGoingIndex = 1;
            playerJustWon = false;
            playerWinsTournament = false;
            trainingIndex = 0;
            // 1006 is the transition that Play and Continue both use. Only Play resets the scores
            // and saves before it.
            transitionIndex = 1006;
            // saveGame runs before transitionManager starts, so the reset scores and
            // isMatchGoingIndex 1 are saved before the match loads.
            saveGame();
            StartCoroutine(transitionManager());
        }
    }

    /// <summary>
    /// The tournament's Continue Match button: the match left under way, its games as last saved.
    /// </summary>
    public virtual void continueMatch()
    {
        if (!loadMatchRequested)
        {
            loadMatchRequested = true;
            // loadGame runs before the assignments below, so playerJustWon, playerWinsTournament
            // and trainingIndex end up with these values whatever it loaded. No save follows here.
            loadGame();
            playerJustWon = false;
            playerWinsTournament = false;
            trainingIndex = 0;
            transitionIndex = 1006;
            StartCoroutine(transitionManager());
        }
    }

    /// <summary>
    /// The tournament screen's draw. A tournament not yet under way starts here: round 1, its
    /// seven opponents drawn from the band of the player's ranking (the hundreds of aiIndex, as
    /// the quick match's 1, 105 and 304 stand for rankings 1000, 299 and 5), and saved. Then the
    /// draw shows the eight of round 1, the semifinalists from round 2 (playerWins fills their
    /// slots) and the finalists from round 3, the player first in each; aiIndex is the player's
    /// opponent of the round.
    /// </summary>
    public virtual void instanceTournamentDraw()
    {
        // aiBand stays 0 for a ranking of 300 or above, so opponents are then drawn from 1–99.
        int aiBand = 0;
        // An isTournamentGoingIndex of 0 means no tournament is in progress, and only then is a
        // new draw made. A tournament already under way keeps its saved opponents and round.
        if (isTournamentGoingIndex == 0)
        {
            isTournamentGoingIndex = 1;
            tournamentRound = 1;
            // lastTournamentIndex records which tournament this draw belongs to.
            lastTournamentIndex = tournamentIndex;
            // For example, playerRanking 30 gives band 200. Random.Range with int arguments
            // excludes its maximum, so each slot gets 201–299. Ranking 5 gives 301–399, and
            // ranking 120 gives 101–199. The slots are drawn independently, so two of them may
            // hold the same number.
            if (playerRanking < 10)
                aiBand = 300;
            else if (playerRanking < 50)
                aiBand = 200;
            else if (playerRanking < 300)
                aiBand = 100;
            drawSlot2AI = aiBand + UnityEngine.Random.Range(1, 100);
            drawSlot3AI = aiBand + UnityEngine.Random.Range(1, 100);
            drawSlot4AI = aiBand + UnityEngine.Random.Range(1, 100);
            drawSlot5AI = aiBand + UnityEngine.Random.Range(1, 100);
            drawSlot6AI = aiBand + UnityEngine.Random.Range(1, 100);
            drawSlot7AI = aiBand + UnityEngine.Random.Range(1, 100);
            drawSlot8AI = aiBand + UnityEngine.Random.Range(1, 100);
            // The new draw is saved at once, before any sprite is made.
            saveGame();
        }
        // The player's opponent for the round comes from slot 2 of the round's bracket. A
        // tournamentRound other than 1, 2 or 3 leaves aiIndex unchanged.
        if (tournamentRound == 1)
            aiIndex = drawSlot2AI;
        else if (tournamentRound == 2)
            aiIndex = semifinalSlot2AI;
        else if (tournamentRound == 3)
            aiIndex = finalSlot2AI;
        // Every draw sprite is placed relative to the GUI camera's position and scaled or offset
        // by screenWidth, so the layout follows the screen size. The backing sits at z 20 and the
        // names at z 10.
        tournamentDrawSprite = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("tournamentDrawSprite"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y, 20f), Quaternion.Euler(0f, 0f, 0f));
        tournamentDrawSprite.transform.localScale = new Vector3(screenWidth / 1000, screenWidth / 1000, 1f);
        tournamentName = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("tournamentName"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
        flag = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("flag"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.2f * screenWidth, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
        // The trophy stands in the court scene, in view of the camera loadTournamentResources sets.
        trophy = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("trophy"), new Vector3(7.6f, 3.2f, -9.3f), Quaternion.Euler(0f, 0f, 0f));
        // The eight round-1 slots form a column at x − 0.9·aspect·width. They run from +0.6 down
        // to −0.45 screen widths in steps of 0.15, with the player in slot 1.
        position1 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("position1"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.9f * screenWidth, GUIcamera.transform.localPosition.y + 0.6f * screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
        position2 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("position2"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.9f * screenWidth, GUIcamera.transform.localPosition.y + 0.45f * screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
        position3 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("position3"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.9f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
        position4 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("position4"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.9f * screenWidth, GUIcamera.transform.localPosition.y + 0.15f * screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
        position5 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("position5"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.9f * screenWidth, GUIcamera.transform.localPosition.y, 10f), Quaternion.Euler(0f, 0f, 0f));
        position6 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("position6"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.9f * screenWidth, GUIcamera.transform.localPosition.y - 0.15f * screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
        position7 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("position7"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.9f * screenWidth, GUIcamera.transform.localPosition.y - 0.3f * screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
        position8 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("position8"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.9f * screenWidth, GUIcamera.transform.localPosition.y - 0.45f * screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
        // Round 2 adds the semifinal column at x − 0.45·aspect·width. Each entry sits midway
        // between the pair it comes from: slot 1 at (0.6 + 0.45)/2 = 0.525, and slot 4 at (−0.3 −
        // 0.45)/2 = −0.375.
        if (tournamentRound >= 2)
        {
            semifinalist1 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("semifinalist1"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.45f * screenWidth, GUIcamera.transform.localPosition.y + 0.525f * screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
            semifinalist2 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("semifinalist2"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.45f * screenWidth, GUIcamera.transform.localPosition.y + 0.225f * screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
            semifinalist3 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("semifinalist3"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.45f * screenWidth, GUIcamera.transform.localPosition.y - 0.075f * screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
            semifinalist4 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("semifinalist4"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.45f * screenWidth, GUIcamera.transform.localPosition.y - 0.375f * screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
        }
        // The final column is centred on the camera. Each finalist sits midway between its
        // semifinal pair: 0.375 = (0.525 + 0.225)/2 and −0.225 = (−0.075 − 0.375)/2.
        if (tournamentRound >= 3)
        {
            finalist1 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("finalist1"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.375f * screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
            finalist2 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("finalist2"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y - 0.225f * screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
        }
    }

    /// <summary>
    /// The direct light, which the screen before may have switched off; loadTournamentResources
    /// and loadCareerHomeResources then place it and set its colour.
    /// </summary>
    public virtual void setupLighting()
    {
        directLight.SetActiveRecursively(true);
    }

    /// <summary>
    /// Coroutine behind removeTournamentResources. In one step it switches off the tournament
    /// lighting and buttons, destroys the draw and the background, and starts
    /// transitionManagerHandoff. It then yields once and ends.
    /// </summary>
    [Serializable]
    internal sealed class TournamentTeardownGenerator : GenericGenerator<object>
    {
        internal mainScreenController owner;
        public TournamentTeardownGenerator(mainScreenController self_)
        {
            owner = self_;
        }

        public override IEnumerator<object> GetEnumerator()
        {
            return new Enumerator(owner);
        }

        [Serializable]
        internal sealed class Enumerator : GenericGeneratorEnumerator<object>, IEnumerator
        {
            internal mainScreenController owner;
            public Enumerator(mainScreenController self_)
            {
                owner = self_;
            }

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
                // Switches off the light that setupLighting turned on and the sun flare that
                // loadTournamentResources showed.
                owner.directLight.SetActiveRecursively(false);
                owner.introSunFlare.SetActiveRecursively(false);
                // Clearing isTournament and rotateTrophy undoes the flags set by
                // loadTournamentResources and launchTournament.
                owner.isTournament = false;
                owner.rotateTrophy = false;
                owner.playMatchButtonHiRes.SetActiveRecursively(false);
                owner.continueMatchButtonHiRes.SetActiveRecursively(false);
                UnityEngine.Object.Destroy(owner.tournamentDrawSprite);
                UnityEngine.Object.Destroy(owner.trophy);
                UnityEngine.Object.Destroy(owner.flag);
                UnityEngine.Object.Destroy(owner.tournamentName);
                UnityEngine.Object.Destroy(owner.position1);
                UnityEngine.Object.Destroy(owner.position2);
                UnityEngine.Object.Destroy(owner.position3);
                UnityEngine.Object.Destroy(owner.position4);
                UnityEngine.Object.Destroy(owner.position5);
                UnityEngine.Object.Destroy(owner.position6);
                UnityEngine.Object.Destroy(owner.position7);
                UnityEngine.Object.Destroy(owner.position8);
                UnityEngine.Object.Destroy(owner.semifinalist1);
                UnityEngine.Object.Destroy(owner.semifinalist2);
                UnityEngine.Object.Destroy(owner.semifinalist3);
                UnityEngine.Object.Destroy(owner.semifinalist4);
                UnityEngine.Object.Destroy(owner.finalist1);
                UnityEngine.Object.Destroy(owner.finalist2);
                UnityEngine.Object.Destroy(owner.backgroundSprite);
                // Clearing backgroundCreated lets the next loadTournamentResources build a new
                // background.
                owner.backgroundCreated = false;
                Resources.UnloadUnusedAssets();
                // transitionManagerHandoff runs as its own coroutine, and this one does not wait
                // for it.
                owner.StartCoroutine_Auto(owner.transitionManagerHandoff());
                return YieldDefault(2);
            }
        }
    }

    public virtual IEnumerator removeTournamentResources() { return new TournamentTeardownGenerator(this).GetEnumerator(); }

    /// <summary>
    /// Coroutine behind training1. It follows the compete1 sequence, but plays charge_3 from 1.5 s
    /// at double speed and waits 0.5 s after the cheer instead of 0.2 s. It ends by calling
    /// trainingPage instead of starting transitionManager.
    /// </summary>
    [Serializable]
    internal sealed class CareerCheerTrainingGenerator : GenericGenerator<WaitForSeconds>
    {
        internal mainScreenController owner;
        public CareerCheerTrainingGenerator(mainScreenController self_)
        {
            owner = self_;
        }

        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new Enumerator(owner);
        }

        [Serializable]
        internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            internal Transform hips;
            internal mainScreenController owner;
            public Enumerator(mainScreenController self_)
            {
                owner = self_;
            }

            /// <summary>
            /// With the figure present, the steps are: pose and wait 0.5 s, cheer and wait 0.5 s,
            /// then trainingPage, about 1 s in all. Without the figure, trainingPage runs on the
            /// first call.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        ((Component)owner).audio.pitch = 1.1f;
                        ((Component)owner).audio.volume = 0.4f;
                        ((Component)owner).audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
                        return Yield(3, new WaitForSeconds(0.5f));
                    case 3:
                        break;
                    default:
                        if (owner.isCareerManInstanced)
                        {
                            // The same ranking rule as compete1 applies: 49 or lower reattaches
                            // the shadow to the hips.
                            if (owner.playerRanking <= 49)
                            {
                                hips = null;
                                hips = owner.careerManTransform.Find("hips");
                                owner.careerDudeShadow.transform.parent = hips;
                                owner.careerDudeShadow.transform.localPosition = new Vector3(2f, -105f, -15f);
                                owner.careerDudeShadow.transform.localScale = new Vector3(25f, 25f, 15f);
                            }
                            owner.careerRacquetTransform.parent = null;
                            owner.careerRacquetTransform.parent = owner.careerManWristTransform;
                            owner.careerRacquetTransform.localPosition = new Vector3(0.2374f, -1.048f, 0.6458f);
                            owner.careerRacquetTransform.localEulerAngles = new Vector3(33.3f, 171.4f, 86.44f);
                            checked
                            {
                                ++owner.countQueues;
                            }
                            owner.animState["charge_3"].time = 1.5f;
                            owner.animState["charge_3"].speed = 2f;
                            owner.animationTarget.CrossFade("charge_3", 0.3f, PlayMode.StopAll);
                            return Yield(2, new WaitForSeconds(0.5f));
                        }
                        break;
                }
                // trainingPage is called directly here, not started as a coroutine.
                owner.trainingPage();
                YieldDefault(1);
                return false;
            }
        }
    }

    public virtual IEnumerator training1() { return new CareerCheerTrainingGenerator(this).GetEnumerator(); }

    /// <summary>
    /// Coroutine that launches the chosen training. Its first step does one of three things. It
    /// charges for the training, starts it with transitionIndex 1002 and ends. Or it ends quietly.
    /// Or, with zero credits, it shows a more-credits message and waits 3 s, and its second step
    /// puts the credit count display back.
    /// </summary>
    [Serializable]
    internal sealed class TrainingLaunchGenerator : GenericGenerator<WaitForSeconds>
    {
        internal mainScreenController owner;
        public TrainingLaunchGenerator(mainScreenController self_)
        {
            owner = self_;
        }

        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new Enumerator(owner);
        }

        [Serializable]
        internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            internal mainScreenController owner;
            public Enumerator(mainScreenController self_)
            {
                owner = self_;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        // Runs 3 s after the no-credits message. If the training page was left in
                        // the meantime (TrainingTestRallyGenerator clears isTrainingPage), nothing
                        // is redrawn.
                        if (owner.isTrainingPage)
                        {
                            // Languages 0 and 3 show the label and the count together in
                            // messageToUser3. Languages 1, 2 and 4 show only the number there,
                            // moved right by 87, 67 or 57, and put the label in a separate prefab
                            // sprite. That sprite replaces the message sprite made in the first
                            // step.
                            if (owner.languageIndex == 0)
                            {
                                // Dividing by the resolution factors scales the offsets with the
                                // screen. With a resolutionFactorHeight of 2, −145 becomes −72.5
                                // pixels.
                                owner.messageToUser3.guiText.pixelOffset = new Vector2(0f / owner.resolutionFactorWidth, -145f / owner.resolutionFactorHeight);
                                // RuntimeServices.op_Addition joins the label and trainingCredits
                                // into one string.
                                owner.messageToUser3.guiText.text = RuntimeServices.op_Addition("Training Credits: ", owner.trainingCredits).ToString();
                            }
                            else if (owner.languageIndex == 1)
                            {
                                UnityEngine.Object.Destroy(owner.trainingCreditsText);
                                owner.messageToUser3.guiText.pixelOffset = new Vector2(87f / owner.resolutionFactorWidth, -148f / owner.resolutionFactorHeight);
                                owner.messageToUser3.guiText.text = owner.trainingCredits.ToString();
                                owner.trainingCreditsText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("trainingCreditsTextJapanese"), new Vector3(owner.GUIcamera.transform.localPosition.x - (owner.screenAspectFactor * 0.01f) * owner.screenWidth, owner.GUIcamera.transform.localPosition.y - 0.93f * owner.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
                                owner.trainingCreditsText.transform.localScale = new Vector3(0.45f * owner.screenWidth / 1000, 0.45f * owner.screenWidth / 1000, 1f);
                            }
                            else if (owner.languageIndex == 2)
                            {
                                UnityEngine.Object.Destroy(owner.trainingCreditsText);
                                owner.messageToUser3.guiText.pixelOffset = new Vector2(67f / owner.resolutionFactorWidth, -148f / owner.resolutionFactorHeight);
                                owner.messageToUser3.guiText.text = owner.trainingCredits.ToString();
                                owner.trainingCreditsText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("trainingCreditsTextKorean"), new Vector3(owner.GUIcamera.transform.localPosition.x - (owner.screenAspectFactor * 0.01f) * owner.screenWidth, owner.GUIcamera.transform.localPosition.y - 0.93f * owner.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
                                owner.trainingCreditsText.transform.localScale = new Vector3(0.45f * owner.screenWidth / 1000, 0.45f * owner.screenWidth / 1000, 1f);
                            }
                            else if (owner.languageIndex == 3)
                            {
                                owner.messageToUser3.guiText.pixelOffset = new Vector2(0f / owner.resolutionFactorWidth, -145f / owner.resolutionFactorHeight);
                                owner.messageToUser3.guiText.text = RuntimeServices.op_Addition("Credits d'entra�nement: ", owner.trainingCredits).ToString();
                            }
                            else if (owner.languageIndex == 4)
                            {
                                UnityEngine.Object.Destroy(owner.trainingCreditsText);
                                owner.messageToUser3.guiText.pixelOffset = new Vector2(57f / owner.resolutionFactorWidth, -148f / owner.resolutionFactorHeight);
                                owner.messageToUser3.guiText.text = owner.trainingCredits.ToString();
                                owner.trainingCreditsText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("trainingCreditsTextChinese"), new Vector3(owner.GUIcamera.transform.localPosition.x - (owner.screenAspectFactor * 0.01f) * owner.screenWidth, owner.GUIcamera.transform.localPosition.y - 0.93f * owner.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
                                // The Chinese label is scaled by 0.65, against 0.45 for the
                                // Japanese and Korean labels.
                                owner.trainingCreditsText.transform.localScale = new Vector3(0.65f * owner.screenWidth / 1000, 0.65f * owner.screenWidth / 1000, 1f);
                            }
                        }
                        YieldDefault(1);
                        return false;
                }
                // trainingPaidFor runs before the checks below read isTrainingPaidFor.
                owner.trainingPaidFor();
                // The launch goes ahead once only (loadTraining), never while a level is already
                // launched, and only with a credit left or the training already paid for. For
                // example, with trainingCredits 2, nothing paid and speed chosen, one credit is
                // spent and 1 is left.
                if (!owner.loadTraining && !owner.levelLaunched && (owner.trainingCredits > 0 || owner.isTrainingPaidFor))
                {
                    owner.loadTraining = true;
                    // For each training type the two inner tests are exact opposites, so exactly
                    // one of them runs. Level 1 (index x1) applies while the skill is 0 or
                    // tiersIndex is under 6; level 2 (index x2) applies otherwise. For example,
                    // playerSpeedSkill 3 with tiersIndex 6 gives trainingIndex 2 and
                    // speedTrainingPaidFor 2.
                    if (owner.isSpeedTraining || owner.isSpeed2Training)
                    {
                        if (owner.playerSpeedSkill == 0 || owner.tiersIndex < 6)
                        {
                            owner.trainingIndex = 1;
                            // When the training is already paid for, no credit is taken and the
                            // paid-for level keeps its value.
                            if (!owner.isTrainingPaidFor)
                            {
                                owner.trainingCredits = checked(owner.trainingCredits - 1);
                                owner.speedTrainingPaidFor = 1;
                            }
                        }
                        if (owner.playerSpeedSkill != 0 && owner.tiersIndex >= 6)
                        {
                            owner.trainingIndex = 2;
                            if (!owner.isTrainingPaidFor)
                            {
                                owner.trainingCredits = checked(owner.trainingCredits - 1);
                                owner.speedTrainingPaidFor = 2;
                            }
                        }
                    }
                    // Power, serve, topspin and accuracy follow the same rule, with indexes 11/12,
                    // 21/22, 31/32 and 41/42. If more than one type flag is set, each block
                    // charges its own credit, and the last block to run sets trainingIndex.
                    if (owner.isPowerTraining || owner.isPower2Training)
                    {
                        if (owner.playerPowerSkill == 0 || owner.tiersIndex < 6)
                        {
                            owner.trainingIndex = 11;
                            if (!owner.isTrainingPaidFor)
                            {
                                owner.trainingCredits = checked(owner.trainingCredits - 1);
                                owner.powerTrainingPaidFor = 1;
                            }
                        }
                        if (owner.playerPowerSkill != 0 && owner.tiersIndex >= 6)
                        {
                            owner.trainingIndex = 12;
                            if (!owner.isTrainingPaidFor)
                            {
                                owner.trainingCredits = checked(owner.trainingCredits - 1);
                                owner.powerTrainingPaidFor = 2;
                            }
                        }
                    }
                    if (owner.isServeTraining || owner.isServe2Training)
                    {
                        if (owner.playerServeSkill == 0 || owner.tiersIndex < 6)
                        {
                            owner.trainingIndex = 21;
                            if (!owner.isTrainingPaidFor)
                            {
                                owner.trainingCredits = checked(owner.trainingCredits - 1);
                                owner.serveTrainingPaidFor = 1;
                            }
                        }
                        if (owner.playerServeSkill != 0 && owner.tiersIndex >= 6)
                        {
                            owner.trainingIndex = 22;
                            if (!owner.isTrainingPaidFor)
                            {
                                owner.trainingCredits = checked(owner.trainingCredits - 1);
                                owner.serveTrainingPaidFor = 2;
                            }
                        }
                    }
                    if (owner.isTopspinTraining || owner.isTopspin2Training)
                    {
                        if (owner.playerSpinSkill == 0 || owner.tiersIndex < 6)
                        {
                            owner.trainingIndex = 31;
                            if (!owner.isTrainingPaidFor)
                            {
                                owner.trainingCredits = checked(owner.trainingCredits - 1);
                                owner.topspinTrainingPaidFor = 1;
                            }
                        }
                        if (owner.playerSpinSkill != 0 && owner.tiersIndex >= 6)
                        {
                            owner.trainingIndex = 32;
                            if (!owner.isTrainingPaidFor)
                            {
                                owner.trainingCredits = checked(owner.trainingCredits - 1);
                                owner.topspinTrainingPaidFor = 2;
                            }
                        }
                    }
                    if (owner.isAccuracyTraining || owner.isAccuracy2Training)
                    {
                        if (owner.playerAccuracySkill == 0 || owner.tiersIndex < 6)
                        {
                            owner.trainingIndex = 41;
                            if (!owner.isTrainingPaidFor)
                            {
                                owner.trainingCredits = checked(owner.trainingCredits - 1);
                                owner.accuracyTrainingPaidFor = 1;
                            }
                        }
                        if (owner.playerAccuracySkill != 0 && owner.tiersIndex >= 6)
                        {
                            owner.trainingIndex = 42;
                            if (!owner.isTrainingPaidFor)
                            {
                                owner.trainingCredits = checked(owner.trainingCredits - 1);
                                owner.accuracyTrainingPaidFor = 2;
                            }
                        }
                    }
                    // saveGame comes after the credit and paid-level changes above and the hiding
                    // of the training buttons.
                    owner.transitionIndex = 1002;
                    owner.StartCoroutine_Auto(owner.transitionManager());
                    owner.trainButtonHiRes.SetActiveRecursively(false);
                    owner.speedTrainingHiRes.SetActiveRecursively(false);
                    owner.powerTrainingHiRes.SetActiveRecursively(false);
                    owner.topspinTrainingHiRes.SetActiveRecursively(false);
                    owner.accuracyTrainingHiRes.SetActiveRecursively(false);
                    owner.serveTrainingHiRes.SetActiveRecursively(false);
                    owner.saveGame();
                    YieldDefault(1);
                    return false;
                }
                // This point is reached only when the launch was refused. With any nonzero credit
                // count (for example, when loadTraining or levelLaunched blocked the launch), the
                // coroutine ends without a message.
                if (owner.trainingCredits != 0)
                {
                    YieldDefault(1);
                    return false;
                }
                // The message is shown only for a zero count. For a languageIndex outside 0–4, no
                // message is shown, but the 3 s wait and the later redraw check still happen.
                if (owner.languageIndex == 0)
                {
                    owner.messageToUser3.guiText.pixelOffset = new Vector2(0f / owner.resolutionFactorWidth, -145f / owner.resolutionFactorHeight);
                    owner.messageToUser3.guiText.text = "More Credits required for this training".ToString();
                }
                else if (owner.languageIndex == 1)
                {
                    // Languages 1, 2 and 4 blank messageToUser3 and replace the credits sprite
                    // with a message sprite, which state 2 later swaps back.
                    UnityEngine.Object.Destroy(owner.trainingCreditsText);
                    owner.messageToUser3.guiText.pixelOffset = new Vector2(0f / owner.resolutionFactorWidth, -145f / owner.resolutionFactorHeight);
                    owner.messageToUser3.guiText.text = string.Empty.ToString();
                    owner.trainingCreditsText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("moreCreditsTextJapanese"), new Vector3(owner.GUIcamera.transform.localPosition.x - (owner.screenAspectFactor * 0.01f) * owner.screenWidth, owner.GUIcamera.transform.localPosition.y - 0.9f * owner.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
                    owner.trainingCreditsText.transform.localScale = new Vector3(0.45f * owner.screenWidth / 1000, 0.45f * owner.screenWidth / 1000, 1f);
                }
                else if (owner.languageIndex == 2)
                {
                    UnityEngine.Object.Destroy(owner.trainingCreditsText);
                    owner.messageToUser3.guiText.pixelOffset = new Vector2(0f / owner.resolutionFactorWidth, -145f / owner.resolutionFactorHeight);
                    owner.messageToUser3.guiText.text = string.Empty.ToString();
                    owner.trainingCreditsText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("moreCreditsTextKorean"), new Vector3(owner.GUIcamera.transform.localPosition.x - (owner.screenAspectFactor * 0.01f) * owner.screenWidth, owner.GUIcamera.transform.localPosition.y - 0.92f * owner.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
                    owner.trainingCreditsText.transform.localScale = new Vector3(0.45f * owner.screenWidth / 1000, 0.42f * owner.screenWidth / 1000, 1f);
                }
                else if (owner.languageIndex == 3)
                {
                    owner.messageToUser3.guiText.pixelOffset = new Vector2(0f / owner.resolutionFactorWidth, -145f / owner.resolutionFactorHeight);
                    owner.messageToUser3.guiText.text = "Il vous faut plus de credits".ToString();
                }
                else if (owner.languageIndex == 4)
                {
                    UnityEngine.Object.Destroy(owner.trainingCreditsText);
                    owner.messageToUser3.guiText.pixelOffset = new Vector2(0f / owner.resolutionFactorWidth, -145f / owner.resolutionFactorHeight);
                    owner.messageToUser3.guiText.text = string.Empty.ToString();
                    owner.trainingCreditsText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("moreCreditsTextChinese"), new Vector3(owner.GUIcamera.transform.localPosition.x - (owner.screenAspectFactor * 0.01f) * owner.screenWidth, owner.GUIcamera.transform.localPosition.y - 0.92f * owner.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
                    owner.trainingCreditsText.transform.localScale = new Vector3(0.55f * owner.screenWidth / 1000, 0.55f * owner.screenWidth / 1000, 1f);
                }
                // Waits 3 s and then resumes in state 2 above.
                return Yield(2, new WaitForSeconds(3f));
            }
        }
    }

    /// <summary>
    /// Starts loadTestRallyResources and clears isTrainingPage, so a pending credits redraw in
    /// TrainingLaunchGenerator's state 2 is skipped. It yields one null value and then ends.
    /// </summary>
    [Serializable]
    internal sealed class TrainingTestRallyGenerator : GenericGenerator<object>
    {
        internal mainScreenController owner;
        public TrainingTestRallyGenerator(mainScreenController self_)
        {
            owner = self_;
        }

        public override IEnumerator<object> GetEnumerator()
        {
            return new Enumerator(owner);
        }

        [Serializable]
        internal sealed class Enumerator : GenericGeneratorEnumerator<object>, IEnumerator
        {
            internal mainScreenController owner;
            public Enumerator(mainScreenController self_)
            {
                owner = self_;
            }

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
                        owner.StartCoroutine_Auto(owner.loadTestRallyResources());
                        owner.isTrainingPage = false;
                        return YieldDefault(2);
                }
            }
        }
    }

    [Serializable]
    internal sealed partial class WaitLoopGenerator : GenericGenerator<WaitForSeconds>
    {
        internal mainScreenController owner;
        public WaitLoopGenerator(mainScreenController self_)
        {
            owner = self_;
        }

        /// <summary>
        /// Each call builds a new Enumerator bound to the same owner, so separate runs never share
        /// index.
        /// </summary>
        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new Enumerator(owner);
        }

        [Serializable]
        internal sealed partial class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            /// <summary>
            /// index starts at 0 for each new Enumerator, because the constructor sets only owner.
            /// </summary>
            internal int index;
            internal mainScreenController owner;
            public Enumerator(mainScreenController self_)
            {
                owner = self_;
            }
        }
    }
}
