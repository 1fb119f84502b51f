/*
 * Updates the in-app purchase screen from the purchase flow and records an unlock. When a purchase
 * succeeds, purchaseSuccessful first unlocks the game, turns ads off and saves, then, if the pro
 * shop is open, shows a purchased message and turns off its buttons. It always unsubscribes every
 * billing handler afterwards. When a purchase is cancelled, purchaseCancelled shows a cancelling
 * message and starts showInAppDetails, which waits five seconds and then redraws the feature list
 * and restore hint. Each message is drawn one of two ways: for languageIndex 0 and 3 it is a
 * string set on the shared GUIText objects, and for 1, 2 and 4 it is a set of prefab sprites
 * loaded from Resources, which clearProShopSpriteText destroys before new ones are spawned.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour {
	
	/// <summary>
	/// Coroutine that fills the pro shop panel with the feature list and the already-purchased hint
	/// for the current languageIndex. A languageIndex outside 0 to 4 matches no branch, so nothing
	/// on screen changes.
	/// </summary>
	public virtual IEnumerator showInAppDetails() {
        // The five-second pause only happens while the shop is open. When purchaseCancelled starts
        // this coroutine, the pause keeps its cancelling message visible for that long.
        if(isProShop)
        {
            yield return new WaitForSeconds(5);
        } 
		
        // isProShop is checked again after the wait, because the player may have left the shop
        // during the pause. In that case the coroutine ends without drawing anything.
        if (isProShop)
		{
			// English writes straight into the GUIText. Its pixel offset is divided by the
			// resolution factors, so a larger factor moves the text a shorter distance from its
			// anchor.
			if (languageIndex == (int)0) ///////////////////////////english
			{
                textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
                textBoxText.guiText.text = ("Features:\n-Unlock Career\n-Instant Replay\n-More Training\n-35 Opponents\n-No Ads\n-More Tournaments!").ToString();
			} else
			
			if(languageIndex == (int)1)
	        { 	
                // This language's text comes from sprite prefabs, so the GUIText is blanked here
                // to keep any older string from showing behind them.
                textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
                textBoxText.guiText.text = ("").ToString();	
				
				// Sprites from an earlier message are destroyed before the seven feature rows are
				// spawned. Without this, old rows would pile up under the new ones, and the fields
				// would lose track of them.
				clearProShopSpriteText();
                // Each row sits left of the GUI camera by screenAspectFactor*0.58*screenWidth, at
                // z 10. Vertically the rows step down in about 0.12*screenWidth increments from
                // +0.65. For example, with screenWidth 1000 this first row is 650 units above the
                // camera and the next one is 530 above.
                featuresText = (Instantiate(Resources.Load("featuresTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.65f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                // Scale follows screen width: 0.5*screenWidth/1000 gives 0.5 at a width of 1000
                // and 0.4 at a width of 800, so the rows keep the same share of the screen.
                featuresText.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);  
				
				featuresTextB = (Instantiate(Resources.Load("featuresTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.53f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextB.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
				
				featuresTextC = (Instantiate(Resources.Load("featuresTextCJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.4f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextC.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
				
				featuresTextD = (Instantiate(Resources.Load("featuresTextDJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.28f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextD.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
				
				featuresTextE = (Instantiate(Resources.Load("featuresTextEJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.16f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextE.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
				
				featuresTextF = (Instantiate(Resources.Load("featuresTextFJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.04f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextF.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
				
				// The last row is the only one below the camera, at -0.08*screenWidth, which keeps
				// the list the same height for each sprite language.
				featuresTextG = (Instantiate(Resources.Load("featuresTextGJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y-(0.08f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextG.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
	        }
			else
			
			if(languageIndex == (int)2)
	        { 	
                textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
                textBoxText.guiText.text = ("").ToString();	
				
				clearProShopSpriteText();
                featuresText = (Instantiate(Resources.Load("featuresTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.65f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresText.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);  
				
				featuresTextB = (Instantiate(Resources.Load("featuresTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.53f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextB.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
				
				featuresTextC = (Instantiate(Resources.Load("featuresTextCKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.4f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextC.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
				
				featuresTextD = (Instantiate(Resources.Load("featuresTextDKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.28f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextD.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
				
				featuresTextE = (Instantiate(Resources.Load("featuresTextEKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.16f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextE.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
				
				featuresTextF = (Instantiate(Resources.Load("featuresTextFKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.04f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextF.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
				
				featuresTextG = (Instantiate(Resources.Load("featuresTextGKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y-(0.08f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextG.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
	        }
			else
			
			
			if(languageIndex == (int)3)
	        { 	
                // French sets a tighter lineSpacing of 0.45 and a higher offset of 120, because
                // its list spans many more manual line breaks. The other branches leave
                // lineSpacing as it is.
                textBoxText.guiText.lineSpacing = 0.45f;
                textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,120/resolutionFactorHeight);
                textBoxText.guiText.text = ("Fonctionnalites: \n-deverrouillage \n de la \n competition, \n-relecture \n instantanee, \n-entrainements \n supplementaires, \n-35 adversaires, \n-pas de \n publicites \n-et plus \n de tournois!").ToString();
	        }
			
			else
			
			if(languageIndex == (int)4)
			{
                textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
                textBoxText.guiText.text = ("").ToString();	
				
				clearProShopSpriteText();
                // The Chinese rows use the same positions as Japanese and Korean, but every sprite
                // is scaled by 0.55 instead of 0.5.
                featuresText = (Instantiate(Resources.Load("featuresTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.65f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000,1);  
				
				featuresTextB = (Instantiate(Resources.Load("featuresTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.53f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextB.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000,1);
				
				featuresTextC = (Instantiate(Resources.Load("featuresTextCChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.4f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextC.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000,1);
				
				featuresTextD = (Instantiate(Resources.Load("featuresTextDChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.28f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextD.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000,1);
				
				featuresTextE = (Instantiate(Resources.Load("featuresTextEChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.16f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextE.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000,1);
				
				featuresTextF = (Instantiate(Resources.Load("featuresTextFChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.04f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextF.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000,1);
				
				featuresTextG = (Instantiate(Resources.Load("featuresTextGChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y-(0.08f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                featuresTextG.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000,1);
			}
			
			
			// This second chain runs after the feature list and does not clear sprites again. The
			// feature rows spawned above therefore stay on screen, and only purchasedAlreadyText
			// is added below them.
			if(languageIndex == (int)0) ///////////////////////////english
			{
                messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-37/resolutionFactorHeight);
                messageToUser.guiText.text = ("Purchased Already?  Press Restore.").ToString();
			} else
			
			if(languageIndex == (int)1)
	        { 	
                // The restore hint uses its own GUIText, messageToUser. For sprite languages it is
                // blanked and replaced by a prefab, just as the feature list is.
                messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-37/resolutionFactorHeight);
                messageToUser.guiText.text = ("").ToString();
				
				// The hint sprite is nearly centred horizontally (0.01 of the aspect-scaled width)
				// and sits 0.22*screenWidth below the camera, under the lowest feature row. Any
				// earlier copy of it was destroyed by the clear call in the first chain.
				purchasedAlreadyText = (Instantiate(Resources.Load("purchasedAlreadyTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.01f)*screenWidth,GUIcamera.transform.localPosition.y-(0.22f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                purchasedAlreadyText.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
	        }
			else
			
			if(languageIndex == (int)2)
	        { 	
                messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-37/resolutionFactorHeight);
                messageToUser.guiText.text = ("").ToString();
				
				purchasedAlreadyText = (Instantiate(Resources.Load("purchasedAlreadyTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.01f)*screenWidth,GUIcamera.transform.localPosition.y-(0.22f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                purchasedAlreadyText.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
	        }
			else
			
			
			if(languageIndex == (int)3)
	        { 	
                messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-37/resolutionFactorHeight);
                messageToUser.guiText.text = ("Deja achete? Appuyez sur Restaurer.").ToString();
	        }
			else
			
			if(languageIndex == (int)4)
			{
                messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-37/resolutionFactorHeight);
                messageToUser.guiText.text = ("").ToString();
				
				purchasedAlreadyText = (Instantiate(Resources.Load("purchasedAlreadyTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.01f)*screenWidth,GUIcamera.transform.localPosition.y-(0.22f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                purchasedAlreadyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000,1);
			}
        }
	}
	
	/// <summary>
	/// Destroys everything the pro shop may have spawned for sprite languages. It first removes
	/// every object tagged proShopText, then each stored field that can hold a shop prefab, so a
	/// new message always starts from an empty panel.
	/// </summary>
	public virtual void  clearProShopSpriteText() {
        // The tag search catches shop sprites that are no longer referenced by any field.
        GameObject[] objects = GameObject.FindGameObjectsWithTag("proShopText");
        foreach (GameObject go in objects) {
            Destroy(go);
        }
        // The fields are not set to null. A destroyed Unity object compares equal to null, and a
        // new Instantiate simply overwrites the field.
        Destroy(featuresText);
        Destroy(featuresTextB);
        Destroy(featuresTextC);
        Destroy(featuresTextD);
        Destroy(featuresTextE);
        Destroy(featuresTextF);
        Destroy(featuresTextG);
        Destroy(purchasedAlreadyText);
        Destroy(settingsText);
        Destroy(settingsTextB);
        Destroy(settingsTextC);
        Destroy(settingsTextD);
        Destroy(restoringText);
        Destroy(purchasingText);
        Destroy(havePurchasedAlreadyText);
        Destroy(havePurchasedAlreadyTextB);
        Destroy(loadingProductText);
        Destroy(cancellingPurchaseText);
        Destroy(purchaseFailedText);
        Destroy(unableToLoadText);
        Destroy(unableToLoadTextB);
        Destroy(unableToLoadTextC);
        Destroy(restoreFailedText);
    }
	
	/// <summary>
	/// Handler for a successful purchase, which disableListeners removes from
	/// purchaseSucceededEvent. It always applies the unlock and removes the handlers. The on-screen
	/// confirmation is drawn only when the shop is open.
	/// </summary>
	public virtual void  purchaseSuccessful() {
        // The unlock flags are set before any UI work, so they are saved even when the purchase
        // finishes outside the pro shop. inAppIndex and adsEnabledIndex mirror the booleans as 1,
        // which is presumably the value saveGame stores.
        fullGameUnlocked = true;
		inAppIndex = 1;
		// The current ad is hidden straight away. Setting adsEnabled to false then stops later ads
		// from being shown.
		hideAd();
        adsEnabled = false;
        adsEnabledIndex = 1;
        // Saving happens before the screen changes, so the unlock is kept even if something in the
        // UI code below fails.
        saveGame();
		
		if (isProShop)
		{
			if (languageIndex == (int)0)
			{
                // For the GUIText languages, clearText runs before the confirmation string is
                // written.
                clearText();
                textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
                textBoxText.guiText.text = ("You have\npurchased\nthis item.").ToString();
			} 
			
			else
			
			if(languageIndex == (int)1)
	        { 	
                textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
                textBoxText.guiText.text = ("").ToString();
				
				// The sprite languages clear earlier shop sprites and spawn a two-line
				// confirmation, placed in the top two feature-row slots at +0.65 and +0.53 of
				// screenWidth.
				clearProShopSpriteText();
				havePurchasedAlreadyText = (Instantiate(Resources.Load("havePurchasedAlreadyTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.65f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                havePurchasedAlreadyText.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
				
				havePurchasedAlreadyTextB = (Instantiate(Resources.Load("havePurchasedAlreadyTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.53f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                havePurchasedAlreadyTextB.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
	        }
			else
			
			if(languageIndex == (int)2)
	        { 	
                textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
                textBoxText.guiText.text = ("").ToString();
				
				clearProShopSpriteText();
				havePurchasedAlreadyText = (Instantiate(Resources.Load("havePurchasedAlreadyTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.65f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                havePurchasedAlreadyText.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
				
				havePurchasedAlreadyTextB = (Instantiate(Resources.Load("havePurchasedAlreadyTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.53f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                havePurchasedAlreadyTextB.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
	        }
			else
			
			
			if(languageIndex == (int)3)
	        { 	
                clearText();
                textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
                textBoxText.guiText.text = ("Vous avez\n achete \ncet article.").ToString();
	        }
			else
			
			if(languageIndex == (int)4)
			{
                textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
                textBoxText.guiText.text = ("").ToString();
				
				clearProShopSpriteText();
				havePurchasedAlreadyText = (Instantiate(Resources.Load("havePurchasedAlreadyTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.65f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                havePurchasedAlreadyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000,1);
				
				havePurchasedAlreadyTextB = (Instantiate(Resources.Load("havePurchasedAlreadyTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.53f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                havePurchasedAlreadyTextB.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000,1);
			}
			
            // Both buttons and all their children are turned off, so the player cannot buy or
            // restore again from this screen.
            buyNowButton.SetActiveRecursively(false);
			restorePurchasesButton.SetActiveRecursively(false);
		
		}
		
        // The handlers are removed whether or not the shop is open, so later billing events no
        // longer reach this controller.
        disableListeners();
    }
	
	
	
	/// <summary>
	/// Handler for a cancelled purchase, which disableListeners removes from
	/// purchaseCancelledEvent. It does nothing unless the pro shop is open.
	/// </summary>
	public virtual void  purchaseCancelled() {
		if (isProShop)
		{
			if (languageIndex == (int)0) ///////////////////////////english
			{
                // English and French clear the GUIText and show the cancelling string.
                // showInAppDetails later overwrites the same textBoxText with the feature list.
                clearText();
                textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
                textBoxText.guiText.text = ("Cancelling\nPurchase...").ToString();
			} 
			
			else
			
			if(languageIndex == (int)1)
	        { 
                textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
                textBoxText.guiText.text = ("").ToString();

				// For sprite languages, the cancelling sprite placed here is destroyed when
				// showInAppDetails calls clearProShopSpriteText after its wait.
				clearProShopSpriteText();
				cancellingPurchaseText = (Instantiate(Resources.Load("cancellingPurchaseTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.65f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                cancellingPurchaseText.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
	        }
			
			else
			
			if(languageIndex == (int)2)
	        { 	
                textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
                textBoxText.guiText.text = ("").ToString();
				
				clearProShopSpriteText();
				cancellingPurchaseText = (Instantiate(Resources.Load("cancellingPurchaseTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.65f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                cancellingPurchaseText.transform.localScale = new Vector3(0.5f*screenWidth/1000, 0.5f*screenWidth/1000,1);
	        }
			else
			
			
			if(languageIndex == (int)3)
	        { 	
                clearText();
                textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
                textBoxText.guiText.text = ("Achat en \ncours \nd'annulation...").ToString();
	        }
			else
			
			if(languageIndex == (int)4)
			{
                textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
                textBoxText.guiText.text = ("").ToString();

				clearProShopSpriteText();
				cancellingPurchaseText = (Instantiate(Resources.Load("cancellingPurchaseTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f)*screenWidth,GUIcamera.transform.localPosition.y+(0.65f)*screenWidth,10), Quaternion.Euler(0,0,0))as GameObject);
                cancellingPurchaseText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000,1);
			}
			
            // The coroutine is started rather than called directly, so this handler returns at
            // once. Five seconds later the panel returns to the feature list unless the shop has
            // been closed in the meantime.
            StartCoroutine(showInAppDetails());
		}
	}
	/// <summary>
	/// Removes this controller's six handlers from the static IABAndroidManager events. Removing a
	/// delegate that is not subscribed does nothing in C#, so calling this more than once is
	/// harmless.
	/// </summary>
	public virtual void disableListeners() {
		// The events are static, so these subscriptions would otherwise keep calling into this
		// controller.
		IABAndroidManager.billingSupportedEvent -= billingSupported;
		IABAndroidManager.purchaseSucceededEvent -= purchaseSuccessful;
		IABAndroidManager.purchaseCancelledEvent -= purchaseCancelled;
		IABAndroidManager.purchaseFailedEvent -= purchaseFailed;
		IABAndroidManager.transactionsRestoredEvent -= restoreTransactionsFinished;
		IABAndroidManager.transactionRestoreFailedEvent -= restoreTransactionsFailed;
	}
}
