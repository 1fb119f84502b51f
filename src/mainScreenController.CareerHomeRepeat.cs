/*
 * Builds the career home screen once when this behaviour starts, choosing what to show from flags
 * and values read on ss. It first shows a one-time alert for a new career, then shows or hides the
 * compete, training and pro shop buttons depending on rank and unlock state. Next it fills the
 * rank, status and text-box labels along one of two branches: the normal home screen or the one
 * after a tournament win. A final block puts the pro shop prompt on the locked screen. One second
 * later the coroutine clears ss.careerSelected.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class mainScreenController : MonoBehaviour
{
	/// <summary>
	/// Because Start returns an IEnumerator, Unity runs it as a coroutine: everything before the
	/// yield runs at once in the first frame, and only the last assignment waits.
	/// </summary>
	System.Collections.IEnumerator Start() //mainScreenController
	{
		if(ss.newCareer==true)
		{
			// The alert has a title, a message and a single OK button; the code does not wait for
			// it to be dismissed before the rest of the screen is built.
			EtceteraAndroid.showAlert("Welcome to the Cross Court Career!", "You can begin with training up skills... or jump right into a tournament match.  Swipe your way to number 1!", "OK");
			// Clearing the flag straight after the alert means it appears only once for each time
			// newCareer is set true elsewhere.
			ss.newCareer=false;
		}
		// When transitionIndex equals 1003, no button is shown, hidden or moved here, so the
		// buttons stay as they were. The label and particle setup below still runs.
		if(ss.transitionIndex!=1003)
		{
			// The screen counts as locked when playerRanking is below 300 and fullGameUnlocked is
			// false. Ranking 299 on a locked game hides both buttons, and ranking 300 shows them.
			// The same test, or its exact complement, appears at each gated block below, so any
			// change to the threshold has to be made at every one of them.
			if(ss.playerRanking<300 && ss.fullGameUnlocked==false)
			{
				ss.competeButtonHiRes.SetActiveRecursively(false);
				ss.trainingButtonHiRes.SetActiveRecursively(false);
			}
			else
			{
				ss.competeButtonHiRes.SetActiveRecursively(true);
				ss.trainingButtonHiRes.SetActiveRecursively(true);
				// Button labels are adjusted only on the path where the buttons are visible; the
				// hidden path never calls careerHomeButtonLanguages.
				ss.careerHomeButtonLanguages();
			}
			// This repeats the locked test from above so that the pro shop button is set up only
			// on the locked screen, and only when isFullGame is also false.
			if(ss.playerRanking<300 && ss.fullGameUnlocked==false)
			{
				//IAP proshop button stuff in free version
				if(ss.isFullGame==false)
				{
					if(ss.languageIndex==0)
					{
						ss.proShopButton.SetActiveRecursively(true);
						// Scale and position grow with screenWidth so the button keeps its size
						// relative to the screen. With screenWidth 1000, the scale is 1.1 and the
						// position is (500, -400, 5). With screenWidth 2000, the scale is 2.2 and
						// the position is (1000, -800, 5).
						ss.proShopButton.transform.localScale = new Vector3(1.1f*ss.screenWidth/1000,1.1f*ss.screenWidth/1000,1);
						ss.proShopButton.transform.localPosition = new Vector3(0.5f*ss.screenWidth,-0.4f*ss.screenWidth,5);
					}
					else if (ss.languageIndex==1)
					{
						// Every languageIndex other than 0 uses the separate
						// proShopButtonTranslated object, at roughly twice the scale factor of
						// proShopButton.
						ss.proShopButtonTranslated.SetActiveRecursively(true);
						ss.proShopButtonTranslated.transform.localScale = new Vector3(2.2f*ss.screenWidth/1000,2.2f*ss.screenWidth/1000,1);
						ss.proShopButtonTranslated.transform.localPosition = new Vector3(0.5f*ss.screenWidth,-0.4f*ss.screenWidth,5);
					}
					else if (ss.languageIndex==2)
					{
						ss.proShopButtonTranslated.SetActiveRecursively(true);
						ss.proShopButtonTranslated.transform.localScale = new Vector3(2.1f*ss.screenWidth/1000,2.1f*ss.screenWidth/1000,1);
						// Indices 2, 3 and 4 put the translated button at (0.08, -0.28) times
						// screenWidth instead of (0.5, -0.4). With screenWidth 1000, that is (80,
						// -280, 5). Index 2 is also scaled slightly smaller, at 2.1 instead of
						// 2.2.
						ss.proShopButtonTranslated.transform.localPosition = new Vector3(0.08f*ss.screenWidth,-0.28f*ss.screenWidth,5);
					}
					else if (ss.languageIndex==3)
					{
						ss.proShopButtonTranslated.SetActiveRecursively(true);
						ss.proShopButtonTranslated.transform.localScale = new Vector3(2.2f*ss.screenWidth/1000,2.2f*ss.screenWidth/1000,1);
						ss.proShopButtonTranslated.transform.localPosition = new Vector3(0.08f*ss.screenWidth,-0.28f*ss.screenWidth,5);
					}
					else if (ss.languageIndex==4)
					{
						ss.proShopButtonTranslated.SetActiveRecursively(true);
						ss.proShopButtonTranslated.transform.localScale = new Vector3(2.2f*ss.screenWidth/1000,2.2f*ss.screenWidth/1000,1);
						ss.proShopButtonTranslated.transform.localPosition = new Vector3(0.08f*ss.screenWidth,-0.28f*ss.screenWidth,5);
					}
					// This runs after the chain for any languageIndex, including values outside
					// 0–4 for which neither button was activated above.
					ss.proShopButtonLanguage();
				}
			}
		}
		// This branch and the tournament-win branch below cannot both run, because one needs
		// playerWinsTournament false and the other needs it true. When comingFromTraining is true
		// and no tournament was won, neither runs. In that case the rank and status labels, the
		// particle scheduling and the text boxes keep whatever they held before; only the final
		// locked-screen block can still write to them.
		if(ss.comingFromTraining==false && ss.playerWinsTournament==false)//Standard messages for main career screen
		{
			// The device and language chains below differ only in the x pixel offset and in
			// whether a prefab is created. A languageIndex outside 0–4 matches no case, so that
			// label is left untouched.
			if (ss.isIpad==false)
			{
				if(ss.languageIndex==0)
				{
					// Offsets are divided by the resolution factors so the label lands at the same
					// spot at any resolution. For example, a resolutionFactorWidth of 2 gives an x
					// offset of -60. The y value 145 places this label above the status label,
					// which uses 95.
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = "Current Rank: "+"";
				}
				else if (ss.languageIndex==1)
				{	
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = ""+"";
					// Indices 1, 2 and 4 also create a label prefab from Resources, placed
					// relative to the GUI camera. With screenAspectFactor 1, screenWidth 1000 and
					// the camera at the origin, it sits at (-810, 910, 10). The named resource
					// must exist under a Resources folder, or Instantiate receives null and fails.
					// The object is stored in ss.currentRankText, so each run of this code creates
					// a new object and replaces that reference.
					ss.currentRankText = Instantiate(Resources.Load("currentRankTextJapanese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.91f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					// The scale follows screenWidth like the buttons do: 0.5 at screenWidth 1000
					// and 1.0 at 2000.
					ss.currentRankText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==2)
				{
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = ""+"";
					ss.currentRankText = Instantiate(Resources.Load("currentRankTextKorean"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.91f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.currentRankText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==3)
				{
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = "Classement actuel: "+"";
				}
				else if (ss.languageIndex==4)
				{	
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = ""+"";
					ss.currentRankText = Instantiate(Resources.Load("currentRankTextChinese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.91f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					// Index 4 uses a larger factor, 0.65 instead of 0.5, giving a scale of 0.65 at
					// screenWidth 1000.
					ss.currentRankText.transform.localScale = new Vector3(0.65f*ss.screenWidth/1000,0.65f*ss.screenWidth/1000,1);
				}
			}
			else if (ss.isIpad==true)
			{
				if(ss.languageIndex==0)
				{
					// On iPad, indices 0 and 3 shift the rank label further left, to -130 instead
					// of -120. The other indices keep the non-iPad offset.
					ss.messageToUser.guiText.pixelOffset = new Vector2(-130/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = "Current Rank: "+"";
				}
				else if (ss.languageIndex==1)
				{	
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = ""+"";
					ss.currentRankText = Instantiate(Resources.Load("currentRankTextJapanese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.91f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.currentRankText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==2)
				{
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = ""+"";
					ss.currentRankText = Instantiate(Resources.Load("currentRankTextKorean"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.91f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.currentRankText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==3)
				{
					ss.messageToUser.guiText.pixelOffset = new Vector2(-130/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = "Classement actuel: "+"";
				}
				else if (ss.languageIndex==4)
				{	
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = ""+"";
					ss.currentRankText = Instantiate(Resources.Load("currentRankTextChinese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.91f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.currentRankText.transform.localScale = new Vector3(0.65f*ss.screenWidth/1000,0.65f*ss.screenWidth/1000,1);
				}
			}
			// The repetition is scheduled by method name on ss, first after 0.5 seconds and then
			// every 0.5 seconds. Renaming emitRankingParticles without updating this string stops
			// the repeat without a compile error.
			ss.InvokeRepeating("emitRankingParticles",0.5f,0.5f);
			// rankParticlesGrow is reset before the direct call below, so that first emission and
			// the scheduled ones all start from false.
			ss.rankParticlesGrow=false;
			// The direct call emits particles at once, so the first burst does not wait the 0.5
			// second delay of the repeat.
			ss.emitRankingParticles();
			// This is the exact opposite of the locked test. The training credit line is written
			// only on an unlocked screen or at ranking 300 or more; on the locked screen
			// textBoxText3 is not set anywhere in this method.
			if(ss.fullGameUnlocked==true || ss.playerRanking>=300)
			{
				ss.textBoxText3.guiText.pixelOffset = new Vector2(-186/ss.resolutionFactorWidth,-8/ss.resolutionFactorHeight);
				// Any tiersIndex except 6 shows only the credit count. Exactly 6 adds a second,
				// indented line. With 4 credits and tiersIndex 6, the label reads "Training
				// Credits: 4" followed by the new-training line.
				if(ss.tiersIndex!=6)
				{
					ss.textBoxText3.guiText.text = "Training Credits: "+ss.trainingCredits;
				}
				else
				{
					ss.textBoxText3.guiText.text = "Training Credits: "+ss.trainingCredits+"\n    New training is available.";
				}
			}
			//Career status
			if (ss.isIpad==false)
			{
				if(ss.languageIndex==0)
				{
					// The status label shares the rank label's x offset but sits lower, at y 95
					// instead of 145, so the two stack vertically.
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = "Status:"+"";
				}
				else if (ss.languageIndex==1)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = ""+"";
					// Status prefabs use the same x formula as the rank prefabs but a y of 0.58
					// times screenWidth instead of 0.91. With screenWidth 1000 and the camera at
					// the origin, that is y 580 against 910, which places status below rank. The
					// result replaces ss.careerStatusText in the same way currentRankText is
					// replaced.
					ss.careerStatusText = Instantiate(Resources.Load("careerStatusTextJapanese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.58f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.careerStatusText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==2)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = ""+"";
					ss.careerStatusText = Instantiate(Resources.Load("careerStatusTextKorean"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.58f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.careerStatusText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==3)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = "Statut: "+"";
				}
				else if (ss.languageIndex==4)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = ""+"";
					ss.careerStatusText = Instantiate(Resources.Load("careerStatusTextChinese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.58f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.careerStatusText.transform.localScale = new Vector3(0.65f*ss.screenWidth/1000,0.65f*ss.screenWidth/1000,1);
				}
			}
			else if (ss.isIpad==true)
			{
				if(ss.languageIndex==0)
				{
					// On iPad the status label moves to -130 for indices 0, 1 and 3, while indices
					// 2 and 4 stay at -120. That is a slightly different set from the rank label,
					// where index 1 stays at -120.
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-130/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = "Status:"+"";
				}
				else if (ss.languageIndex==1)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-130/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = ""+"";
					ss.careerStatusText = Instantiate(Resources.Load("careerStatusTextJapanese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.58f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.careerStatusText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==2)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = ""+"";
					ss.careerStatusText = Instantiate(Resources.Load("careerStatusTextKorean"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.58f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.careerStatusText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==3)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-130/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = "Statut: "+"";
				}
				else if (ss.languageIndex==4)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = ""+"";
					ss.careerStatusText = Instantiate(Resources.Load("careerStatusTextChinese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.58f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.careerStatusText.transform.localScale = new Vector3(0.65f*ss.screenWidth/1000,0.65f*ss.screenWidth/1000,1);
				}
			}
			// Tournament progress text is written only on the unlocked screen. On a locked screen,
			// the final block writes textBoxText and textBoxText2 instead.
			if(ss.fullGameUnlocked==true || ss.playerRanking>=300)
			{
				// Only isTournamentGoingIndex values 0 and 1 are handled. Any other value leaves
				// textBoxText and textBoxText2 unchanged.
				if(ss.isTournamentGoingIndex==0)
				{
					ss.textBoxText.guiText.pixelOffset = new Vector2(-186/ss.resolutionFactorWidth,48/ss.resolutionFactorHeight);
					ss.textBoxText.guiText.text = "Next Tournament:\n    "+ss.tournamentNameText;
				}
				else if(ss.isTournamentGoingIndex==1)
				{
					ss.textBoxText.guiText.pixelOffset = new Vector2(-186/ss.resolutionFactorWidth,48/ss.resolutionFactorHeight);
					// tournamentRound 0 shows the bare tournament name, and rounds 1 to 3 add
					// "Round 1", "Semifinal" or "Final". Any other round sets no text at all, so
					// the label keeps its previous content.
					if(ss.tournamentRound==0)
					{
						ss.textBoxText.guiText.text = "Current Tournament:\n    "+ss.tournamentNameText;
					}
					else if(ss.tournamentRound==1)
					{
						ss.textBoxText.guiText.text = "Current Tournament:\n    "+ss.tournamentNameText+", Round 1";
					}
					else if(ss.tournamentRound==2)
					{
						ss.textBoxText.guiText.text = "Current Tournament:\n    "+ss.tournamentNameText+", Semifinal";
					}
					else if(ss.tournamentRound==3)
					{
						ss.textBoxText.guiText.text = "Current Tournament:\n    "+ss.tournamentNameText+", Final";
					}
					// The offset for textBoxText2 is set even when none of the score cases below
					// writes any text.
					ss.textBoxText2.guiText.pixelOffset = new Vector2(-186/ss.resolutionFactorWidth,20/ss.resolutionFactorHeight);
					// The running score is shown only when playerJustWon is false and aiIndex is
					// not 1000. Otherwise textBoxText2 keeps its previous text.
					if(ss.playerJustWon==false && ss.aiIndex != 1000)
					{
						if(ss.playerGameScore>ss.aiGameScore)
						{
							// The leader's score is always written first. Player 3 against AI 1
							// reads "Currently Player1 leads 3 - 1".
							ss.textBoxText2.guiText.text = "Currently Player1 leads "+ss.playerGameScore+" - "+ss.aiGameScore;
						}
						else if(ss.playerGameScore<ss.aiGameScore)
						{
							// When the AI leads, the line is written only if aiIndex is non-zero;
							// at aiIndex 0 textBoxText2 is left as it was. AI 4 against player 2
							// reads with aiName and "4 - 2".
							if(ss.aiIndex!=0)
							{
								ss.textBoxText2.guiText.text = "Currently "+ss.aiName+" leads "+ss.aiGameScore+" - "+ss.playerGameScore;
							}
						}
						else if(ss.playerGameScore==ss.aiGameScore)
						{
							// A tie shows the shared score, so 2 against 2 reads "Current match is
							// even at 2 - 2".
							ss.textBoxText2.guiText.text = "Current match is even at "+ss.aiGameScore+" - "+ss.playerGameScore;
						}
					}
				}
			}
		}
		// The win branch rebuilds the same rank and status labels as the normal branch, with
		// identical offsets and prefabs. It then replaces the tournament lines with a rank title
		// and a qualification message.
		if(ss.playerWinsTournament==true)//Standard messages for main career screen (playerWinsTournament==true);
		{
			if (ss.isIpad==false)
			{
				if(ss.languageIndex==0)
				{
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = "Current Rank: "+"";
				}
				else if (ss.languageIndex==1)
				{	
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = ""+"";
					ss.currentRankText = Instantiate(Resources.Load("currentRankTextJapanese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.91f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.currentRankText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==2)
				{
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = ""+"";
					ss.currentRankText = Instantiate(Resources.Load("currentRankTextKorean"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.91f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.currentRankText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==3)
				{
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = "Classement actuel: "+"";
				}
				else if (ss.languageIndex==4)
				{	
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = ""+"";
					ss.currentRankText = Instantiate(Resources.Load("currentRankTextChinese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.91f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.currentRankText.transform.localScale = new Vector3(0.65f*ss.screenWidth/1000,0.65f*ss.screenWidth/1000,1);
				}
			}
			else if (ss.isIpad==true)
			{
				if(ss.languageIndex==0)
				{
					ss.messageToUser.guiText.pixelOffset = new Vector2(-130/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = "Current Rank: "+"";
				}
				else if (ss.languageIndex==1)
				{	
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = ""+"";
					ss.currentRankText = Instantiate(Resources.Load("currentRankTextJapanese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.91f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.currentRankText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==2)
				{
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = ""+"";
					ss.currentRankText = Instantiate(Resources.Load("currentRankTextKorean"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.91f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.currentRankText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==3)
				{
					ss.messageToUser.guiText.pixelOffset = new Vector2(-130/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = "Classement actuel: "+"";
				}
				else if (ss.languageIndex==4)
				{	
					ss.messageToUser.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,145/ss.resolutionFactorHeight);
					ss.messageToUser.guiText.text = ""+"";
					ss.currentRankText = Instantiate(Resources.Load("currentRankTextChinese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.91f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.currentRankText.transform.localScale = new Vector3(0.65f*ss.screenWidth/1000,0.65f*ss.screenWidth/1000,1);
				}
			}
			// The particle scheduling is repeated here because this branch never runs together
			// with the one above. Each run of Start therefore schedules it at most once.
			ss.InvokeRepeating("emitRankingParticles",0.5f,0.5f);
			ss.rankParticlesGrow=false;
			ss.emitRankingParticles();
			// The status label offsets and prefabs here match the non-win branch, case for case.
			if (ss.isIpad==false)//messages for career home screen
			{
				if(ss.languageIndex==0)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = "Status:"+"";
				}
				else if (ss.languageIndex==1)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = ""+"";
					ss.careerStatusText = Instantiate(Resources.Load("careerStatusTextJapanese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.58f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.careerStatusText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==2)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = ""+"";
					ss.careerStatusText = Instantiate(Resources.Load("careerStatusTextKorean"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.58f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.careerStatusText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==3)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = "Statut: "+"";
				}
				else if (ss.languageIndex==4)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = ""+"";
					ss.careerStatusText = Instantiate(Resources.Load("careerStatusTextChinese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.58f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.careerStatusText.transform.localScale = new Vector3(0.65f*ss.screenWidth/1000,0.65f*ss.screenWidth/1000,1);
				}
			}
			else if (ss.isIpad==true)
			{
				if(ss.languageIndex==0)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-130/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = "Status:"+"";
				}
				else if (ss.languageIndex==1)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-130/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = ""+"";
					ss.careerStatusText = Instantiate(Resources.Load("careerStatusTextJapanese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.58f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.careerStatusText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==2)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = ""+"";
					ss.careerStatusText = Instantiate(Resources.Load("careerStatusTextKorean"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.58f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.careerStatusText.transform.localScale = new Vector3(0.5f*ss.screenWidth/1000,0.5f*ss.screenWidth/1000,1);
				}
				else if (ss.languageIndex==3)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-130/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = "Statut: "+"";
				}
				else if (ss.languageIndex==4)
				{
					ss.messageToUser4.guiText.pixelOffset = new Vector2(-120/ss.resolutionFactorWidth,95/ss.resolutionFactorHeight);
					ss.messageToUser4.guiText.text = ""+"";
					ss.careerStatusText = Instantiate(Resources.Load("careerStatusTextChinese"),new Vector3(ss.GUIcamera.transform.localPosition.x-ss.screenAspectFactor*0.81f*ss.screenWidth,ss.GUIcamera.transform.localPosition.y+0.58f*ss.screenWidth,10),Quaternion.Euler(0,0,0)) as GameObject;
					ss.careerStatusText.transform.localScale = new Vector3(0.65f*ss.screenWidth/1000,0.65f*ss.screenWidth/1000,1);
				}
			}
			// As in the other branch, the win text is written only when the screen is unlocked.
			if(ss.fullGameUnlocked==true || ss.playerRanking>=300)
			{
				ss.textBoxText.guiText.pixelOffset = new Vector2(-186/ss.resolutionFactorWidth,48/ss.resolutionFactorHeight);
				// A lower ranking number is treated as the better rank. Ranking 120 reads as
				// Challenger, 12 as Pro, and 1 as Super Star. Since any ranking of 50 or more hits
				// the first case, the unlocked path for rankings of 300 or more always shows the
				// Challenger text. A ranking of 0 or below matches no case and leaves textBoxText
				// unchanged.
				if(ss.playerRanking>=50)
				{
					ss.textBoxText.guiText.text = "Congratulations!  \nYou are a Challenger!";
				}
				else if(ss.playerRanking>1)
				{
					ss.textBoxText.guiText.text = "You are a Pro!";
				}
				else if(ss.playerRanking==1)
				{
					ss.textBoxText.guiText.text = "You are a Super Star!";
				}
				ss.textBoxText2.guiText.pixelOffset = new Vector2(-186/ss.resolutionFactorWidth,20/ss.resolutionFactorHeight);
				// The qualification line inserts tournamentNameText after a line break, so the
				// name appears on its own line.
				ss.textBoxText2.guiText.text = "You have qualified for the\n"+ss.tournamentNameText+" tournament!";
				//training credits
				ss.textBoxText3.guiText.pixelOffset = new Vector2(-186/ss.resolutionFactorWidth,-8/ss.resolutionFactorHeight);
				// The same tiersIndex 6 rule as in the other branch decides whether the
				// new-training line is added.
				if(ss.tiersIndex!=6)
				{
					ss.textBoxText3.guiText.text = "Training Credits: "+ss.trainingCredits;
				}
				else
				{
					ss.textBoxText3.guiText.text = "Training Credits: "+ss.trainingCredits+"\n    New training is available.";
				}
			}
		}
		//end messages, begin IAP stuff and qualifying message
		if(ss.fullGameUnlocked==false && ss.playerRanking<300)
		{
			// This block runs after either message branch and also when neither ran, whenever the
			// screen is locked. It overwrites textBoxText and textBoxText2 with the win and pro
			// shop prompt. Because the earlier writes to these two boxes were all gated on the
			// unlocked test, a locked screen gets only this text in them.
			ss.textBoxText.guiText.pixelOffset = new Vector2(-186/ss.resolutionFactorWidth,48/ss.resolutionFactorHeight);
			ss.textBoxText.guiText.text = "Congratulations on winning!";
			ss.textBoxText2.guiText.pixelOffset = new Vector2(-186/ss.resolutionFactorWidth,20/ss.resolutionFactorHeight);
			ss.textBoxText2.guiText.text = "To unlock all tournaments,\nor to restore a previous purchase,\nvisit the Pro Shop.";
		}
		// WaitForSeconds uses scaled time, so if Time.timeScale is 0 the wait does not end and
		// careerSelected is never cleared.
		yield return new WaitForSeconds(1);
		// careerSelected keeps whatever value it had until at least one second after Start began,
		// and is then set false; it is not cleared anywhere earlier in this method.
		ss.careerSelected = false;
	}
}
