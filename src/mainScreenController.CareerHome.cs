/*
 * Sets up and fills the career home screen. loadCareerHomeResources is the entry point. When no
 * career has been played it starts one from resetGame. It then fixes the lighting, camera and font
 * colours, picks the next tournament when none is under way, and instantiates the text boxes and
 * the career figure with its racquet and shadow (plus a trophy and fireworks after a tournament
 * win). It also creates the rank particles and writes the rank and status values. Next it starts
 * launchCareerHome, which shows or hides the Compete, Training and pro shop buttons, writes the
 * localized labels and text box lines, and starts the half-second emitRankingParticles cycle; that
 * cycle uses careerNumber1Particles, so the particles must exist before the coroutine starts.
 * compete and training handle the two buttons and are guarded by careerSelected, which
 * launchCareerHome clears one second after it starts.
 */
using System;
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour
{
    /// <summary>
    /// The work falls into four independent blocks, run in this order: the buttons (skipped when
    /// transitionIndex is 1003), the labels for an ordinary arrival, the labels for a tournament
    /// win, and the locked-game message. The two label blocks never both run. Coming from training
    /// without a win runs neither, so no rank or status label is written and no particle cycle is
    /// started. Everything before the wait happens in the frame in which the coroutine is started,
    /// and careerSelected is cleared one second later.
    /// </summary>
    public virtual IEnumerator launchCareerHome()
    {
        // Only loadCareerHomeResources sets newCareer, and only for a first career. Clearing it
        // right after the alert keeps later visits to the home from greeting again.
        if (newCareer)
        {
            EtceteraAndroid.showAlert("Welcome to the Cross Court Career!", "You can begin with training up skills... or jump right into a tournament match.  Swipe your way to number 1!", "OK");
            newCareer = false;
        }
        if (transitionIndex != 1003)
        {
            // The same test decides the training credits line, the tournament lines and the win
            // lines below: a ranking of 300 or more, or the full game unlocked. The locked-game
            // block at the end uses its exact negation. Example: a ranking of 299 without
            // fullGameUnlocked falls to the branch that hides the buttons, while a ranking of 300
            // shows Compete and Training.
            if (playerRanking >= 300 || fullGameUnlocked)
            {
                // careerHomeButtonLanguages runs only in this branch, after both buttons have been
                // activated.
                competeButtonHiRes.SetActiveRecursively(true);
                trainingButtonHiRes.SetActiveRecursively(true);
                careerHomeButtonLanguages();
            }
            else if (!fullGameUnlocked)
            {
                // Reaching this branch means fullGameUnlocked is false, since otherwise the first
                // test would have passed, so the else-if always takes it. Both career buttons are
                // hidden here.
                competeButtonHiRes.SetActiveRecursively(false);
                trainingButtonHiRes.SetActiveRecursively(false);
                // isFullGame is a separate flag from fullGameUnlocked. When it is set, neither pro
                // shop button is shown and proShopButtonLanguage is not called.
                if (!isFullGame)
                {
                    // English uses proShopButton; languages 1 to 4 use proShopButtonTranslated,
                    // each with its own scale and place. With screenWidth 1000, English is scaled
                    // 1.1 at (500, -400, 5), and language 1 is scaled 2.2 at the same place.
                    // Languages 2 to 4 move to (80, -280, 5), scaled 2.1, 2.2 and 2.2. A
                    // languageIndex outside 0 to 4 activates no button but still reaches
                    // proShopButtonLanguage.
                    if (languageIndex == 0)
                    {
                        proShopButton.SetActiveRecursively(true);
                        proShopButton.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
                        proShopButton.transform.localPosition = new Vector3(0.5f * screenWidth, -0.4f * screenWidth, 5);
                    }
                    else if (languageIndex == 1)
                    {
                        proShopButtonTranslated.SetActiveRecursively(true);
                        proShopButtonTranslated.transform.localScale = new Vector3(2.2f * screenWidth / 1000, 2.2f * screenWidth / 1000, 1);
                        proShopButtonTranslated.transform.localPosition = new Vector3(0.5f * screenWidth, -0.4f * screenWidth, 5);
                    }
                    else if (languageIndex == 2)
                    {
                        proShopButtonTranslated.SetActiveRecursively(true);
                        proShopButtonTranslated.transform.localScale = new Vector3(2.1f * screenWidth / 1000, 2.1f * screenWidth / 1000, 1);
                        proShopButtonTranslated.transform.localPosition = new Vector3(0.08f * screenWidth, -0.28f * screenWidth, 5);
                    }
                    else if (languageIndex == 3)
                    {
                        proShopButtonTranslated.SetActiveRecursively(true);
                        proShopButtonTranslated.transform.localScale = new Vector3(2.2f * screenWidth / 1000, 2.2f * screenWidth / 1000, 1);
                        proShopButtonTranslated.transform.localPosition = new Vector3(0.08f * screenWidth, -0.28f * screenWidth, 5);
                    }
                    else if (languageIndex == 4)
                    {
                        proShopButtonTranslated.SetActiveRecursively(true);
                        proShopButtonTranslated.transform.localScale = new Vector3(2.2f * screenWidth / 1000, 2.2f * screenWidth / 1000, 1);
                        proShopButtonTranslated.transform.localPosition = new Vector3(0.08f * screenWidth, -0.28f * screenWidth, 5);
                    }
                    // Called for every languageIndex, once the matching button is active and
                    // placed.
                    proShopButtonLanguage();
                }
            }
        }
        // This block runs only for an ordinary arrival; the tournament-win block further down
        // writes the same labels instead. For languages 1, 2 and 4 the GUIText is emptied and a
        // prebuilt text sprite is instantiated in its place. English (0) and French (3) keep the
        // GUIText. The iPad branch differs only in some x offsets.
        if (!comingFromTraining && !playerWinsTournament)
        {
            if (!isIpad)
            {
                if (languageIndex == 0)
                {
                    // pixelOffset values are divided by the resolution factors. For example, with
                    // resolutionFactorWidth 2 the label sits 60 to the left instead of 120.
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "Current Rank: ";
                }
                else if (languageIndex == 1)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "";
                    // Each run creates a new instance and keeps only the latest in
                    // currentRankText. The position is relative to GUIcamera. With screenWidth
                    // 1000, screenAspectFactor 1 and the camera at (0, 0), it lands at (-810, 910,
                    // 10), on the same row (0.91 of screenWidth) as careerNumber1Particles, and is
                    // scaled 0.5.
                    currentRankText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("currentRankTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.91f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    currentRankText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 2)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "";
                    currentRankText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("currentRankTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.91f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    currentRankText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 3)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "Classement actuel: ";
                }
                else if (languageIndex == 4)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "";
                    currentRankText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("currentRankTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.91f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    // The Chinese sprite is scaled 0.65 instead of the 0.5 used for Japanese and
                    // Korean, for both the rank and the status sprite.
                    currentRankText.transform.localScale = new Vector3(0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
                }
            }
            else
            {
                // On iPad, English and French move 10 further left (-130). Languages 1, 2 and 4
                // keep -120 for the rank, which changes nothing visible because their GUIText is
                // empty.
                if (languageIndex == 0)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-130 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "Current Rank: ";
                }
                else if (languageIndex == 1)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "";
                    currentRankText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("currentRankTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.91f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    currentRankText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 2)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "";
                    currentRankText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("currentRankTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.91f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    currentRankText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 3)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-130 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "Classement actuel: ";
                }
                else if (languageIndex == 4)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "";
                    currentRankText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("currentRankTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.91f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    currentRankText.transform.localScale = new Vector3(0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
                }
            }
            // The direct call, made after rankParticlesGrow is set to false, emits a small
            // particle at once and flips the flag. The first repeated call, 0.5 s later, therefore
            // emits a large one: small at 0, large at 0.5, small at 1.0, and so on.
            InvokeRepeating("emitRankingParticles", 0.5f, 0.5f);
            rankParticlesGrow = false;
            emitRankingParticles();
            // The three text box rows sit at pixel y 48, 20 and -8 before the height factor, 28
            // apart. This third row shows the training credits, with a second line added when
            // tiersIndex is 6. Example: 3 credits and tiersIndex 2 give "Training Credits: 3".
            if (fullGameUnlocked || playerRanking >= 300)
            {
                textBoxText3.guiText.pixelOffset = new Vector2(-186 / resolutionFactorWidth, -8 / resolutionFactorHeight);
                if (tiersIndex != 6)
                    textBoxText3.guiText.text = "Training Credits: " + trainingCredits;
                else
                    textBoxText3.guiText.text = "Training Credits: " + trainingCredits + "\n    New training is available.";
            }
            // The status label follows the rank label's pattern one row lower: y 95 instead of
            // 145, and the sprite at 0.58 instead of 0.91 of screenWidth. On iPad, language 1 uses
            // -130 here, unlike for the rank.
            if (!isIpad)
            {
                if (languageIndex == 0)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "Status:";
                }
                else if (languageIndex == 1)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "";
                    // With screenWidth 1000 and GUIcamera at (0, 0), this sprite lands at (-810,
                    // 580, 10). careerStatusText keeps only the latest instance.
                    careerStatusText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerStatusTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.58f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    careerStatusText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 2)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "";
                    careerStatusText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerStatusTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.58f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    careerStatusText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 3)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "Statut: ";
                }
                else if (languageIndex == 4)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "";
                    careerStatusText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerStatusTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.58f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    careerStatusText.transform.localScale = new Vector3(0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
                }
            }
            else
            {
                if (languageIndex == 0)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-130 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "Status:";
                }
                else if (languageIndex == 1)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-130 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "";
                    careerStatusText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerStatusTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.58f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    careerStatusText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 2)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "";
                    careerStatusText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerStatusTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.58f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    careerStatusText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 3)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-130 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "Statut: ";
                }
                else if (languageIndex == 4)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "";
                    careerStatusText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerStatusTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.58f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    careerStatusText.transform.localScale = new Vector3(0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
                }
            }
            // isTournamentGoingIndex 0 names the next tournament, and 1 names the current one with
            // its round. Round 0 adds nothing, 1 adds ", Round 1", 2 adds ", Semifinal" and 3 adds
            // ", Final". Any other round, or any other isTournamentGoingIndex, leaves textBoxText
            // as it was.
            if (fullGameUnlocked || playerRanking >= 300)
            {
                if (isTournamentGoingIndex == 0)
                {
                    textBoxText.guiText.pixelOffset = new Vector2(-186 / resolutionFactorWidth, 48 / resolutionFactorHeight);
                    textBoxText.guiText.text = "Next Tournament:\n    " + tournamentNameText;
                }
                else if (isTournamentGoingIndex == 1)
                {
                    textBoxText.guiText.pixelOffset = new Vector2(-186 / resolutionFactorWidth, 48 / resolutionFactorHeight);
                    if (tournamentRound == 0)
                        textBoxText.guiText.text = "Current Tournament:\n    " + tournamentNameText;
                    else if (tournamentRound == 1)
                        textBoxText.guiText.text = "Current Tournament:\n    " + tournamentNameText + ", Round 1";
                    else if (tournamentRound == 2)
                        textBoxText.guiText.text = "Current Tournament:\n    " + tournamentNameText + ", Semifinal";
                    else if (tournamentRound == 3)
                        textBoxText.guiText.text = "Current Tournament:\n    " + tournamentNameText + ", Final";
                    // textBoxText2's offset is set even when the score line below is skipped.
                    textBoxText2.guiText.pixelOffset = new Vector2(-186 / resolutionFactorWidth, 20 / resolutionFactorHeight);
                    // The score line is written only when playerJustWon is false and aiIndex is
                    // not 1000. A player lead of 3 to 1 reads "Currently Player1 leads 3 - 1", and
                    // a tie reads "Current match is even at 2 - 2". An opponent lead is written
                    // only when aiIndex is 0, naming aiName, which loadCareerHomeResources sets to
                    // "COM": opponent 4, player 2 gives "Currently COM leads 4 - 2". For other
                    // aiIndex values the line keeps its earlier text.
                    if (!playerJustWon && aiIndex != 1000)
                    {
                        if (playerGameScore > aiGameScore)
                            textBoxText2.guiText.text = "Currently Player1 leads " + playerGameScore + " - " + aiGameScore;
                        else if (playerGameScore < aiGameScore)
                        {
                            if (aiIndex == 0)
                                textBoxText2.guiText.text = "Currently " + aiName + " leads " + aiGameScore + " - " + playerGameScore;
                        }
                        else if (playerGameScore == aiGameScore)
                            textBoxText2.guiText.text = "Current match is even at " + aiGameScore + " - " + playerGameScore;
                    }
                }
            }
        }
        // This block runs after a tournament win, whatever comingFromTraining is. The rank and
        // status labels and the particle cycle are built exactly as in the ordinary block above,
        // so a change to one must be made in both. The text box then congratulates the player
        // instead of naming the next tournament.
        if (playerWinsTournament)
        {
            if (!isIpad)
            {
                if (languageIndex == 0)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "Current Rank: ";
                }
                else if (languageIndex == 1)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "";
                    currentRankText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("currentRankTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.91f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    currentRankText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 2)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "";
                    currentRankText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("currentRankTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.91f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    currentRankText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 3)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "Classement actuel: ";
                }
                else if (languageIndex == 4)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "";
                    currentRankText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("currentRankTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.91f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    currentRankText.transform.localScale = new Vector3(0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
                }
            }
            else
            {
                if (languageIndex == 0)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-130 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "Current Rank: ";
                }
                else if (languageIndex == 1)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "";
                    currentRankText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("currentRankTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.91f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    currentRankText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 2)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "";
                    currentRankText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("currentRankTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.91f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    currentRankText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 3)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-130 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "Classement actuel: ";
                }
                else if (languageIndex == 4)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 145 / resolutionFactorHeight);
                    messageToUser.guiText.text = "";
                    currentRankText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("currentRankTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.91f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    currentRankText.transform.localScale = new Vector3(0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
                }
            }
            // As in the ordinary block, the flag is reset so that the cycle starts with a small
            // particle.
            InvokeRepeating("emitRankingParticles", 0.5f, 0.5f);
            rankParticlesGrow = false;
            emitRankingParticles();
            if (!isIpad)
            {
                if (languageIndex == 0)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "Status:";
                }
                else if (languageIndex == 1)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "";
                    careerStatusText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerStatusTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.58f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    careerStatusText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 2)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "";
                    careerStatusText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerStatusTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.58f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    careerStatusText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 3)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "Statut: ";
                }
                else if (languageIndex == 4)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "";
                    careerStatusText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerStatusTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.58f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    careerStatusText.transform.localScale = new Vector3(0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
                }
            }
            else
            {
                if (languageIndex == 0)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-130 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "Status:";
                }
                else if (languageIndex == 1)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-130 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "";
                    careerStatusText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerStatusTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.58f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    careerStatusText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 2)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "";
                    careerStatusText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerStatusTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.58f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    careerStatusText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 3)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-130 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "Statut: ";
                }
                else if (languageIndex == 4)
                {
                    messageToUser4.guiText.pixelOffset = new Vector2(-120 / resolutionFactorWidth, 95 / resolutionFactorHeight);
                    messageToUser4.guiText.text = "";
                    careerStatusText = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerStatusTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.81f * screenWidth, GUIcamera.transform.localPosition.y + 0.58f * screenWidth, 10), Quaternion.Euler(0, 0, 0)));
                    careerStatusText.transform.localScale = new Vector3(0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
                }
            }
            // The status wording uses the same thresholds as messageToUser3 in
            // loadCareerHomeResources: 50 or more is a Challenger, 2 to 49 a Pro, and 1 a Super
            // Star. A ranking of 0 or below writes nothing to textBoxText. Example: ranking 37
            // gives "You are a Pro!".
            if (fullGameUnlocked || playerRanking >= 300)
            {
                textBoxText.guiText.pixelOffset = new Vector2(-186 / resolutionFactorWidth, 48 / resolutionFactorHeight);
                if (playerRanking >= 50)
                    textBoxText.guiText.text = "Congratulations!  \nYou are a Challenger!";
                else if (playerRanking > 1)
                    textBoxText.guiText.text = "You are a Pro!";
                else if (playerRanking == 1)
                    textBoxText.guiText.text = "You are a Super Star!";
                textBoxText2.guiText.pixelOffset = new Vector2(-186 / resolutionFactorWidth, 20 / resolutionFactorHeight);
                // textBoxText2 names the tournament just qualified for, from tournamentNameText.
                // textBoxText3 then repeats the training credits line of the ordinary block.
                textBoxText2.guiText.text = "You have qualified for the\n" + tournamentNameText + " tournament!";
                textBoxText3.guiText.pixelOffset = new Vector2(-186 / resolutionFactorWidth, -8 / resolutionFactorHeight);
                if (tiersIndex != 6)
                    textBoxText3.guiText.text = "Training Credits: " + trainingCredits;
                else
                    textBoxText3.guiText.text = "Training Credits: " + trainingCredits + "\n    New training is available.";
            }
        }
        // This test is the exact negation of the threshold test, so it fills the first two rows
        // only when the blocks above left them unwritten. It runs regardless of transitionIndex,
        // comingFromTraining or playerWinsTournament, and its texts are the same English in every
        // language.
        if (!fullGameUnlocked && playerRanking < 300)
        {
            textBoxText.guiText.pixelOffset = new Vector2(-186 / resolutionFactorWidth, 48 / resolutionFactorHeight);
            textBoxText.guiText.text = "Congratulations on winning!";
            textBoxText2.guiText.pixelOffset = new Vector2(-186 / resolutionFactorWidth, 20 / resolutionFactorHeight);
            textBoxText2.guiText.text = "To unlock all tournaments,\nor to restore a previous purchase,\nvisit the Pro Shop.";
        }
        // compete and training do nothing while careerSelected is true. Clearing it one second
        // after the home is built lets them act again.
        yield return new WaitForSeconds(1);
        careerSelected = false;
    }
    /// <summary>
    /// Builds the career home however it is reached (the intro's career button, back from the
    /// training page or the tournament, after a drill or a tournament match, back from the pro
    /// shop), then starts launchCareerHome for its buttons and texts. A first career, with nothing
    /// saved yet, starts from resetGame's values and is greeted once. With no tournament under way
    /// the next one is picked here, so that the home can name it.
    /// </summary>
    public virtual IEnumerator loadCareerHomeResources()
    {
        // resetGame saves playedCareerYetIndex as 0, so a reset career is greeted as a new one too.
        if (playedCareerYetIndex == 0)
        {
            // playedCareerYetIndex is set to 1 only after resetGame, whose save writes 0, and the
            // 1 is then saved, so this block does not run again on the next visit.
            resetGame();
            playedCareerYetIndex = 1;
            newCareer = true;
            saveGame();
        }
        // compete and training clear isCareerHome again when a button is pressed.
        isCareer = true;
        isCareerHome = true;
        // The pair of font materials for every language is recoloured, white and dark blue (0,
        // 0.149, 0.345), not only the pair for the current languageIndex.
        hiResFontMaterial.color = new Color(1, 1, 1);
        hiResFontMaterial2.color = new Color(0, 0.149f, 0.345f);
        hiResFontMaterialJapan.color = new Color(1, 1, 1);
        hiResFontMaterialJapan2.color = new Color(0, 0.149f, 0.345f);
        hiResFontMaterialKorean.color = new Color(1, 1, 1);
        hiResFontMaterialKorean2.color = new Color(0, 0.149f, 0.345f);
        hiResFontMaterialChinese.color = new Color(1, 1, 1);
        hiResFontMaterialChinese2.color = new Color(0, 0.149f, 0.345f);
        // clearText runs before any text is written, so launchCareerHome and the rank lines below
        // start from its result.
        clearText();
        if (!isMusicOn)
            musicOn();
        // The career figure stands where the intro's does, in the intro's light and camera.
        setupLighting();
        // These values are set after setupLighting, so they override whatever it sets for the same
        // ambient light, camera and direct light properties.
        RenderSettings.ambientLight = new Color(0.7f, 0.7f, 0.7f);
        mainCameraAccess.backgroundColor = new Color(0.129f, 0.247f, 0.604f);
        mainCamera.transform.localPosition = new Vector3(5.93f, 3.73f, -7.48f);
        mainCamera.transform.localEulerAngles = new Vector3(0, 128.5f, 0);
        mainCameraAccess.fieldOfView = 60;
        directLight.transform.localPosition = new Vector3(9.1f, 6.3f, -16.8f);
        directLight.transform.localEulerAngles = new Vector3(50.7f, 318, 238);
        directLight.light.intensity = 0.9f;
        directLight.light.color = new Color(1, 0.973f, 0.655f);
        // The next tournament is one of the two of the ranking's band (the bands of
        // increaseRanking and decreaseRanking), the other one than last time: 1 and 2 from a
        // ranking of 300, 11 and 12 from 50, 21 and 22 from 10, 23 and 24 in the top ten.
        if (isTournamentGoingIndex == 0)
        {
            // The next tournament is picked only when none is under way; an ongoing tournament
            // keeps its tournamentIndex. Trace: a ranking of 120 gives 11; if lastTournamentIndex
            // is 11 it becomes 12, and if it is 12 it stays 11. A ranking of 9 gives 23, or 24
            // after 23.
            if (playerRanking >= 300)
                tournamentIndex = 1;
            else if (playerRanking >= 50)
                tournamentIndex = 11;
            else if (playerRanking >= 10)
                tournamentIndex = 21;
            else
                tournamentIndex = 23;
            // Only the band's first index is compared, so this step of one never leaves the band.
            if (tournamentIndex == lastTournamentIndex)
                tournamentIndex++;
        }
        // The tournaments' names are not in the code (the draw shows the name as its
        // tournamentName sprite), so the name stays empty like the other hidden texts. The
        // opponent is named as the scoreboard names it.
        tournamentNameText = string.Empty;
        aiName = "COM";
        // Both boxes sit at depth 15, between the text sprites at 10 and the rank particles at 20.
        // With screenWidth 1000, screenAspectFactor 1 and GUIcamera at (0, 0), the text box lands
        // at (-350, 50) and the dude box at (750, 50), both scaled 9.5.
        textBox = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("textBox"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.35f * screenWidth, GUIcamera.transform.localPosition.y + 0.05f * screenWidth, 15), Quaternion.Euler(0, 0, 0)));
        textBox.transform.localScale = new Vector3(screenAspectFactor * 9.5f * screenWidth / 1000, screenAspectFactor * 9.5f * screenWidth / 1000, 1);
        dudeBox = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("dudeBox"), new Vector3(GUIcamera.transform.localPosition.x + screenAspectFactor * 0.75f * screenWidth, GUIcamera.transform.localPosition.y + 0.05f * screenWidth, 15), Quaternion.Euler(0, 0, 0)));
        dudeBox.transform.localScale = new Vector3(screenAspectFactor * 9.5f * screenWidth / 1000, screenAspectFactor * 9.5f * screenWidth / 1000, 1);
        // The Compete and Training cheers take the racquet into the right hand (the wrist) and
        // hang the shadow on the hips.
        careerMan = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerMan"), new Vector3(9.3f, 0, -16.8f), Quaternion.Euler(0, 13, 0)));
        // careerManTransform and careerManWristTransform are kept for the cheers. Transform.Find
        // returns null if the careerMan prefab has no object at that path.
        careerManTransform = careerMan.transform;
        careerManWristTransform = careerManTransform.Find("hips/spine/chest/rightShoulder/rightArm/rightForearm/rightWrist");
        careerRacquet = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerRacquet"), new Vector3(9.6f, 0.5f, -16.8f), Quaternion.Euler(0, 13, 0)));
        careerRacquetTransform = careerRacquet.transform;
        // Parenting keeps the racquet's world place, 0.3 beyond the figure in x and 0.5 up, and
        // from then on it moves and turns with the figure.
        careerRacquetTransform.parent = careerManTransform;
        // The shadow is not parented, so it stays where it is placed, 0.01 above the figure's y of
        // 0.
        careerDudeShadow = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerDudeShadow"), new Vector3(9.3f, 0.01f, -16.8f), Quaternion.Euler(0, 13, 0)));
        // After a tournament win the figure holds the trophy under fireworks.
        if (playerWinsTournament)
        {
            // The trophy is parented like the racquet, 1.5 up and 0.3 in positive z from the
            // figure. The fireworks are placed on their own, 6 up and 1.2 further in negative z.
            careerManTrophy = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerManTrophy"), new Vector3(9.3f, 1.5f, -16.5f), Quaternion.Euler(0, 13, 0)));
            careerManTrophy.transform.parent = careerManTransform;
            careerFireworks = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerFireworks"), new Vector3(9.3f, 6, -18), Quaternion.Euler(0, 0, 0)));
        }
        // The particles at the rank, which emitRankingParticles gives out.
        careerNumber1Particles = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(Resources.Load("careerNumber1Particles"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.3f * screenWidth, GUIcamera.transform.localPosition.y + 0.91f * screenWidth, 20), Quaternion.Euler(0, 0, 0)));
        // As the intro binds its figure: animState is the same Animation, through which the cheers
        // set up "charge_3".
        animationTarget = careerMan.animation;
        animState = animationTarget.GetComponent(typeof(Animation)) as Animation;
        // isCareerManInstanced is set only once the figure, its parts and its animation are all
        // bound.
        isCareerManInstanced = true;
        // The rank and the status it gives, beside the labels launchCareerHome writes. The
        // statuses are those of a tournament win: Challenger from a ranking of 50, Pro from 2,
        // Super Star at 1.
        messageToUser2.guiText.pixelOffset = new Vector2(20 / resolutionFactorWidth, 145 / resolutionFactorHeight);
        // Concatenating with an empty string turns the int into its text; a ranking of 120 gives
        // "120".
        messageToUser2.guiText.text = "" + playerRanking;
        messageToUser3.guiText.pixelOffset = new Vector2(20 / resolutionFactorWidth, 95 / resolutionFactorHeight);
        if (playerRanking >= 50)
            messageToUser3.guiText.text = "Challenger";
        else if (playerRanking > 1)
            messageToUser3.guiText.text = "Pro";
        else if (playerRanking == 1)
            messageToUser3.guiText.text = "Super Star";
        // The back sprite is shown on every way in, a return from training included.
        goBackSpriteHiRes.SetActiveRecursively(true);
        // StartCoroutine runs launchCareerHome at once up to its one-second wait. The buttons,
        // labels and particle cycle are therefore all set before trainingPage is called below.
        StartCoroutine(launchCareerHome());
        // Back from a drill (1003) launchCareerHome leaves the buttons and labels alone: the
        // training page comes back in their place.
        if (comingFromTraining)
            trainingPage();
        // The coroutine ends after one frame; nothing follows this yield.
        yield return null;
    }

    /// <summary>
    /// Started by launchCareerHome and repeated every half second until the career home is left:
    /// one more particle at the rank, by turns the larger and the smaller, so that the rank pulses.
    /// </summary>
    public virtual void emitRankingParticles()
    {
        // Minimum and maximum size are set equal so that each particle has one fixed size. With
        // screenWidth 800 that is 560 for a large particle and 400 for a small one. The flag flips
        // only after the size is chosen, so successive calls alternate.
        if (rankParticlesGrow)
        {
            careerNumber1Particles.particleEmitter.minSize = 0.7f * screenWidth;
            careerNumber1Particles.particleEmitter.maxSize = 0.7f * screenWidth;
        }
        else
        {
            careerNumber1Particles.particleEmitter.minSize = 0.5f * screenWidth;
            careerNumber1Particles.particleEmitter.maxSize = 0.5f * screenWidth;
        }
        rankParticlesGrow = !rankParticlesGrow;
        // Each call emits exactly one particle, so the rank shows one pulse per call.
        careerNumber1Particles.particleEmitter.Emit(1);
    }

    /// <summary>
    /// The career home's Compete button: the career figure cheers (compete1), then the tournament
    /// opens. careerSelected holds until launchTournament has shown the draw; the home's buttons
    /// go at once, and its back button does nothing while the cheer plays.
    /// </summary>
    public virtual void compete()
    {
        // The guard ignores a second press while careerSelected is set. Only compete sets
        // transitionIndex to 1004, and launchCareerHome skips its button block only for 1003.
        if (!careerSelected)
        {
            transitionIndex = 1004;
            careerSelected = true;
            isCareerHome = false;
            competeButtonHiRes.SetActiveRecursively(false);
            trainingButtonHiRes.SetActiveRecursively(false);
            StartCoroutine(compete1());
        }
    }

    /// <summary>
    /// The career home's Training button: the same cheer, quicker (training1), then the training
    /// page. careerSelected holds until the career home shows again; the home's buttons go at
    /// once, as at Compete, since a home shown under a second ago clears careerSelected
    /// (launchCareerHome) while the cheer plays.
    /// </summary>
    public virtual void training()
    {
        // Unlike compete, this leaves transitionIndex as it was and starts training1 instead of
        // compete1.
        if (!careerSelected)
        {
            careerSelected = true;
            isCareerHome = false;
            competeButtonHiRes.SetActiveRecursively(false);
            trainingButtonHiRes.SetActiveRecursively(false);
            StartCoroutine(training1());
        }
    }
}
