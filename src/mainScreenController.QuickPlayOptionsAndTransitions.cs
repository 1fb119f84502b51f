using UnityEngine;
using System.Collections;
// <remarks>
// controller for the main screen.
// </remarks>

public partial class mainScreenController : MonoBehaviour
{	
	public virtual void instantPlay() {
		// Each main-menu entry point checks all four selection flags, so a second tap while any
		// transition is pending is ignored rather than starting a second transition coroutine.
		if (!instantPlaySelected && !careerSelected && !optionsScreenSelected && !languageSelectSelected) {
			transitionIndex = 6;
			instantPlaySelected = true;
			isInstantPlay = true;
			StartCoroutine(transitionManager());
		}
	}
	
	/// <summary>
	/// The intro's career button. A quick match (tournamentIndex 101 to 103) leaves its own ranking
	/// and skills in place of the career's and keeps loadGame from reading the saved career, so the
	/// career's last tournament is put back first and the saved career read again.
	/// </summary>
	public virtual void career() {
		if (!instantPlaySelected && !careerSelected && !optionsScreenSelected && !languageSelectSelected) {
			tournamentIndex = lastTournamentIndex;
			loadGame();
			transitionIndex = 4;
			careerSelected = true;
			StartCoroutine(transitionManager());
		}
	}
	
	/// <summary>
	/// Builds the quick-play screen: it resets the four font colours to white, clears text, creates
	/// the background, level boxes and localized title, then starts launchInstantPlay to show the
	/// buttons.
	/// </summary>
	public virtual IEnumerator loadInstantPlayResources() {
		hiResFontMaterial.color = new Color(1,1,1);
		hiResFontMaterialJapan.color = new Color(1,1,1);
		hiResFontMaterialKorean.color = new Color(1,1,1);
		hiResFontMaterialChinese.color = new Color(1,1,1);
		clearText();
		backgroundSprite = (GameObject)Instantiate(Resources.Load("blueGradientBackground"),new Vector3(screenAspectFactor*-1.1f*screenWidth, GUIcamera.transform.localPosition.y + 1.75f*screenWidth, 210),Quaternion.Euler(0,0,0));
		// Position is assigned again right after instantiation, so the background lands exactly at
		// the computed spot.
		backgroundSprite.transform.position = new Vector3(screenAspectFactor*-1.1f*screenWidth, GUIcamera.transform.localPosition.y + 1.75f*screenWidth, 210);
		// The background scales with screenWidth; at screenWidth 1000 it is 133 by 90 units.
		backgroundSprite.transform.localScale = new Vector3(133*screenWidth/1000,90*screenWidth/1000,1);
		
		beginnerBox = (GameObject)Instantiate(Resources.Load("ButtonBox"),new Vector3(GUIcamera.transform.localPosition.x - 258, GUIcamera.transform.localPosition.y + 6, 10),Quaternion.Euler(0,0,0));
		// The intermediate and advanced boxes exist only when fullGameUnlocked is true; the later
		// sizing block checks the same flag, because those fields are unassigned otherwise.
		if (fullGameUnlocked) {
			intermediateBox = (GameObject)Instantiate(Resources.Load("ButtonBox"),new Vector3(GUIcamera.transform.localPosition.x - 158, GUIcamera.transform.localPosition.y + 6, 10),Quaternion.Euler(0,0,0));
			advancedBox = (GameObject)Instantiate(Resources.Load("ButtonBox"),new Vector3(GUIcamera.transform.localPosition.x - 58, GUIcamera.transform.localPosition.y + 6, 10),Quaternion.Euler(0,0,0));
		}
		// Only language indices 0 to 4 are handled. Any other value leaves instantPlayText
		// unassigned, and the later Destroy call then gets whatever it held before.
		if (languageIndex == 0) {
			// English and French titles sit at 0.9 times screenWidth above the camera; the
			// Japanese, Korean and Chinese sprites sit at 0.8.
			instantPlayText = (GameObject)Instantiate(Resources.Load("instantPlayText"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10),Quaternion.Euler(0,0,0));
			instantPlayText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		} else if (languageIndex == 1) {
			instantPlayText = (GameObject)Instantiate(Resources.Load("instantPlayTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.8f*screenWidth, 10),Quaternion.Euler(0,0,0));
			instantPlayText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		} else if (languageIndex == 2) {
			instantPlayText = (GameObject)Instantiate(Resources.Load("instantPlayTextKorean"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.8f*screenWidth, 10),Quaternion.Euler(0,0,0));
			instantPlayText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		} else if (languageIndex == 3) {
			instantPlayText = (GameObject)Instantiate(Resources.Load("instantPlayTextFrench"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10),Quaternion.Euler(0,0,0));
			instantPlayText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		} else if (languageIndex == 4) {
			instantPlayText = (GameObject)Instantiate(Resources.Load("instantPlayTextChinese"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.8f*screenWidth, 10),Quaternion.Euler(0,0,0));
			instantPlayText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		}
		// The isNook layout uses smaller boxes (8.5 instead of 9.5 per 1000 of screenWidth) placed
		// closer together. The three columns stay in order from beginner to advanced in both
		// layouts.
		if (isNook) {
			beginnerBox.transform.localScale = new Vector3(screenAspectFactor*8.5f*screenWidth/1000,screenAspectFactor*8.5f*screenWidth/1000,1);
			beginnerBox.transform.localPosition = new Vector3(screenAspectFactor*-2.32f*screenWidth, GUIcamera.transform.localPosition.y + 0.05f*screenWidth, 4);
		
		} else {
			beginnerBox.transform.localScale = new Vector3(screenAspectFactor*9.5f*screenWidth/1000,screenAspectFactor*9.5f*screenWidth/1000,1);
			beginnerBox.transform.localPosition = new Vector3(screenAspectFactor*-2.48f*screenWidth, GUIcamera.transform.localPosition.y + 0.06f*screenWidth, 4);
		}
		// This must use the same fullGameUnlocked test as the creation step above, because the
		// boxes are only instantiated in that case.
		if (fullGameUnlocked) {
			if (isNook) {
				intermediateBox.transform.localScale = new Vector3(screenAspectFactor*8.5f*screenWidth/1000,screenAspectFactor*8.5f*screenWidth/1000,1);
				intermediateBox.transform.localPosition = new Vector3(screenAspectFactor*-1.34f*screenWidth, GUIcamera.transform.localPosition.y + 0.05f*screenWidth, 4);
				advancedBox.transform.localScale = new Vector3(screenAspectFactor*8.5f*screenWidth/1000,screenAspectFactor*8.5f*screenWidth/1000,1);
				advancedBox.transform.localPosition = new Vector3(screenAspectFactor*-0.355f*screenWidth, GUIcamera.transform.localPosition.y + 0.05f*screenWidth, 4);
			} else {
				intermediateBox.transform.localScale = new Vector3(screenAspectFactor*9.5f*screenWidth/1000,screenAspectFactor*9.5f*screenWidth/1000,1);
				intermediateBox.transform.localPosition = new Vector3(screenAspectFactor*-1.5f*screenWidth, GUIcamera.transform.localPosition.y + 0.06f*screenWidth, 4);
				advancedBox.transform.localScale = new Vector3(screenAspectFactor*9.5f*screenWidth/1000,screenAspectFactor*9.5f*screenWidth/1000,1);
				advancedBox.transform.localPosition = new Vector3(screenAspectFactor*-0.515f*screenWidth, GUIcamera.transform.localPosition.y + 0.06f*screenWidth, 4);
			}
		}
		goBackSpriteHiRes.SetActiveRecursively(true);
		StartCoroutine(launchInstantPlay());
		yield return null;
	}
	
	/// <summary>
	/// Undoes loadInstantPlayResources and launchInstantPlay. The selection flags are reset here so
	/// the level and menu guards accept input again. Assets are unloaded only after every sprite is
	/// destroyed, so the freed ones can actually be released.
	/// </summary>
	public virtual IEnumerator removeInstantPlayResources() {
		messageToUser.guiText.lineSpacing = 1;
		instantBeginnerSelected = false;
		instantIntermediateSelected = false;
		instantAdvancedSelected = false;
		isInstantPlay = false;
		instantPlaySelected = false;
		clearText();
		goBackSpriteHiRes.SetActiveRecursively(false);
		instantBeginnerButtonHiRes.SetActiveRecursively(false);
		instantIntermediateButtonHiRes.SetActiveRecursively(false);
		instantAdvancedButtonHiRes.SetActiveRecursively(false);
		proShopButton.SetActiveRecursively(false);
		proShopButtonTranslated.SetActiveRecursively(false);
		Destroy(backgroundSprite);
		Destroy(beginnerBox);
		Destroy(intermediateBox);
		Destroy(advancedBox);
		Destroy(instantPlayText);
		Destroy(chooseLevelText);
		Resources.UnloadUnusedAssets();
		StartCoroutine(transitionManagerHandoff());
		yield return null;
	}
	
	/// <summary>
	/// Shows the level buttons and the prompt text. When levels are locked and this is not the full
	/// game, the pro shop button is shown instead, in the variant that matches the language.
	/// </summary>
	public virtual IEnumerator launchInstantPlay() {
		bringInAd();
		instantBeginnerButtonHiRes.SetActiveRecursively(true);
		if (fullGameUnlocked) {
			instantIntermediateButtonHiRes.SetActiveRecursively(true);
			instantAdvancedButtonHiRes.SetActiveRecursively(true);
		} else if (!isFullGame) {
			if (languageIndex == 0) {
				proShopButton.SetActiveRecursively(true);
				// English uses its own pro shop sprite at half the scale of the translated one,
				// 1.1 against 2.2 per 1000 of screenWidth.
				proShopButton.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
				proShopButton.transform.localPosition = new Vector3(0.3f*screenWidth,0.05f*screenWidth,5);
			} else if (languageIndex == 1) {
				proShopButtonTranslated.SetActiveRecursively(true);
				proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
				proShopButtonTranslated.transform.localPosition = new Vector3(0.3f*screenWidth,0.05f*screenWidth,5);
			} else if (languageIndex == 2) {
				proShopButtonTranslated.SetActiveRecursively(true);
				proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
				proShopButtonTranslated.transform.localPosition = new Vector3(0.3f*screenWidth,0.05f*screenWidth,5);
			} else if (languageIndex == 3) {
				proShopButtonTranslated.SetActiveRecursively(true);
				proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
				proShopButtonTranslated.transform.localPosition = new Vector3(0.3f*screenWidth,0.05f*screenWidth,5);
			}  else if (languageIndex == 4) {
				proShopButtonTranslated.SetActiveRecursively(true);
				proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
				proShopButtonTranslated.transform.localPosition = new Vector3(0.3f*screenWidth,0.05f*screenWidth,5);
			}
			proShopButtonLanguage();
		}
		// English and French show the prompt through messageToUser. The other languages blank that
		// text and instantiate a sprite into chooseLevelText, which removeInstantPlayResources
		// destroys.
		if (fullGameUnlocked) {
			if (languageIndex == 0) {
				// Offsets are given in reference pixels and divided by the resolution factors, so
				// -80 keeps the same relative place on any screen size.
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser.guiText.text = "Choose Level of Difficulty.";
			} else if (languageIndex == 1) {
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser.guiText.text = "";
				chooseLevelText = (GameObject)Instantiate(Resources.Load("chooseLevelTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y - 0.5f*screenWidth, 10),Quaternion.Euler(0,0,0));
				chooseLevelText.transform.localScale = new Vector3(0.7f*screenWidth/1000,0.7f*screenWidth/1000,1);
			} else if (languageIndex == 2) {
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser.guiText.text = "";
				chooseLevelText = (GameObject)Instantiate(Resources.Load("chooseLevelTextKorean"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y - 0.5f*screenWidth, 10),Quaternion.Euler(0,0,0));
				chooseLevelText.transform.localScale = new Vector3(0.7f*screenWidth/1000,0.7f*screenWidth/1000,1);
			} else if (languageIndex == 3) {
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser.guiText.text = "Choisir le niveau de difficulte.";
			} else if (languageIndex == 4) {
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser.guiText.text = "";
				chooseLevelText = (GameObject)Instantiate(Resources.Load("chooseLevelTextChinese"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y - 0.5f*screenWidth, 10),Quaternion.Euler(0,0,0));
				chooseLevelText.transform.localScale = new Vector3(0.7f*screenWidth/1000,0.7f*screenWidth/1000,1);
			} 
		} else {
			if (languageIndex == 0) {
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser.guiText.text = "Unlock more matches at the Pro Shop.";
			} else if (languageIndex == 1) {
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser.guiText.text = "";
				chooseLevelText = (GameObject)Instantiate(Resources.Load("unlockMoreTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y - 0.5f*screenWidth, 10),Quaternion.Euler(0,0,0));
				chooseLevelText.transform.localScale = new Vector3(0.7f*screenWidth/1000,0.7f*screenWidth/1000,1);
			} else if (languageIndex == 2) {
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser.guiText.text = "";
				chooseLevelText = (GameObject)Instantiate(Resources.Load("unlockMoreTextKorean"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y - 0.5f*screenWidth, 10),Quaternion.Euler(0,0,0));
				chooseLevelText.transform.localScale = new Vector3(0.7f*screenWidth/1000,0.7f*screenWidth/1000,1);
			} else if (languageIndex == 3) {
				// The French unlock message is split over two lines, so line spacing is halved and
				// the offset moved up by 5 pixels. removeInstantPlayResources sets line spacing
				// back to 1.
				messageToUser.guiText.lineSpacing = 0.5f;
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -75/resolutionFactorHeight);
				messageToUser.guiText.text = "Deverrouillez d'autres matches\n sur la boutique pro.";
			} else if (languageIndex == 4) {
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser.guiText.text = "";
				chooseLevelText = (GameObject)Instantiate(Resources.Load("unlockMoreTextChinese"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y - 0.5f*screenWidth, 10),Quaternion.Euler(0,0,0));
				chooseLevelText.transform.localScale = new Vector3(0.7f*screenWidth/1000,0.7f*screenWidth/1000,1);
			}
		}
		instantPlayButtonsLanguages();
		yield return new WaitForSeconds(1f);
		// Clearing instantPlaySelected only after the one-second wait keeps the main-menu entry
		// guards closed while the buttons animate in, so a quick second tap cannot start another
		// transition.
		instantPlaySelected = false;
	}
	
	public virtual void instantBeginner() {
		// All three level entry points share this guard, so only the first level tapped starts a
		// match; the flags are cleared again in removeInstantPlayResources.
		if (!instantBeginnerSelected && !instantIntermediateSelected && !instantAdvancedSelected) {
			// Quick play sets up a one-off match: 4 games per set, both scores reset to 0, and
			// tournamentRound 100 and tournamentIndex 101 to 103 for the three levels.
			gamesPerSet = 4;
			tournamentRound = 100;
			playerGameScore = 0;
			aiGameScore = 0;
			// The player ranking and skill values decide how strong the player is for this level.
			// aiIndex picks the opponent, and it grows from 1 to 105 to 304 as the level rises.
			playerRanking = 1000;
			playerSpeedSkill = 0;
			playerServeSkill = 0;
			playerPowerSkill = 1;
			playerSpinSkill = 0;
			playerAccuracySkill = 1;
			playerLobSkill = 0;
			playerDropshotSkill = 0;
			aiIndex = 1;
			trainingIndex = 0;
			tournamentIndex = 101;
			transitionIndex = 1009;
			instantBeginnerSelected = true;
			StartCoroutine(transitionManager());
		}
	}

	public virtual void instantIntermediate() {
		if (!instantBeginnerSelected && !instantIntermediateSelected && !instantAdvancedSelected) {
			gamesPerSet = 4;
			tournamentRound = 100;
			playerGameScore = 0;
			aiGameScore = 0;
			playerRanking = 299;
			playerSpeedSkill = 1;
			playerServeSkill = 1;
			playerPowerSkill = 1;
			playerSpinSkill = 1;
			playerAccuracySkill = 2;
			playerLobSkill = 0;
			playerDropshotSkill = 0;
			aiIndex = 105;
			trainingIndex = 0;
			tournamentIndex = 102;
			transitionIndex = 1009;
			instantIntermediateSelected = true;
			StartCoroutine(transitionManager());
		}
	}
	
	public virtual void instantAdvanced() {
		if (!instantBeginnerSelected && !instantIntermediateSelected && !instantAdvancedSelected) {
			// Only the advanced level sets playerChallenges; the beginner and intermediate levels
			// leave it at its previous value.
			playerChallenges = 3;
			gamesPerSet = 4;
			tournamentRound = 100;
			playerGameScore = 0;
			aiGameScore = 0;
			playerRanking = 5;
			playerSpeedSkill = 2;
			playerServeSkill = 2;
			playerPowerSkill = 2;
			playerSpinSkill = 1;
			playerAccuracySkill = 1;
			playerLobSkill = 0;
			playerDropshotSkill = 0;
			aiIndex = 304;
			trainingIndex = 0;
			tournamentIndex = 103;
			transitionIndex = 1009;
			instantAdvancedSelected = true;
			StartCoroutine(transitionManager());
		}
	}
	
	/// <summary>
	/// Shows the replay prompt with a localized sprite and yes/no buttons, and hides the options
	/// button so the prompt cannot be left that way. Only language indices 0 to 4 create
	/// replayMatchText.
	/// </summary>
	public virtual void invokeReplayMatchRequest() {
		if (languageIndex == 0) {
			replayMatchText = (GameObject)Instantiate(Resources.Load("replayMatchSprite"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.45f*screenWidth, 10),Quaternion.Euler(0,0,0));
			replayMatchText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		} else if (languageIndex == 1) {
			replayMatchText = (GameObject)Instantiate(Resources.Load("replayMatchSpriteJapanese"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.45f*screenWidth, 10),Quaternion.Euler(0,0,0));
			replayMatchText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		} else if (languageIndex == 2) {
			replayMatchText = (GameObject)Instantiate(Resources.Load("replayMatchSpriteKorean"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.45f*screenWidth, 10),Quaternion.Euler(0,0,0));
			replayMatchText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		} else if (languageIndex == 3) {
			replayMatchText = (GameObject)Instantiate(Resources.Load("replayMatchSpriteFrench"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.45f*screenWidth, 10),Quaternion.Euler(0,0,0));
			replayMatchText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		} else if (languageIndex == 4) {
			replayMatchText = (GameObject)Instantiate(Resources.Load("replayMatchSpriteChinese"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.45f*screenWidth, 10),Quaternion.Euler(0,0,0));
			replayMatchText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		}
		optionsSpriteHiRes.SetActiveRecursively(false);
		replayMatchYesButtonHiRes.SetActiveRecursively(true); 
		replayMatchNoButtonHiRes.SetActiveRecursively(true);
		replayMatchButtonLanguages();
	}
	
	/// <summary>
	/// The buttons are hidden before the action runs, so a second tap cannot trigger the transition
	/// twice.
	/// </summary>
	public virtual void replayMatchYes() {
		replayMatchYesButtonHiRes.SetActiveRecursively(false); 
		replayMatchNoButtonHiRes.SetActiveRecursively(false);
		replayMatchYes1();
	}
	
	public virtual void replayMatchNo() {
		replayMatchYesButtonHiRes.SetActiveRecursively(false); 
		replayMatchNoButtonHiRes.SetActiveRecursively(false);
		replayMatchNo1();
	}
	
	public virtual void replayMatchYes1() {
		Destroy(replayMatchText);
		// replayingMatch is set before the transition starts, so the transition can see that the
		// match is being replayed.
		replayingMatch = true;
		transitionIndex = 1011;
		StartCoroutine(transitionManager());
	}
	
	public virtual void replayMatchNo1() {
		Destroy(replayMatchText);
		transitionIndex = 1010;
		StartCoroutine(transitionManager());
	}
	
	public virtual void optionsScreen() {
		if (!instantPlaySelected && !careerSelected && !optionsScreenSelected && !languageSelectSelected) {
			transitionIndex = 1012;
			optionsScreenSelected = true;
			isOptionsScreen = true;
			StartCoroutine(transitionManager());
		}
	}
	
	/// <summary>
	/// The intro's language button. languageSelectSelected stays set while the language select
	/// screen shows; removeLanguageSelectResources clears it.
	/// </summary>
	public virtual void languageSelect() {
		if (!instantPlaySelected && !careerSelected && !optionsScreenSelected && !languageSelectSelected) {
			transitionIndex = 1032;
			languageSelectSelected = true;
			StartCoroutine(transitionManager());
		}
	}
	
	/// <summary>
	/// Builds the options screen. Ads are hidden first. The primary font materials are set to white
	/// and the secondary ones to dark blue (0, 0.149, 0.345).
	/// </summary>
	public virtual IEnumerator loadOptionsScreenResources() {
		hideAd();
		hiResFontMaterial.color = new Color(1,1,1);
		hiResFontMaterial2.color = new Color(0,.149f,.345f);
		hiResFontMaterialJapan.color = new Color(1,1,1);
		hiResFontMaterialJapan2.color = new Color(0,.149f,.345f);
		hiResFontMaterialKorean.color = new Color(1,1,1);
		hiResFontMaterialKorean2.color = new Color(0,.149f,.345f);
		hiResFontMaterialChinese.color = new Color(1,1,1);
		hiResFontMaterialChinese2.color = new Color(0,.149f,.345f);
		clearText();
		backgroundSprite = (GameObject)Instantiate(Resources.Load("blueGradientBackground"),new Vector3(screenAspectFactor*-1.1f*screenWidth, GUIcamera.transform.localPosition.y + 1.75f*screenWidth, 210),Quaternion.Euler(0,0,0));
		backgroundSprite.transform.position = new Vector3(screenAspectFactor*-1.1f*screenWidth, GUIcamera.transform.localPosition.y + 1.75f*screenWidth, 210);
		backgroundSprite.transform.localScale = new Vector3(133*screenWidth/1000,90*screenWidth/1000,1);
		if (languageIndex == 0) {
			optionsScreenText = (GameObject)Instantiate(Resources.Load("optionsScreenText"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10),Quaternion.Euler(0,0,0));
			optionsScreenText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		} else if (languageIndex == 1) {
			optionsScreenText = (GameObject)Instantiate(Resources.Load("optionsScreenTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.83f*screenWidth, 10),Quaternion.Euler(0,0,0));
			optionsScreenText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		} else if (languageIndex == 2) {
			optionsScreenText = (GameObject)Instantiate(Resources.Load("optionsScreenTextKorean"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.83f*screenWidth, 10),Quaternion.Euler(0,0,0));
			optionsScreenText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		} else if (languageIndex == 3) {
			optionsScreenText = (GameObject)Instantiate(Resources.Load("optionsScreenTextFrench"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10),Quaternion.Euler(0,0,0));
			optionsScreenText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		} else if (languageIndex == 4) {
			optionsScreenText = (GameObject)Instantiate(Resources.Load("optionsScreenTextChinese"),new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.83f*screenWidth, 10),Quaternion.Euler(0,0,0));
			optionsScreenText.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
		} 
		goBackSpriteHiRes.SetActiveRecursively(true);
		StartCoroutine(launchOptionScreen());
		yield return null;
	}
	
	/// <summary>
	/// Undoes the options screen: it clears the flags, hides every options and help button,
	/// destroys the sprites, then unloads unused assets before the handoff.
	/// </summary>
	public virtual IEnumerator removeOptionsScreenResources() {
		optionsScreenSelected = false;
		isOptionsScreen = false;
		clearText();
		goBackSpriteHiRes.SetActiveRecursively(false);
		helpScreenButtonHiRes.SetActiveRecursively(false);
		helpScreen2ButtonHiRes.SetActiveRecursively(false);
		helpScreen1ButtonHiRes.SetActiveRecursively(false);
		playFromInstructionsHiRes.SetActiveRecursively(false);
		creditsButtonHiRes.SetActiveRecursively(false);
		resetGameButtonHiRes.SetActiveRecursively(false);
		prefsButtonHiRes.SetActiveRecursively(false);
		exitAppButton.SetActiveRecursively(false);
		Destroy(backgroundSprite);
		Destroy(optionsScreenText);
		Resources.UnloadUnusedAssets();
		StartCoroutine(transitionManagerHandoff());
		yield return null;
	}
	
	public virtual IEnumerator launchOptionScreen() {
		optionsScreenSelected = false;
		isOptionsScreen = true;
		helpScreenButtonHiRes.SetActiveRecursively(true);
		creditsButtonHiRes.SetActiveRecursively(true);
		resetGameButtonHiRes.SetActiveRecursively(true);
		prefsButtonHiRes.SetActiveRecursively(true);
		exitAppButton.SetActiveRecursively(true);
		optionsButtonsLanguages();
		// Any leftover objects tagged creditsText are destroyed when the options screen opens, so
		// returning from the credits leaves none of them behind.
		GameObject[] GUIobjectsToMove3 = GameObject.FindGameObjectsWithTag("creditsText");
		foreach(GameObject creditsTextItem in GUIobjectsToMove3) {
			Destroy(creditsTextItem);
		}
		yield return new WaitForSeconds(1f);			
		// optionsScreenSelected is already cleared on entry; it is cleared again after the
		// one-second wait, so the flag is false once this coroutine finishes.
		optionsScreenSelected = false;
	}
	
	public virtual void helpScreen() {
		// The help, credits and reset actions exclude one another; while any of them is in
		// progress, a tap on help is ignored.
		if (!helpScreenSelected && !creditsScreenSelected && !resettingGame) {
			transitionIndex = 1014;
			helpScreenSelected = true;
			isHelpScreen = true;
			StartCoroutine(transitionManager());
		}
	}
	
	/// <summary>
	/// First half of every screen switch, keyed on the transitionIndex its caller has just set: it
	/// tears the current screen down through that screen's remove coroutine, which ends by starting
	/// transitionManagerHandoff. The training page, the career home and a match or drill level have
	/// no remove coroutine; they are torn down here, and the handoff is started from here.
	/// Values only this code and goBack use: 7 quick play, 1013 options and 1033 language select
	/// back to the intro; 1015 help page 1, 1017 help page 2, 1021 credits and 1025 game prefs back
	/// to the options; 1032 intro to language select; 1004 career home to the tournament (compete);
	/// 1027, 1029 and 1031 the pro shop back to the intro, quick play and the career home; 4 intro
	/// to the career home and 5 back; 1005 the tournament back to the career home; 1006 the
	/// tournament to its match (play or continue); 1008 a match or drill quit from its pause menu
	/// (exitToIntro) to the intro; 1034 the pro shop opened from that pause menu (openProShop), the
	/// shop going back to the intro by 1027.
	/// </summary>
	public virtual IEnumerator transitionManager() {
		// The switch starts on the next frame, so the handler that asked for it finishes on its own
		// screen (resetYesFunction clears the options texts after goBack), and a second press in
		// the same frame meets the handler's *Selected guard.
		yield return null;
		switch (transitionIndex) {
		case 1: case 4: case 6: case 1012: case 1026: case 1032:
			StartCoroutine(removeIntroResources());
			break;
		case 7: case 1009: case 1028:
			StartCoroutine(removeInstantPlayResources());
			break;
		case 1013: case 1014: case 1020: case 1024:
			StartCoroutine(removeOptionsScreenResources());
			break;
		case 1015: case 1016:
			StartCoroutine(removeHelpScreenResources());
			break;
		case 1017: case 1018: case 1019:
			StartCoroutine(removeHelpScreen2Resources());
			break;
		case 1021:
			StartCoroutine(removeCreditsScreenResources());
			break;
		case 1025:
			StartCoroutine(removeGamePrefsResources());
			break;
		case 1033:
			StartCoroutine(removeLanguageSelectResources());
			break;
		case 1027: case 1029: case 1031:
			StartCoroutine(removeProShopResources());
			break;
		case 1005: case 1006:
			// removeTournamentResources leaves the back button, which the career home shows again
			// and the match does not.
			goBackSpriteHiRes.SetActiveRecursively(false);
			StartCoroutine(removeTournamentResources());
			break;
		case 1004:
			// loadTournamentResources tears the career home down itself.
			StartCoroutine(transitionManagerHandoff());
			break;
		case 1002:
			// The training page (trainNow1 has hidden its buttons).
			DestroySkillsSprites();
			Destroy(selectSkillText);
			Destroy(trainingCreditsText);
			goBackSpriteHiRes.SetActiveRecursively(false);
			StartCoroutine(transitionManagerHandoff());
			break;
		case 5: case 1030:
			// The career home, as trainingPage and loadTournamentResources take it down.
			Destroy(textBox);
			Destroy(dudeBox);
			Destroy(careerDudeShadow);
			Destroy(careerRacquet);
			Destroy(careerFireworks);
			Destroy(careerNumber1Particles);
			Destroy(careerManTrophy);
			Destroy(careerMan);
			Destroy(currentRankText);
			Destroy(careerStatusText);
			isCareerManInstanced = false;
			isCareerHome = false;
			isCareer = false;
			CancelInvoke("emitRankingParticles");
			foreach (GameObject getParticle in GameObject.FindGameObjectsWithTag("particle"))
				getParticle.renderer.enabled = false;
			clearText();
			competeButtonHiRes.SetActiveRecursively(false);
			trainingButtonHiRes.SetActiveRecursively(false);
			proShopButton.SetActiveRecursively(false);
			proShopButtonTranslated.SetActiveRecursively(false);
			goBackSpriteHiRes.SetActiveRecursively(false);
			Resources.UnloadUnusedAssets();
			StartCoroutine(transitionManagerHandoff());
			break;
		case 1003: case 1007: case 1008: case 1010: case 1011: case 1034:
			// A drill or match level: its ball, markers and texts, and what it showed: the players,
			// the scoreboard, the controls and the light.
			destroyBalls();
			StartCoroutine(destroyBallMarker());
			clearText();
			simpleAItransform.gameObject.SetActiveRecursively(false);
			aiRacquet.SetActiveRecursively(false);
			playerCharacterTransform.gameObject.SetActiveRecursively(false);
			playerRacquet.SetActiveRecursively(false);
			scoreboardGUI.SetActiveRecursively(false);
			scoreBoardText.guiText.text = "";
			scoreBoardText2.guiText.text = "";
			scoreBoardText3.guiText.text = "";
			flatShotButton.SetActiveRecursively(false);
			topspinShotButton.SetActiveRecursively(false);
			moveRightButtonHiRes.SetActiveRecursively(false);
			moveLeftButtonHiRes.SetActiveRecursively(false);
			// The drills' swipe hints (the power and topspin drills), and a failed drill's retry
			// question, declined (trainingNoFunction).
			flatSwipeHiRes.SetActiveRecursively(false);
			topspinSwipeHiRes.SetActiveRecursively(false);
			topspin2SwipeHiRes.SetActiveRecursively(false);
			trainingYesButtonHiRes.SetActiveRecursively(false);
			trainingNoButtonHiRes.SetActiveRecursively(false);
			Destroy(tryAgainSprite);
			// A won drill's Level Up!, where the language shows it as a picture (clearText takes
			// the English and French one).
			Destroy(levelUpText);
			// A drill's ball machine and pin check stop with the level, as at a drill's win.
			ballMachineEnabled = false;
			CancelInvoke("checkPins");
			// A drill quit from its pause menu (1008, 1034) still shows its target, and the Training
			// button's careerSelected waits for a career home that does not come: the intro's
			// buttons would do nothing.
			foreach (GameObject target in new[] { speedTarget1, speedTarget2, speedTarget3, speedTarget4, speedTarget5,
				speedTarget6, speedTarget7, speedTarget8, speedTarget9, serveTarget1, serveTarget2, serveTarget3,
				serveTarget4, serveTarget5, serveTarget6 })
				target.SetActiveRecursively(false);
			careerSelected = false;
			optionsSpriteHiRes.SetActiveRecursively(false);
			directLight.SetActiveRecursively(false);
			levelLaunched = false;
			// openProShop and goBack read it to leave a level; off the court it must be clear.
			isTestRally = false;
			// A challenge still being asked goes unanswered with the level.
			challengeNo();
			Resources.UnloadUnusedAssets();
			StartCoroutine(transitionManagerHandoff());
			break;
		}
	}
	
	/// <summary>
	/// Second half of a screen switch: started at the end of the teardown, it loads the screen that
	/// transitionIndex leads to. Each load starts its own launch coroutine.
	/// </summary>
	public virtual IEnumerator transitionManagerHandoff() {
		// A back press is over once the screen it leads to is loading.
		goBackSelected = false;
		// So is the exit from a match, which exitToIntro guards with exitSelected.
		exitSelected = false;
		// The career home after a drill (1003) leaves its labels as they are (launchCareerHome).
		comingFromTraining = (transitionIndex == 1003);
		switch (transitionIndex) {
		case 5: case 7: case 1008: case 1013: case 1027: case 1033:
			StartCoroutine(loadIntroResources());
			break;
		case 6:
			StartCoroutine(loadInstantPlayResources());
			break;
		case 1010: case 1029:
			// replayMatchNo1 and the pro shop's back set no screen flag; back and the pro shop read
			// it on this screen.
			isInstantPlay = true;
			StartCoroutine(loadInstantPlayResources());
			break;
		case 1012: case 1015: case 1017: case 1021: case 1025:
			StartCoroutine(loadOptionsScreenResources());
			break;
		case 1014: case 1018:
			StartCoroutine(loadHelpScreenResources());
			break;
		case 1016:
			StartCoroutine(loadHelpScreen2Resources());
			break;
		case 1020:
			StartCoroutine(loadCreditsScreenResources());
			break;
		case 1024:
			StartCoroutine(loadGamePrefsResources());
			break;
		case 1032:
			StartCoroutine(loadLanguageSelectResources());
			break;
		case 1026: case 1028: case 1030: case 1034:
			StartCoroutine(loadProShopResources());
			break;
		case 1: case 1006: case 1009: case 1011: case 1019:
			StartCoroutine(loadTestRallyResources());
			break;
		case 1002:
			StartCoroutine(launchNextTraining());
			break;
		case 4: case 1003: case 1005: case 1031:
			StartCoroutine(loadCareerHomeResources());
			break;
		case 1004:
			StartCoroutine(loadTournamentResources());
			break;
		case 1007:
			// The tournament goes on to its next round, or it is over and the career home shows.
			if (isTournamentGoingIndex == 0) {
				StartCoroutine(loadCareerHomeResources());
			} else {
				StartCoroutine(loadTournamentResources());
			}
			break;
		}
		yield return null;
	}
	
	/// <summary>
	/// The back button of a menu screen (through goBackOnce) and the back step of the reset: it
	/// sets the back value of the screen showing and starts the switch. goBackSelected holds from
	/// here until the handoff, so a purchase cannot start on the way out. In the pause menu back
	/// returns to the match, or from the instructions to the pause menu, with no switch; the pause
	/// menu's exit (exitToIntro) and pro shop (openProShop) unpause first and leave the match here.
	/// </summary>
	public virtual void goBack() {
		if (pauseSelected && isInstructions) {
			removeInstructionsResources();
			return;
		} else if (pauseSelected) {
			StartCoroutine(unpauseGame());
			return;
		} else if (isTestRally && isProShop) {
			transitionIndex = 1034;
		} else if (exitSelected) {
			transitionIndex = 1008;
		} else if (isCareerHome) {
			transitionIndex = 5;
		} else if (isTournament) {
			transitionIndex = 1005;
		} else if (isInstantPlay) {
			transitionIndex = 7;
		} else if (isOptionsScreen) {
			transitionIndex = 1013;
		} else if (isHelpScreen) {
			transitionIndex = 1015;
		} else if (isHelpScreen2) {
			transitionIndex = 1017;
		} else if (isCreditsScreen) {
			transitionIndex = 1021;
		} else if (isGamePrefs) {
			transitionIndex = 1025;
		} else if (isProShop && transitionIndex == 1026) {
			// The shop goes back to the screen it was opened from, which its opening value names.
			transitionIndex = 1027;
		} else if (isProShop && transitionIndex == 1028) {
			transitionIndex = 1029;
		} else if (isProShop && transitionIndex == 1030) {
			transitionIndex = 1031;
		} else if (isProShop && transitionIndex == 1034) {
			// The match it was opened from has gone: back to the intro, where exitToIntro leads.
			transitionIndex = 1027;
		} else if (languageSelectSelected) {
			transitionIndex = 1033;
		} else {
			return;
		}
		goBackSelected = true;
		StartCoroutine(transitionManager());
	}
}
