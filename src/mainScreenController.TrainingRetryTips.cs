/*
 * Shows a coaching tip for the current training drill, holds it on screen for four seconds, and
 * then restarts that drill. The coroutine retryTraining reads the shared fields trainingIndex and
 * languageIndex. trainingIndex selects the drill and its pool of tips, and in most drills a
 * Random.value roll picks one tip from that pool. languageIndex decides how the tip is shown:
 * indexes 0 and 3 write a string into messageToUser's GUIText, while 1, 2 and 4 clear that text
 * and instantiate one or two prefabs near GUIcamera into trainingTipText and trainingTipTextB.
 * After the wait both objects are destroyed, the drill's own intializePlayer...Training method
 * runs, and fadeIn is called last.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour {

	/// <summary>
	/// Must be started with StartCoroutine, because calling it directly only builds the enumerator
	/// and runs none of the body. Each drill block follows the same order: set the tip, yield four
	/// seconds, destroy both tip references, then call the drill's initializer. A trainingIndex
	/// outside 1, 2, 11, 12, 21, 22, 31, 32, 41 and 42 matches no block, so no tip is shown, there
	/// is no wait, and control goes straight to fadeIn.
	/// </summary>
	public IEnumerator retryTraining() {
		// Cleared on the coroutine's first step, before any yield, so the flag already reads false
		// for the whole four seconds the tip is on screen and before the drill is reinitialized.
		resettingTraining = false;

		// Drill 1 offers two tips with even odds. Each of the following if statements, and the
		// switch after them, reads trainingIndex again, so only one block runs as long as the
		// initializer called at the end of a block leaves trainingIndex unchanged.
		if (trainingIndex == 1) {
			// Random.value lies between 0 and 1 inclusive, so a roll of exactly 0.5 still takes
			// this first tip. Over many retries each of the two tips appears about half the time.
			if (UnityEngine.Random.value <= 0.5f) {
				// languageIndex 0 shows the English string directly in the GUIText. No prefab is
				// created on this path, so trainingTipText and trainingTipTextB keep whatever they
				// referenced before this call.
				if (languageIndex == 0) {
					// Zero divided by the resolution factors gives zero for any nonzero factor.
					// This resets the text to the GUIText's anchor with no offset, whatever offset
					// an earlier message left behind.
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					// The \n splits the tip over two lines. Calling ToString on a string literal
					// returns the same text.
					messageToUser.guiText.text = ("Tip:  If player slows down... \ntap again to speed up.").ToString();
				} else if (languageIndex == 1) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					// Emptying the GUIText leaves the instantiated prefabs as the only visible
					// tip, so no earlier message shows behind them.
					messageToUser.guiText.text = ((string.Empty)).ToString();
					// Resources.Load looks the prefab up by name, so an asset with exactly this
					// name must sit under a Resources folder; otherwise Instantiate receives null
					// and fails. The x position is screenAspectFactor*0.010*screenWidth left of
					// GUIcamera, y is 0.300*screenWidth above it, and z is fixed at 10. With
					// screenWidth 1000 and screenAspectFactor 1.5 that is 15 units left and 300
					// up. Quaternion.Euler(0,0,0) is the identity rotation.
					trainingTipText = (GameObject)Instantiate(Resources.Load ("speedTip2TextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					// Scale grows linearly with screenWidth. 0.450*screenWidth/1000 gives 0.45 at
					// a screenWidth of 1000 and about 0.92 at 2048. Z stays 1, so depth is not
					// scaled.
					trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000, 1);
					// The tip's second line goes into trainingTipTextB at the same x but only
					// 0.150*screenWidth above the camera. That puts it 0.150*screenWidth below the
					// first line, which is 150 units at a screenWidth of 1000.
					trainingTipTextB = (GameObject)Instantiate(Resources.Load ("speedTip2TextBJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.150f*screenWidth,10), Quaternion.Euler(0,0,0));
					// Uses the same 0.450 factor as the first object, so both lines of this tip
					// render at one size.
					trainingTipTextB.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000, 1);
				} else if (languageIndex == 2) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					// Same placement formula as the branch above; only the prefab name and the
					// scale factor change per language.
					trainingTipText = (GameObject)Instantiate(Resources.Load ("speedTip2TextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					// Here the factor is 0.500, giving a scale of 0.5 at screenWidth 1000. Each
					// language has its own factor, and it is applied to both the A and the B
					// object of one tip.
					trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000, 1);
					trainingTipTextB = (GameObject)Instantiate(Resources.Load ("speedTip2TextBKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.150f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipTextB.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000, 1);
				} else if (languageIndex == 3) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					// languageIndex 3 works like index 0: the French text of the tip goes straight
					// into the GUIText and no prefab is instantiated.
					messageToUser.guiText.text = ("Si le joueur ralentit, \nappuyez a nouveau pour accelerer.").ToString();
				} else if (languageIndex == 4) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("speedTip2TextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					// This language uses the largest factor in the file, 0.650. That is a scale of
					// 0.65 at screenWidth 1000 and 0.416 at 640.
					trainingTipText.transform.localScale = new Vector3((0.650f*screenWidth)/1000,(0.650f*screenWidth)/1000, 1);
					// As in the other prefab branches of this tip, the second line is a separate B
					// object, scaled with the same 0.650 factor as line A.
					trainingTipTextB = (GameObject)Instantiate(Resources.Load ("speedTip2TextBChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.150f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipTextB.transform.localScale = new Vector3((0.650f*screenWidth)/1000,(0.650f*screenWidth)/1000, 1);
				} 
			} else {
				// The other half of drill 1's rolls lands here. This tip is a single object in
				// every prefab language, so trainingTipTextB is not assigned anywhere on this
				// path.
				if (languageIndex == 0) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Tip:  Speed is a must have skill.  \nKeep trying!").ToString();
				} else if (languageIndex == 1) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					// The prefab name differs from the first tip's only by the missing 2; each tip
					// has its own prefab per language.
					trainingTipText = (GameObject)Instantiate(Resources.Load ("speedTipTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000, 1);
				} else if (languageIndex == 2) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("speedTipTextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					// Korean uses 0.550 for this tip, not the 0.500 of the first tip, so the scale
					// is 0.55 at screenWidth 1000.
					trainingTipText.transform.localScale = new Vector3((0.550f*screenWidth)/1000,(0.550f*screenWidth)/1000, 1);
				} else if (languageIndex == 3) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					// French text for the second speed tip, again shown through the GUIText with
					// no prefab.
					messageToUser.guiText.text = ("La rapidite est une competence indispensable. \nNe vous decouragez pas!").ToString();
				} else if (languageIndex == 4) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("speedTipTextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.650f*screenWidth)/1000,(0.650f*screenWidth)/1000, 1);
				} 
			}
			// WaitForSeconds counts scaled game time, so the tip stays up for four seconds of game
			// time. The rest of the game keeps updating while this coroutine is suspended.
			yield return new WaitForSeconds (4);
			// Both references are destroyed whatever branch ran. On paths that assign only
			// trainingTipText, trainingTipTextB still refers to whatever it held before this call.
			Destroy(trainingTipText);
			Destroy(trainingTipTextB);
			// Runs in the same frame as the Destroy calls, four seconds after the tip appeared. It
			// restarts drill 1 before the coroutine moves on to the later trainingIndex checks.
			intializePlayerSpeedTraining();
		}

		// Drill 2 has a single tip and no random roll; only the language changes how it is shown.
		if (trainingIndex == 2) {
			if (languageIndex == 0) {
				messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight);
				// English wording of the only drill 2 tip, split over two lines.
				messageToUser.guiText.text = ("Tip:  After hitting a shot... \nmove back to the middle.").ToString();
			} else if (languageIndex == 1) {
				messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
				messageToUser.guiText.text = ((string.Empty)).ToString();
				// Same position formula as drill 1. If languageIndex is outside 0 to 4, no branch
				// runs: the GUIText keeps its previous text and offset, nothing is instantiated,
				// and the four-second wait still happens.
				trainingTipText = (GameObject)Instantiate(Resources.Load ("speed2TipTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
				trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
			} else if (languageIndex == 2) {
				messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
				messageToUser.guiText.text = ((string.Empty)).ToString();
				trainingTipText = (GameObject)Instantiate(Resources.Load ("speed2TipTextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
				// The factors here, 0.450 for Japanese, 0.500 for Korean and 0.650 for Chinese,
				// are the same as in drill 1's first tip.
				trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000,1);
			} else if (languageIndex == 3) {
				messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
				messageToUser.guiText.text = ("Apres avoir frappe un coup, \nreplacez-vous au centre.").ToString();
			} else if (languageIndex == 4) {
				messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
				messageToUser.guiText.text = ((string.Empty)).ToString();
				trainingTipText = (GameObject)Instantiate(Resources.Load ("speed2TipTextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
				trainingTipText.transform.localScale = new Vector3((0.650f*screenWidth)/1000,(0.650f*screenWidth)/1000, 1);
			}
			// Same four-second hold and teardown as drill 1. trainingTipTextB is destroyed even
			// though no branch of drill 2 assigns it.
			yield return new WaitForSeconds (4);
			Destroy(trainingTipText);
			Destroy(trainingTipTextB);
			// Restarts drill 2 through its own initializer, separate from drill 1's.
			intializePlayerSpeed2Training();
		}

		// Drill 11 picks one of three power tips using two rolls. If randomTip1 is at most 0.85,
		// the tip is split evenly between straight-line and swipe-early, about 42.5% each. The
		// remaining 15% shows the near-the-ball tip.
		if (trainingIndex == 11) {
			// This first roll only chooses between the two-tip group and the third tip. The inner
			// split draws a separate Random.value, so the two rolls are independent.
			float randomTip1 = UnityEngine.Random.value;
			
			if (randomTip1 <= 0.85f) {
				// Second roll inside the 85% group. Values up to 0.5 show the straight-line tip,
				// which comes to 0.85 times 0.5, about 42.5% of all drill 11 retries.
				if (UnityEngine.Random.value <= 0.5f) {
					if (languageIndex == 0) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						// Two-line English text for the flat power hit.
						messageToUser.guiText.text = ("Tip:  For a flat power hit... \nswipe in a straight line.").ToString();
					} else if (languageIndex == 1) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						// The powerTip3 prefabs carry the straight-line tip in every prefab
						// language. Drill 12 loads the same names for the same tip.
						trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTip3TextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
					} else if (languageIndex == 2) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTip3TextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000,1);
					} else if (languageIndex == 3) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						// The French version of the straight-line tip.
						messageToUser.guiText.text = ("Pour une frappe plate puissante, \nfrappez a toute volee en ligne droite.").ToString();
					} else if (languageIndex == 4) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTip3TextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						// Power tips use 0.650 for Chinese, so at screenWidth 800 the scale is
						// 0.52.
						trainingTipText.transform.localScale = new Vector3((0.650f*screenWidth)/1000,(0.650f*screenWidth)/1000,  1);
					}
				} else {
					// Swipe-early tip, reached on about 42.5% of drill 11 rolls.
					if (languageIndex == 0) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ("Tip:  For max power... \nswipe early.").ToString();
					} else if (languageIndex == 1) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						// The powerTip2 prefabs carry the swipe-early tip. All three power tips
						// are single objects, so no branch of drill 11 assigns trainingTipTextB.
						trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTip2TextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
					} else if (languageIndex == 2) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTip2TextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000,1);
					} else if (languageIndex == 3) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ("Pour une puissance maximale, \nfrappez a toute volee au plus tot.").ToString();
					} else if (languageIndex == 4) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTip2TextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.650f*screenWidth)/1000,(0.650f*screenWidth)/1000,  1);
					}
				}
			} else {
				// Reached when randomTip1 is above 0.85, about 15% of the time. It shows the
				// near-the-ball tip, which uses the powerTip prefabs without a number.
				if (languageIndex == 0) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Tip:  For max power... \nposition player near the ball.").ToString();
				} else if (languageIndex == 1) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTipTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
				} else if (languageIndex == 2) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTipTextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000, 1);
				} else if (languageIndex == 3) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					// This French string has two \n breaks, so it spans three lines of GUIText.
					messageToUser.guiText.text = ("Pour une puissance maximale, \nplacez le joueur \na proximite de la balle.").ToString();
				} else if (languageIndex == 4) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTipTextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.650f*screenWidth)/1000,(0.650f*screenWidth)/1000,  1);
				}
			}
			// Four-second hold, then both references are destroyed and the power drill is set up
			// again.
			yield return new WaitForSeconds (4);
			Destroy(trainingTipText);
			Destroy(trainingTipTextB);
			// Drill 11's initializer runs in the same frame as the Destroy calls above it.
			intializePlayerPowerTraining();
		}

		// The remaining drills are dispatched by a switch. Every case ends in break, and a value
		// with no case skips the whole switch: no tip and no wait.
		switch (trainingIndex) {
		case 12:
			// Drill 12 reuses drill 11's three power tips with different odds. If randomTip2 is at
			// most 0.5, the tip is split evenly between near-the-ball and swipe-early, about 25%
			// each. The other 50% shows the straight-line tip.
			float randomTip2 = UnityEngine.Random.value;
			if (randomTip2 <= 0.5f) {
				// An independent second roll within the 50% group. Values up to 0.5 give the
				// near-the-ball tip, so 0.5 times 0.5, or about one retry in four.
				if (UnityEngine.Random.value <= 0.5f) {
					if (languageIndex == 0) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						// The same English string drill 11 shows for this tip.
						messageToUser.guiText.text = ("Tip:  For max power... \nposition player near the ball.").ToString();
					} else if (languageIndex == 1) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						// Same prefab and 0.450 scale as drill 11's near-the-ball tip for this
						// language.
						trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTipTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
					} else if (languageIndex == 2) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTipTextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000,1);
					} else if (languageIndex == 3) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ("Pour une puissance maximale, \nplacez le joueur \na proximite de la balle.").ToString();
					} else if (languageIndex == 4) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTipTextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.650f*screenWidth)/1000,(0.650f*screenWidth)/1000,  1);
					}
				} else {
					// Swipe-early tip, about one roll in four for drill 12.
					if (languageIndex == 0) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ("Tip:  For max power... \nswipe early.").ToString();
					} else if (languageIndex == 1) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						// The powerTip2 prefab, as in drill 11, with the same per-language
						// factors.
						trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTip2TextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
					} else if (languageIndex == 2) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTip2TextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000,1);
					} else if (languageIndex == 3) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ("Pour une puissance maximale, \nfrappez a toute volee au plus tot.").ToString();
					} else if (languageIndex == 4) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTip2TextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.650f*screenWidth)/1000,(0.650f*screenWidth)/1000,  1);
					}
				}
			} else {
				// Straight-line tip, shown for the half of randomTip2 rolls above 0.5.
				if (languageIndex == 0) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Tip:  For a flat power hit... \nswipe in a straight line.").ToString();
				} else if (languageIndex == 1) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					// The powerTip3 prefab. Like every power tip it is a single object, so
					// trainingTipTextB is untouched in drill 12.
					trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTip3TextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
				} else if (languageIndex == 2) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTip3TextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000,1);
				} else if (languageIndex == 3) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Pour une frappe plate puissante, \nfrappez a toute volee en ligne droite.").ToString();
				} else if (languageIndex == 4) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("powerTip3TextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.650f*screenWidth)/1000,(0.650f*screenWidth)/1000,  1);
				}
			}
			// Same teardown as the blocks above, followed by drill 12's own initializer.
			yield return new WaitForSeconds (4);
			Destroy(trainingTipText);
			Destroy(trainingTipTextB);
			// Restarts the second power drill. The break below then jumps to fadeIn.
			intializePlayerPower2Training();
		break;
			
		// Drill 21 has one serve tip and no roll. The Korean and Chinese versions are each split
		// into an A and a B prefab, while Japanese uses a single object.
		case 21:
			if (languageIndex == 0) {
				messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
				// English serve tip on two lines.
				messageToUser.guiText.text = ("Tip:  For an accurate 1st serve... \nSwipe with bar at MAX.").ToString();
			} else if (languageIndex == 1) {
				messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
				messageToUser.guiText.text = ((string.Empty)).ToString();
				// The Japanese serve tip fits in one object at factor 0.450.
				trainingTipText = (GameObject)Instantiate(Resources.Load ("serveTipTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
				trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000, 1);
			} else if (languageIndex == 2) {
				messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
				messageToUser.guiText.text = ((string.Empty)).ToString();
				trainingTipText = (GameObject)Instantiate(Resources.Load ("serveTipTextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
				trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000, 1);
				// Placed 0.150*screenWidth above the camera, half of line A's 0.300. At
				// screenWidth 1000 the two lines sit 150 units apart.
				trainingTipTextB = (GameObject)Instantiate(Resources.Load ("serveTipTextBKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.150f*screenWidth,10), Quaternion.Euler(0,0,0));
				trainingTipTextB.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000, 1);
			} else if (languageIndex == 3) {
				messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
				// The French string has two \n breaks, so this tip spans three lines of GUIText.
				messageToUser.guiText.text = ("Pour un premier service precis, \nfrappez a toute volee \navec la barre au MAX.").ToString();
			} else if (languageIndex == 4) {
				messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
				messageToUser.guiText.text = ((string.Empty)).ToString();
				trainingTipText = (GameObject)Instantiate(Resources.Load ("serveTipTextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
				// Chinese serve tips use 0.550, smaller than the 0.650 of the speed and power
				// drills; that is a scale of 0.55 at screenWidth 1000.
				trainingTipText.transform.localScale = new Vector3((0.550f*screenWidth)/1000,(0.550f*screenWidth)/1000, 1);
				trainingTipTextB = (GameObject)Instantiate(Resources.Load ("serveTipTextBChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.150f*screenWidth,10), Quaternion.Euler(0,0,0));
				// The B object takes the same 0.550 factor so both lines match in size.
				trainingTipTextB.transform.localScale = new Vector3((0.550f*screenWidth)/1000,(0.550f*screenWidth)/1000, 1);
			} 
			yield return new WaitForSeconds (4);
			Destroy(trainingTipText);
			Destroy(trainingTipTextB);
			// Restarts the first serve drill after the tip references are destroyed.
			intializePlayerServeTraining();
		break;
				
		// Drill 22 shows exactly the same serve tip, prefabs and scales as drill 21; only the
		// initializer called after the wait differs.
		case 22:
			if (languageIndex == 0) {
				messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
				messageToUser.guiText.text = ("Tip:  For an accurate 1st serve... \nSwipe with bar at MAX.").ToString();
			} else if (languageIndex == 1) {
				messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
				messageToUser.guiText.text = ((string.Empty)).ToString();
				trainingTipText = (GameObject)Instantiate(Resources.Load ("serveTipTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
				trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000, 1);
			} else if (languageIndex == 2) {
				messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
				messageToUser.guiText.text = ((string.Empty)).ToString();
				trainingTipText = (GameObject)Instantiate(Resources.Load ("serveTipTextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
				trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000, 1);
				// As in drill 21, Korean adds a second-line object 0.150*screenWidth above the
				// camera at factor 0.500.
				trainingTipTextB = (GameObject)Instantiate(Resources.Load ("serveTipTextBKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.150f*screenWidth,10), Quaternion.Euler(0,0,0));
				trainingTipTextB.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000, 1);
			} else if (languageIndex == 3) {
				messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
				messageToUser.guiText.text = ("Pour un premier service precis, \nfrappez a toute volee \navec la barre au MAX.").ToString();
			} else if (languageIndex == 4) {
				messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
				messageToUser.guiText.text = ((string.Empty)).ToString();
				trainingTipText = (GameObject)Instantiate(Resources.Load ("serveTipTextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
				trainingTipText.transform.localScale = new Vector3((0.550f*screenWidth)/1000,(0.550f*screenWidth)/1000, 1);
				// Chinese second line, same 0.550 factor and 0.150 height as in drill 21.
				trainingTipTextB = (GameObject)Instantiate(Resources.Load ("serveTipTextBChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.150f*screenWidth,10), Quaternion.Euler(0,0,0));
				trainingTipTextB.transform.localScale = new Vector3((0.550f*screenWidth)/1000,(0.550f*screenWidth)/1000, 1);
			} 
			yield return new WaitForSeconds (4);
			Destroy(trainingTipText);
			Destroy(trainingTipTextB);
			// The second serve drill's own initializer.
			intializePlayerServe2Training();
		break;	
				
		// Drill 31 splits topspin tips on randomTip3 at most 0.7. That 70% group is divided evenly
		// between the corner and more-angle tips, about 35% each, and the remaining 30% shows the
		// curved-line tip.
		case 31:
			float randomTip3 = UnityEngine.Random.value;
			if (randomTip3 <= 0.7f) {
				// Independent second roll inside the 70% group. Values up to 0.5 give the corner
				// tip, 0.7 times 0.5, so about 35% of retries.
				if (UnityEngine.Random.value <= 0.5f) {
					if (languageIndex == 0) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ("Tip:  Use topspin to \n move opponent to the corner.").ToString();
					} else if (languageIndex == 1) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						// The topspinTip3 prefabs carry the corner tip. Topspin tips are single
						// objects in every language, so neither drill 31 nor drill 32 assigns
						// trainingTipTextB.
						trainingTipText = (GameObject)Instantiate(Resources.Load ("topspinTip3TextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
					} else if (languageIndex == 2) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						trainingTipText = (GameObject)Instantiate(Resources.Load ("topspinTip3TextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000,1);
					} else if (languageIndex == 3) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ("Avec le lift, \ndeplacez l'adversaire dans le coin.").ToString();
					} else if (languageIndex == 4) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						trainingTipText = (GameObject)Instantiate(Resources.Load ("topspinTip3TextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						// Topspin tips use 0.550 for Chinese, so at screenWidth 1280 the scale is
						// 0.704.
						trainingTipText.transform.localScale = new Vector3((0.550f*screenWidth)/1000,(0.550f*screenWidth)/1000,  1);
					}
				} else {
					// More-angle tip for the other 35% of drill 31 rolls, using the topspinTip2
					// prefabs.
					if (languageIndex == 0) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						// This English tip has no \n and shows on a single line.
						messageToUser.guiText.text = ("Tip:  Use Topspin to create more angle.").ToString();
					} else if (languageIndex == 1) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						trainingTipText = (GameObject)Instantiate(Resources.Load ("topspinTip2TextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
					} else if (languageIndex == 2) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						trainingTipText = (GameObject)Instantiate(Resources.Load ("topspinTip2TextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000,1);
					} else if (languageIndex == 3) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ("Utilisez le lift \npour augmentez l'angle.").ToString();
					} else if (languageIndex == 4) {
						messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
						messageToUser.guiText.text = ((string.Empty)).ToString();
						trainingTipText = (GameObject)Instantiate(Resources.Load ("topspinTip2TextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
						trainingTipText.transform.localScale = new Vector3((0.550f*screenWidth)/1000,(0.550f*screenWidth)/1000,  1);
					}
				}
			} else {
				// Curved-line tip for the 30% of rolls above 0.7, from the topspinTip prefabs
				// without a number. Drill 32 shows the same tip.
				if (languageIndex == 0) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Tip:  For a topspin hit... \nswipe in a curved line.").ToString();
				} else if (languageIndex == 1) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("topspinTipTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
				} else if (languageIndex == 2) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("topspinTipTextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000,1);
				} else if (languageIndex == 3) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Pour une frappe liftee, \nfrappez en courbe a toute volee.").ToString();
				} else if (languageIndex == 4) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("topspinTipTextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.550f*screenWidth)/1000,(0.550f*screenWidth)/1000, 1);
				} 
			}
			// Same four-second hold and teardown, then the first topspin drill is restarted.
			yield return new WaitForSeconds (4);
			Destroy(trainingTipText);
			Destroy(trainingTipTextB);
			intializePlayerTopspinTraining();
		break;
		
		// Drill 32 rolls once without storing the value. Rolls up to 0.5 show the more-curve tip
		// from the topspinTip4 prefabs; the rest show the curved-line tip shared with drill 31.
		case 32:
			if (UnityEngine.Random.value <= 0.5f) {
				if (languageIndex == 0) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Tip:  For max angle...\nswipe with more curve.").ToString();
				} else if (languageIndex == 1) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					// The topspinTip4 prefab is used only by this drill, at the usual Japanese
					// factor of 0.450.
					trainingTipText = (GameObject)Instantiate(Resources.Load ("topspinTip4TextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
				} else if (languageIndex == 2) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("topspinTip4TextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000,1);
				} else if (languageIndex == 3) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Pour obtenir un angle maximal, \nfrappez a toute volee en augmentant la courbe.").ToString();
				} else if (languageIndex == 4) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("topspinTip4TextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.550f*screenWidth)/1000,(0.550f*screenWidth)/1000,  1);
				}  
			} else {
				// Same curved-line text and prefabs as drill 31's 30% branch.
				if (languageIndex == 0) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Tip:  For a topspin hit... \nswipe in a curved line.").ToString();
				} else if (languageIndex == 1) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("topspinTipTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
				} else if (languageIndex == 2) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("topspinTipTextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000,1);
				} else if (languageIndex == 3) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Pour une frappe liftee, \nfrappez en courbe a toute volee.").ToString();
				} else if (languageIndex == 4) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("topspinTipTextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.550f*screenWidth)/1000,(0.550f*screenWidth)/1000, 1);
				} 
			}
			// After four seconds both references are destroyed and the second topspin drill is
			// reinitialized.
			yield return new WaitForSeconds (4);
			Destroy(trainingTipText);
			Destroy(trainingTipTextB);
			intializePlayerTopspin2Training();
		break;

		// Drill 41 splits evenly between two accuracy tips. Only the Japanese version of the
		// near-the-ball tip adds a B object; Korean and Chinese show that tip as a single prefab.
		case 41:
			float randomTip4 = UnityEngine.Random.value;
			if (randomTip4 <= 0.5f) {
				if (languageIndex == 0) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Tip:  For best accuracy... \nposition player near the ball.").ToString();
				} else if (languageIndex == 1) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("accuracyTip2TextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
					// Japanese second line, 0.150*screenWidth above the camera against line A's
					// 0.300, so 150 units lower at screenWidth 1000.
					trainingTipTextB = (GameObject)Instantiate(Resources.Load ("accuracyTip2TextBJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.150f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipTextB.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
				} else if (languageIndex == 2) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("accuracyTip2TextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000,1);
				} else if (languageIndex == 3) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					// French text shown over three GUIText lines.
					messageToUser.guiText.text = ("Pour plus de precision, \nplacez le joueur \na proximite de la balle.").ToString();
				} else if (languageIndex == 4) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("accuracyTip2TextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					// Chinese accuracy tips use 0.550, a scale of 0.55 at screenWidth 1000.
					trainingTipText.transform.localScale = new Vector3((0.550f*screenWidth)/1000,(0.550f*screenWidth)/1000, 1);
				} 
			} else {
				// Baseline tip for rolls above 0.5, using the accuracyTip prefabs without a
				// number. It is a single object in every language.
				if (languageIndex == 0) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Tip:  During normal rallies... \nstay behind the baseline.").ToString();
				} else if (languageIndex == 1) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("accuracyTipTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
				} else if (languageIndex == 2) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("accuracyTipTextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000,1);
				} else if (languageIndex == 3) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Pendant les echanges normaux, \nrestez derriere la ligne de fond.").ToString();
				} else if (languageIndex == 4) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("accuracyTipTextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.550f*screenWidth)/1000,(0.550f*screenWidth)/1000, 1);
				} 
			}
			yield return new WaitForSeconds (4);
			Destroy(trainingTipText);
			Destroy(trainingTipTextB);
			// Restarts the first accuracy drill.
			intializePlayerAccuracyTraining();
		break;
				
		// Drill 42 uses the same two tips, even odds, prefabs and scales as drill 41; only the
		// initializer after the wait differs.
		case 42:
			float randomTip5 = UnityEngine.Random.value;
			if (randomTip5 <= 0.5f) {
				if (languageIndex == 0) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Tip:  For best accuracy... \nposition player near the ball.").ToString();
				} else if (languageIndex == 1) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("accuracyTip2TextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
					// Same Japanese B object as in drill 41, placed and scaled the same way.
					trainingTipTextB = (GameObject)Instantiate(Resources.Load ("accuracyTip2TextBJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.150f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipTextB.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
				} else if (languageIndex == 2) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("accuracyTip2TextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000,1);
				} else if (languageIndex == 3) { 
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Pour plus de precision, \nplacez le joueur \na proximite de la balle.").ToString();
				} else if (languageIndex == 4) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("accuracyTip2TextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.550f*screenWidth)/1000,(0.550f*screenWidth)/1000, 1);
				} 
			} else {
				// Baseline tip for the other half of randomTip5 rolls.
				if (languageIndex == 0) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Tip:  During normal rallies... \nstay behind the baseline.").ToString();
				} else if (languageIndex == 1) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("accuracyTipTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.450f*screenWidth)/1000,(0.450f*screenWidth)/1000,1);
				} else if (languageIndex == 2) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("accuracyTipTextKorean"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.500f*screenWidth)/1000,(0.500f*screenWidth)/1000,1);
				} else if (languageIndex == 3) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ("Pendant les echanges normaux, \nrestez derriere la ligne de fond.").ToString();
				} else if (languageIndex == 4) {
					messageToUser.guiText.pixelOffset = new Vector2((0)/resolutionFactorWidth, (0)/resolutionFactorHeight); 
					messageToUser.guiText.text = ((string.Empty)).ToString();
					trainingTipText = (GameObject)Instantiate(Resources.Load ("accuracyTipTextChinese"),new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor*0.010f*screenWidth, GUIcamera.transform.localPosition.y+0.300f*screenWidth,10), Quaternion.Euler(0,0,0));
					trainingTipText.transform.localScale = new Vector3((0.550f*screenWidth)/1000,(0.550f*screenWidth)/1000, 1);
				} 
			}
			// Same four-second hold and teardown as every other drill.
			yield return new WaitForSeconds (4);
			Destroy(trainingTipText);
			Destroy(trainingTipTextB);
			// The second accuracy drill's initializer.
			intializePlayerAccuracy2Training();
		break;
		}

		// fadeIn runs for every trainingIndex, including values with no tip. For the listed drills
		// it runs in the same frame as, and right after, that drill's initializer.
		fadeIn();
		// Suspends for one frame. Nothing follows, so the coroutine ends on the next frame.
		yield return null;
	}
}
