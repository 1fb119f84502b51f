/*
 * Builds, fills and tears down the pro shop screen for the main menu controller.
 * loadProShopResources sets the font material colours, clears text, creates the background, a
 * localized title and two ad sprites, shows the back button and starts launchProShop.
 * launchProShop branches on fullGameUnlocked and then on languageIndex. For English (0) and French
 * (3) it writes into the shared GUIText objects textBoxText and messageToUser; for Japanese (1),
 * Korean (2) and Chinese (4) it blanks those and creates prefab sprites from Resources instead.
 * removeProShopResources clears the flags, hides the buttons, destroys every sprite field either
 * method can assign, unloads unused assets and hands control to transitionManagerHandoff.
 */
using System.Collections;

using System.Collections.Generic;

using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
	/// <summary>
	/// Does all its setup in the frame it is started, then yields null once. Layout is relative to
	/// GUIcamera's local position and scaled by screenWidth and screenAspectFactor, so those must
	/// be valid before it runs.
	/// </summary>
	public virtual IEnumerator  loadProShopResources  (  )
	{
		// Runs before any sprite is created here, so it cannot remove this screen's new objects.
		clearProShopSpriteText ();
		
		// Each of the four script variants gets white for its first material and dark blue (0,
		// 0.149, 0.345) for its second. These are Material objects, so every renderer sharing one
		// of them changes colour too.
		hiResFontMaterial.color = new Color( 1, 1, 1);
		hiResFontMaterial2.color = new Color( 0,0.149f,0.345f);
		
		hiResFontMaterialJapan.color = new Color( 1, 1, 1);
		hiResFontMaterialJapan2.color = new Color( 0,0.149f,0.345f);
		
		hiResFontMaterialKorean.color = new Color( 1, 1, 1);
		hiResFontMaterialKorean2.color = new Color( 0,0.149f,0.345f);
		
		hiResFontMaterialChinese.color = new Color( 1, 1, 1);
		hiResFontMaterialChinese2.color = new Color( 0,0.149f,0.345f);
		
		clearText ();

		// The background sits at z 210, behind the title and ads at z 10. Its scale is 133 and 90
		// thousandths of screenWidth; with screenWidth 1 that is 0.133 by 0.09.
		backgroundSprite = (GameObject)(Instantiate(Resources.Load("blueGradientBackground"), new Vector3(screenAspectFactor* -1.1f* screenWidth, GUIcamera.transform.localPosition.y + 1.75f * screenWidth, 210.0f), Quaternion.Euler(0, 0 ,0)));
		backgroundSprite.transform.position = new Vector3(screenAspectFactor * -1.1f* screenWidth, GUIcamera.transform.localPosition.y + 1.75f * screenWidth, 210.0f);
		backgroundSprite.transform.localScale = new Vector3(  133 * screenWidth/1000, 90 * screenWidth/1000,1);


		
		// Picks the title prefab by languageIndex. Japanese, Korean and Chinese titles sit at 0.85
		// × screenWidth above the camera at scale 1.1. English and French sit at 0.9 at scale 1.2.
		// Any other index matches no branch, and proShopText is left as it was.
		if(languageIndex == 0)
		{
			proShopText= (GameObject)(Instantiate(Resources.Load("proShopText"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
			proShopText.transform.localScale = new Vector3( 1.2f * screenWidth/1000, 1.2f * screenWidth/1000,1);
		}
		else if(languageIndex ==1)
		{
			proShopText= (GameObject)(Instantiate(Resources.Load("proShopTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.85f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
			proShopText.transform.localScale = new Vector3( 1.1f * screenWidth/1000, 1.1f * screenWidth/1000,1);
		}
		else if(languageIndex== 2)
		{
			proShopText= (GameObject)(Instantiate(Resources.Load("proShopTextKorean"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.85f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));			
			proShopText.transform.localScale = new Vector3( 1.1f * screenWidth/1000, 1.1f * screenWidth/1000,1);
		}
		else if(languageIndex== 3)
		{
			proShopText= (GameObject)(Instantiate(Resources.Load("proShopTextFrench"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));			
			proShopText.transform.localScale = new Vector3( 1.2f * screenWidth/1000, 1.2f * screenWidth/1000,1);
		}
		else if(languageIndex== 4)
		{
			proShopText= (GameObject)(Instantiate(Resources.Load("proShopTextChinese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.85f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));			
			proShopText.transform.localScale = new Vector3( 1.1f * screenWidth/1000, 1.1f * screenWidth/1000,1);
		}			
		
		

		// The two ads mirror each other about the camera's x at ±1.151 × screenAspectFactor ×
		// screenWidth. With factor 1.5 and width 1, they land 1.7265 either side, both 0.25 ×
		// screenWidth above the camera.
		careerAd = (GameObject)(Instantiate(Resources.Load("careerAdSprite"), new Vector3(GUIcamera.transform.localPosition.x + screenAspectFactor * -1.151f* screenWidth, GUIcamera.transform.localPosition.y + 0.25f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
		careerAd.transform.localScale = new Vector3( 1.1f * screenWidth/1000, 1.1f * screenWidth/1000,1);
		
		replayAd = (GameObject)(Instantiate(Resources.Load("replayAdSprite"), new Vector3(GUIcamera.transform.localPosition.x + screenAspectFactor * 1.151f* screenWidth, GUIcamera.transform.localPosition.y + 0.25f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
		replayAd.transform.localScale = new Vector3( 1.1f * screenWidth/1000, 1.1f * screenWidth/1000,1);
		
		// Hidden again by removeProShopResources.
		goBackSpriteHiRes.SetActiveRecursively(true);
		
		// StartCoroutine runs launchProShop up to its one-second wait at once. Its text and
		// sprites therefore exist before this coroutine reaches its own yield.
		StartCoroutine (launchProShop());
	
	yield return null;
	    
	}
	
	
	
	/// <summary>
	/// Undoes the pro shop screen and then starts transitionManagerHandoff. The buttons are hidden
	/// and the sprites destroyed whether the shop was opened locked or unlocked.
	/// </summary>
	public virtual IEnumerator  removeProShopResources  (  )
	{
		// Puts line spacing back to 0.65, because launchProShop's French branch lowers it to 0.45
		// on the same shared GUIText.
		textBoxText.guiText.lineSpacing=0.65f;
		// Clears both flags before teardown, so if launchProShop is still in its one-second wait,
		// it only clears proShopSelected again.
		proShopSelected = false;
		isProShop= false;
		clearText();
	    goBackSpriteHiRes.SetActiveRecursively(false);
	    
	    
	    
	    // Hides the purchase buttons whether or not they were shown. launchProShop activates them
	    // only while the game is locked.
	    buyNowButton.SetActiveRecursively(false);
	    restorePurchasesButton.SetActiveRecursively(false);
	    clearProShopSpriteText();
            	
		// Unity's Destroy takes effect at the end of the frame. The fields still hold the
		// references, but afterwards those compare equal to null in Unity.
		Destroy ( backgroundSprite );
		Destroy ( proShopText );
		Destroy ( careerAd );
		Destroy ( replayAd );
		
		// The seven feature sprites exist only after a locked visit in Japanese, Korean or
		// Chinese.
		Destroy (featuresText);
		Destroy (featuresTextB);
		Destroy (featuresTextC);
		Destroy (featuresTextD);
		Destroy (featuresTextE);
		Destroy (featuresTextF);
		Destroy (featuresTextG);
		
		Destroy (purchasedAlreadyText);
		
		// The settings and purchase-status sprites below are also destroyed here, so any that
		// exist when the shop closes go with it.
		Destroy (settingsText);
		Destroy (settingsTextB);
		Destroy (settingsTextC);
		Destroy (settingsTextD);	
				
		Destroy (restoringText);
				      		
		Destroy (purchasingText);
		Destroy (havePurchasedAlreadyText);
		Destroy (havePurchasedAlreadyTextB);
		Destroy (loadingProductText);
		Destroy (cancellingPurchaseText);
		Destroy (purchaseFailedText);
		Destroy (unableToLoadText);
		Destroy (unableToLoadTextB);
		Destroy (unableToLoadTextC);
		Destroy (restoreFailedText);
		
		
		// Asks Unity to release assets loaded through Resources that nothing references any more,
		// such as the prefabs loaded for this screen.
		Resources.UnloadUnusedAssets ();
		
		// Starts only after every destroy has been requested, so it begins with the teardown
		// already under way.
		StartCoroutine (transitionManagerHandoff());
	
	yield return null;
	    
	}
	
	
	
	
	/// <summary>
	/// Fills the shop body and then waits one second before clearing proShopSelected.
	/// proShopButtonLanguages runs after both the locked and unlocked branches. Its positions share
	/// the pattern camera x minus screenAspectFactor × 0.58 × screenWidth for left-column text.
	/// </summary>
	public virtual IEnumerator  launchProShop  (  )
	{
		// Set before any content is built; removeProShopResources is the method here that sets it
		// false.
		isProShop = true;
		
		// Locked: show the buy and restore buttons, list the features and add a restore hint.
		// Unlocked: hide the buttons and show a purchased notice.
		if(!fullGameUnlocked)
		{
		    buyNowButton.SetActiveRecursively(true);
			restorePurchasesButton.SetActiveRecursively(true);
					
			// English puts the whole feature list in one GUIText string. Pixel offsets are divided
			// by resolutionFactorWidth and resolutionFactorHeight; with a width factor of 0.5, -85
			// becomes -170.
			if(languageIndex == 0)
			{
		    	textBoxText.guiText.pixelOffset = new Vector2(-85/ resolutionFactorWidth,80/ resolutionFactorHeight);
			    textBoxText.guiText.text = ("Features:\n-Unlock Career\n-Instant Replay\n-More Training\n-35 Opponents\n-No Ads\n-More Tournaments!");
			}
			else if(languageIndex ==1)
			{
				// Japanese blanks the GUIText and builds seven line sprites instead, so the shared
				// text box does not overlap them.
				textBoxText.guiText.pixelOffset = new Vector2(-85/ resolutionFactorWidth,80/ resolutionFactorHeight);
			    textBoxText.guiText.text = ("");
			    
			    // Lines A to G step down from 0.65 to -0.08 × screenWidth (0.65, 0.53, 0.40, 0.28,
			    // 0.16, 0.04, -0.08), about 0.12 apart, all at scale 0.5.
			    featuresText = (GameObject)(Instantiate(Resources.Load("featuresTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresText.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
	
				featuresTextB = (GameObject)(Instantiate(Resources.Load("featuresTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextB.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
				
				featuresTextC = (GameObject)(Instantiate(Resources.Load("featuresTextCJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.40f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextC.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);

				featuresTextD = (GameObject)(Instantiate(Resources.Load("featuresTextDJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.28f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextD.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
				
				featuresTextE = (GameObject)(Instantiate(Resources.Load("featuresTextEJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.16f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextE.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
				
				featuresTextF = (GameObject)(Instantiate(Resources.Load("featuresTextFJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.04f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextF.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
				
				featuresTextG = (GameObject)(Instantiate(Resources.Load("featuresTextGJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y - 0.08f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextG.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
			    
			}	
			else if(languageIndex== 2)
			{
			    textBoxText.guiText.pixelOffset = new Vector2(-85/ resolutionFactorWidth,80/ resolutionFactorHeight);
			    textBoxText.guiText.text = ("");
			    
			    // Korean uses the same seven positions and 0.5 scale as Japanese, with its own
			    // prefab set.
			    featuresText = (GameObject)(Instantiate(Resources.Load("featuresTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresText.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
				
				featuresTextB = (GameObject)(Instantiate(Resources.Load("featuresTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextB.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
				
				featuresTextC = (GameObject)(Instantiate(Resources.Load("featuresTextCKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.4f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextC.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
				
				featuresTextD = (GameObject)(Instantiate(Resources.Load("featuresTextDKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.28f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextD.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
				
				featuresTextE = (GameObject)(Instantiate(Resources.Load("featuresTextEKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.16f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextE.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
				
				featuresTextF = (GameObject)(Instantiate(Resources.Load("featuresTextFKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.04f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextF.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
				
				featuresTextG = (GameObject)(Instantiate(Resources.Load("featuresTextGKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y - 0.08f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextG.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
				
			}
			else if(languageIndex== 3)
			{
				// The French list runs to thirteen lines, so spacing drops to 0.45 and the offset
				// rises from 80 to 120, starting it higher so it fits.
				textBoxText.guiText.lineSpacing=0.45f;
		    	textBoxText.guiText.pixelOffset = new Vector2(-85/ resolutionFactorWidth,120/ resolutionFactorHeight);
			    textBoxText.guiText.text = ("Fonctionnalites: \n-deverrouillage \n de la \n competition, \n-relecture \n instantanee, \n-entrainements \n supplementaires, \n-35 adversaires, \n-pas de \n publicites \n-et plus \n de tournois!");
			}
			else if(languageIndex== 4)
			{
			    textBoxText.guiText.pixelOffset = new Vector2(-85/ resolutionFactorWidth,80/ resolutionFactorHeight);
			    textBoxText.guiText.text = ("");
			    
			    // Chinese keeps the same seven positions but scales each line to 0.55 rather than
			    // 0.5.
			    featuresText = (GameObject)(Instantiate(Resources.Load("featuresTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresText.transform.localScale = new Vector3( 0.55f * screenWidth/1000, 0.55f * screenWidth/1000,1);
				
				featuresTextB = (GameObject)(Instantiate(Resources.Load("featuresTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextB.transform.localScale = new Vector3( 0.55f * screenWidth/1000, 0.55f * screenWidth/1000,1);
				
				featuresTextC = (GameObject)(Instantiate(Resources.Load("featuresTextCChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.4f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextC.transform.localScale = new Vector3( 0.55f * screenWidth/1000, 0.55f * screenWidth/1000,1);
				
				featuresTextD = (GameObject)(Instantiate(Resources.Load("featuresTextDChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.28f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextD.transform.localScale = new Vector3( 0.55f * screenWidth/1000, 0.55f * screenWidth/1000,1);
				
				featuresTextE = (GameObject)(Instantiate(Resources.Load("featuresTextEChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.16f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextE.transform.localScale = new Vector3( 0.55f * screenWidth/1000, 0.55f * screenWidth/1000,1);
				
				featuresTextF = (GameObject)(Instantiate(Resources.Load("featuresTextFChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.04f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextF.transform.localScale = new Vector3( 0.55f * screenWidth/1000, 0.55f * screenWidth/1000,1);
				
				featuresTextG = (GameObject)(Instantiate(Resources.Load("featuresTextGChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y - 0.08f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				featuresTextG.transform.localScale = new Vector3( 0.55f * screenWidth/1000, 0.55f * screenWidth/1000,1);
				
			}
			
			// A second switch on the same index adds the restore hint below the buttons. English
			// and French use messageToUser; the other three blank it and use a sprite.
			if(languageIndex==0)
			{
				messageToUser.guiText.pixelOffset = new Vector2(0/ resolutionFactorWidth,-37/ resolutionFactorHeight);
			    messageToUser.guiText.text = ("Purchased Already?  Press Restore.");
			}
			else if(languageIndex ==1)
			{
				// The y offset of -37 is scaled by resolutionFactorHeight like the text box
				// offset.
				messageToUser.guiText.pixelOffset = new Vector2(0/ resolutionFactorWidth,-37/ resolutionFactorHeight);
				messageToUser.guiText.text = ("");
				
				// The hint sprite is centred just left of the camera (0.01 × screenAspectFactor ×
				// screenWidth) and 0.22 × screenWidth below it.
				purchasedAlreadyText = (GameObject)(Instantiate(Resources.Load("purchasedAlreadyTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y - 0.22f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				purchasedAlreadyText.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
			}
			else if(languageIndex== 2)
			{
				messageToUser.guiText.pixelOffset = new Vector2(0/ resolutionFactorWidth,-37/ resolutionFactorHeight);
				messageToUser.guiText.text = ("");
				purchasedAlreadyText = (GameObject)(Instantiate(Resources.Load("purchasedAlreadyTextKorean"), new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y - 0.22f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				purchasedAlreadyText.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
			}
			else if(languageIndex== 3)
			{
				messageToUser.guiText.pixelOffset = new Vector2(0/ resolutionFactorWidth,-37/ resolutionFactorHeight);
			    messageToUser.guiText.text = ("Deja achete? Appuyez sur Restaurer.");
			}
			else if(languageIndex== 4)
			{
				messageToUser.guiText.pixelOffset = new Vector2(0/ resolutionFactorWidth,-37/ resolutionFactorHeight);
				messageToUser.guiText.text = ("");
				// The Chinese hint is scaled 0.55 to match the Chinese feature lines.
				purchasedAlreadyText = (GameObject)(Instantiate(Resources.Load("purchasedAlreadyTextChinese"), new Vector3(GUIcamera.transform.localPosition.x -screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y - 0.22f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				purchasedAlreadyText.transform.localScale = new Vector3( 0.55f * screenWidth/1000, 0.55f * screenWidth/1000,1);
			}
					
		}
		else
		{
			// In this branch the buttons are forced off, so an unlocked game never shows buy or
			// restore.
			buyNowButton.SetActiveRecursively(false);
			restorePurchasesButton.SetActiveRecursively(false);
			
		    if(languageIndex==0)
		    {
		    	// English and French reset the GUIText with clearText before writing the notice.
		    	clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85/ resolutionFactorWidth,80/ resolutionFactorHeight);
			    textBoxText.guiText.text = ("You have\npurchased\nthis item.");
		    }
		    else if(languageIndex ==1)
		    {
		    	textBoxText.guiText.pixelOffset = new Vector2(-85/ resolutionFactorWidth,80/ resolutionFactorHeight);
			    textBoxText.guiText.text = ("");
			    
			    // Japanese, Korean and Chinese call clearProShopSpriteText before creating the two
			    // notice sprites. The notice uses the first two feature rows, 0.65 and 0.53 ×
			    // screenWidth.
			    clearProShopSpriteText ();
			    
			    havePurchasedAlreadyText = (GameObject)(Instantiate(Resources.Load("havePurchasedAlreadyTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				havePurchasedAlreadyText.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
	
				havePurchasedAlreadyTextB = (GameObject)(Instantiate(Resources.Load("havePurchasedAlreadyTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				havePurchasedAlreadyTextB.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
		    }
		    else if(languageIndex== 2)
		    {
		    	textBoxText.guiText.pixelOffset = new Vector2(-85/ resolutionFactorWidth,80/ resolutionFactorHeight);
			    textBoxText.guiText.text = ("");
			    
			    clearProShopSpriteText ();
			    
			    havePurchasedAlreadyText = (GameObject)(Instantiate(Resources.Load("havePurchasedAlreadyTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				havePurchasedAlreadyText.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
	
				havePurchasedAlreadyTextB = (GameObject)(Instantiate(Resources.Load("havePurchasedAlreadyTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				havePurchasedAlreadyTextB.transform.localScale = new Vector3( 0.5f * screenWidth/1000, 0.5f * screenWidth/1000,1);
		    }
		    else if(languageIndex== 3)
		    {
				// The French notice keeps the default 80 pixel offset; the lowered line spacing is
				// set only in the locked French branch.
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85/ resolutionFactorWidth,80/ resolutionFactorHeight);
			    textBoxText.guiText.text = ("Vous avez\n achete \ncet article.");
			}
			else if(languageIndex== 4)
		    {
		    	textBoxText.guiText.pixelOffset = new Vector2(-85/ resolutionFactorWidth,80/ resolutionFactorHeight);
			    textBoxText.guiText.text = ("");
			    
			    clearProShopSpriteText ();
			    
			    // Chinese notice sprites use scale 0.55, as the Chinese feature lines do.
			    havePurchasedAlreadyText = (GameObject)(Instantiate(Resources.Load("havePurchasedAlreadyTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				havePurchasedAlreadyText.transform.localScale = new Vector3( 0.55f * screenWidth/1000, 0.55f * screenWidth/1000,1);
	
				havePurchasedAlreadyTextB = (GameObject)(Instantiate(Resources.Load("havePurchasedAlreadyTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f *screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler(0, 0 ,0)));
				havePurchasedAlreadyTextB.transform.localScale = new Vector3( 0.55f * screenWidth/1000, 0.55f * screenWidth/1000,1);
		    }
		}

		// Called once the text for the current language and purchase state is in place.
		proShopButtonLanguages ();

		
	    // proShopSelected is cleared one second after launch, even if it was set again during the
	    // wait.
	    yield return new WaitForSeconds 	(1);
        proShopSelected = false;
	    
	}
	
	
	
	
}
