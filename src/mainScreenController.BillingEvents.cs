/*
 * Turns store and billing callbacks into messages on the pro shop screen of the main screen
 * controller. Apart from billingSupported, each handler with a body acts only while isProShop is
 * set, then branches on languageIndex. English (0) and French (3) write line-broken text into the
 * textBoxText or messageToUser GUIText. Japanese (1), Korean (2) and Chinese (4) blank that
 * GUIText and place prefab sprites loaded from Resources, positioned relative to GUIcamera and
 * scaled by screenWidth. The purchase and restore failure handlers then start showInAppDetails,
 * and restoreTransactionsFinished hands off to purchaseSuccessful.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour {
	
	/// <summary>
	/// Shows a localized "purchase failed" message and then starts showInAppDetails. Nothing
	/// happens unless isProShop is true. A languageIndex outside 0 to 4 changes no text, but the
	/// coroutine still starts, because that call sits after the language chain.
	/// </summary>
	public virtual void purchaseFailed () {
		if (isProShop) {
			if (languageIndex == 0 /*english*/) {
				// The text branches call clearText before writing. The sprite branches instead
				// blank the GUIText and call clearProShopSpriteText, so a message of one kind does
				// not sit on top of a message of the other kind.
				clearText();
				// The design offset (-85, 80) is divided by the resolution factors, which scales
				// it to the current screen. Every textBoxText message in this file uses this
				// anchor, except where a French branch raises the y value for a longer text.
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
				textBoxText.guiText.text = 
					"Purchase\n" +
						"failed\n" +
						"to\n" +
						"complete.";
			} else if (languageIndex == 1 /*japanese*/) {
				// The GUIText is emptied rather than hidden, because the sprite created below
				// carries the message in this language.
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
				textBoxText.guiText.text =
					"";	
				clearProShopSpriteText();
				// Places the sprite at z = 10 in front of the GUI camera. Its x is the camera x
				// minus screenAspectFactor * 0.58 * screenWidth, and its y is the camera y plus
				// 0.65 * screenWidth. With screenWidth 1000 and screenAspectFactor 1, that gives
				// camera.x - 580 and camera.y + 650. The instance is kept in purchaseFailedText,
				// which replaces any earlier reference held in that field.
				purchaseFailedText = 
					Instantiate(Resources.Load("purchaseFailedTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.65f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				// The scale follows screenWidth, so the sprite keeps the same share of the screen.
				// For example, screenWidth 800 gives 0.5 * 800 / 1000 = 0.4 on x and y, and z
				// stays at 1.
				purchaseFailedText.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			} else if (languageIndex == 2 /*korean*/) {
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
				textBoxText.guiText.text =
					"";	
				clearProShopSpriteText();
				purchaseFailedText = 
					Instantiate(Resources.Load("purchaseFailedTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.65f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				purchaseFailedText.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			} else if (languageIndex == 3 /*french*/) {
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
				textBoxText.guiText.text = 
					"Echec de \n" +
						"l'achat.";
			} else if (languageIndex == 4 /*chinese*/) {
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
				textBoxText.guiText.text =
					"";	
				clearProShopSpriteText();
				purchaseFailedText = 
					Instantiate(Resources.Load("purchaseFailedTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.65f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				// The Chinese sprites use a factor of 0.55 instead of 0.5. At screenWidth 1000
				// that is a scale of 0.55 rather than 0.5.
				purchaseFailedText.transform.localScale = 
					new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
			}
			// Runs for every language once isProShop is true, and runs after the message has been
			// placed.
			StartCoroutine(showInAppDetails());	
		}
	}
	
	/// <summary>
	/// Only records whether billing is available in canBill. Nothing is drawn, and isProShop is not
	/// checked.
	/// </summary>
	public virtual void billingSupported (bool isSupported) {
		canBill = isSupported;
	}
	
	public virtual void receiptValidationFailed () {}
	
	public virtual void receiptValidationRawResponseReceived () {}
	
	public virtual void receiptValidationSuccessful () {}
	
	
	/// <summary>
	/// Runs once the product list arrives. It turns on the buy and restore buttons and fills the
	/// text box with the feature list. It then puts a localized hint under the box that tells the
	/// user to press Restore if they bought before. In Japanese, Korean and Chinese it creates
	/// seven feature sprites plus one hint sprite.
	/// </summary>
	public virtual void productListReceived () {	//display features
		if (isProShop) {
			// SetActiveRecursively turns on the whole button hierarchy. The buttons become active
			// only on this path, after the products have loaded, and no other method here
			// activates them.
			buyNowButton.SetActiveRecursively (true);
			restorePurchasesButton.SetActiveRecursively (true);
		
			if (languageIndex == 0 /*english*/) {
				// Unlike the failure handlers, the English and French feature branches do not call
				// clearText first. They simply overwrite the GUIText.
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);	
				textBoxText.guiText.text = "Features:\n" +
						"-Unlock Career\n" +
						"-Instant Replay\n" +
						"-More Training\n" +
						"-35 Opponents\n" +
						"-No Ads\n" +
						"-More Tournaments!";
			} else if (languageIndex == 1 /*japanese*/) {
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
				textBoxText.guiText.text =
					"";
				clearProShopSpriteText();
				// The seven feature rows (featuresText, then B to G) share one x and step down the
				// screen. Their y offsets are 0.65, 0.53, 0.4, 0.28, 0.16, 0.04 and -0.08 times
				// screenWidth, so the rows sit about 0.12 screenWidth apart. At screenWidth 1000
				// they land 650, 530, 400, 280, 160, 40 and -80 units above the camera y.
				featuresText = 
					Instantiate(Resources.Load("featuresTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.65f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresText.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);

				// Each row is kept in its own field, so all seven sprites stay referenced at the
				// same time instead of replacing one another.
				featuresTextB = 
					Instantiate(Resources.Load("featuresTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.53f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextB.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);

				featuresTextC = 
					Instantiate(Resources.Load("featuresTextCJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.4f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextC.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
				
				featuresTextD = 
					Instantiate(Resources.Load("featuresTextDJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.28f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextD.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
				
				featuresTextE = 
					Instantiate(Resources.Load("featuresTextEJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.16f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextE.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);

				featuresTextF = 
					Instantiate(Resources.Load("featuresTextFJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.04f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextF.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
				
				featuresTextG = 
					Instantiate(Resources.Load("featuresTextGJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(-0.08f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextG.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			} else if (languageIndex == 2 /*korean*/) {
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
				textBoxText.guiText.text =
					"";
				clearProShopSpriteText();
				// The Korean branch repeats the Japanese layout with the Korean prefabs: the same
				// seven y offsets and the same 0.5 scale.
				featuresText = 
					Instantiate(Resources.Load("featuresTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.65f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresText.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);

				featuresTextB = 
					Instantiate(Resources.Load("featuresTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.53f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextB.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);

				featuresTextC = 
					Instantiate(Resources.Load("featuresTextCKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.4f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextC.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
				
				featuresTextD = 
					Instantiate(Resources.Load("featuresTextDKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.28f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextD.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
				
				featuresTextE = 
					Instantiate(Resources.Load("featuresTextEKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.16f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextE.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);

				featuresTextF = 
					Instantiate(Resources.Load("featuresTextFKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.04f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextF.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
				
				featuresTextG = 
					Instantiate(Resources.Load("featuresTextGKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(-0.08f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextG.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			} else if (languageIndex == 3 /*french*/) {
				// The French list runs to thirteen lines against seven in English. To fit it, the
				// line spacing is reduced to 0.45 and the y offset is raised from 80 to 120. No
				// method here sets lineSpacing back, so the value stays on textBoxText after this
				// call.
				textBoxText.guiText.lineSpacing = 0.45f;
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 120/resolutionFactorHeight);
				textBoxText.guiText.text = "Fonctionnalites: \n" +
					"-deverrouillage \n" +
						" de la \n" +
						" competition, \n" +
						"-relecture \n" +
						" instantanee, \n" +
						"-entrainements \n" +
						" supplementaires, \n" +
						"-35 adversaires, \n" +
						"-pas de \n" +
						" publicites \n" +
						"-et plus \n" +
						" de tournois!";
			} else if (languageIndex == 4 /*chinese*/) {
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
				textBoxText.guiText.text =
					"";
				clearProShopSpriteText();
				// The Chinese rows use the same positions as the Japanese and Korean rows, but a
				// scale factor of 0.55.
				featuresText = 
					Instantiate(Resources.Load("featuresTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.65f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresText.transform.localScale = 
					new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);

				featuresTextB = 
					Instantiate(Resources.Load("featuresTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.53f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextB.transform.localScale = 
					new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);

				featuresTextC = 
					Instantiate(Resources.Load("featuresTextCChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.4f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextC.transform.localScale = 
					new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
				featuresTextD = 
					Instantiate(Resources.Load("featuresTextDChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.28f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextD.transform.localScale = 
					new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
				featuresTextE = 
					Instantiate(Resources.Load("featuresTextEChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.16f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextE.transform.localScale = 
					new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);

				featuresTextF = 
					Instantiate(Resources.Load("featuresTextFChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.04f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextF.transform.localScale = 
					new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
				featuresTextG = 
					Instantiate(Resources.Load("featuresTextGChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(-0.08f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				featuresTextG.transform.localScale = 
					new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
			}
			// A second language chain, separate from the first, places the restore hint in
			// messageToUser. Its offset is (0, -37) divided by the resolution factors, which puts
			// it below the feature text.
			if (languageIndex == 0 /*english*/) {
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-37/resolutionFactorHeight);
				messageToUser.guiText.text = "Purchased Already?  Press Restore.";
			} else if (languageIndex == 1 /*japanese*/) {
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-37/resolutionFactorHeight);
				messageToUser.guiText.text =
					"";	
				// The hint sprite is nearly centred on the camera horizontally: its x is only
				// screenAspectFactor * 0.01 * screenWidth to the left. It sits 0.22 * screenWidth
				// below the camera y. At screenWidth 1000 and aspect factor 1, that is 10 units
				// left and 220 down.
				purchasedAlreadyText = 
					Instantiate(Resources.Load("purchasedAlreadyTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.01f*screenWidth), GUIcamera.transform.localPosition.y+(-0.22f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				purchasedAlreadyText.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			} else if (languageIndex == 2 /*korean*/) {
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-37/resolutionFactorHeight);
				messageToUser.guiText.text =
					"";	
				purchasedAlreadyText = 
					Instantiate(Resources.Load("purchasedAlreadyTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.01f*screenWidth), GUIcamera.transform.localPosition.y+(-0.22f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				purchasedAlreadyText.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			} else if (languageIndex == 3 /*french*/) {
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-37/resolutionFactorHeight);
				messageToUser.guiText.text = "Deja achete? Appuyez sur Restaurer.";
			} else if (languageIndex == 4 /*chinese*/) {
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-37/resolutionFactorHeight);
				messageToUser.guiText.text =
					"";	
				// As elsewhere, the Chinese hint is scaled by 0.55 instead of 0.5.
				purchasedAlreadyText = 
					Instantiate(Resources.Load("purchasedAlreadyTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.01f*screenWidth), GUIcamera.transform.localPosition.y+(-0.22f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				purchasedAlreadyText.transform.localScale = 
					new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
			}
		
		}
		
	}
	
	
	/// <summary>
	/// Shows a localized "unable to load product" message when the product list request fails. The
	/// error string is not read. Unlike the other failure handlers, this one does not start
	/// showInAppDetails.
	/// </summary>
	public virtual void productListRequestFailed (string error) {
	
	// The if has no braces, but the whole language chain is one statement, so every branch is
	// still guarded by isProShop.
	if (isProShop)
		if (languageIndex == 0 /*english*/) {
			textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
			textBoxText.guiText.text = "Unable to\n" +
				"load Product.\n" +
					"Check\n" +
					"Connection.";
		} else if (languageIndex == 1 /*japanese*/) {
			textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
			textBoxText.guiText.text =
				"";	
			clearProShopSpriteText();
			// Three sprites stack the message at 0.65, 0.53 and 0.4 times screenWidth above the
			// camera. These are the same first three rows the feature list uses.
			unableToLoadText = 
				Instantiate(Resources.Load("unableToLoadTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.65f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
			unableToLoadText.transform.localScale = 
				new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			unableToLoadTextB = 
				Instantiate(Resources.Load("unableToLoadTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.53f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
			unableToLoadTextB.transform.localScale = 
				new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			unableToLoadTextC = 
				Instantiate(Resources.Load("unableToLoadTextCJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.4f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
			unableToLoadTextC.transform.localScale = 
				new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
		} else if (languageIndex == 2 /*korean*/) {
			textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
			textBoxText.guiText.text =
				"";	
			clearProShopSpriteText();
			unableToLoadText = 
				Instantiate(Resources.Load("unableToLoadTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.65f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
			unableToLoadText.transform.localScale = 
				new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			unableToLoadTextB = 
				Instantiate(Resources.Load("unableToLoadTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.53f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
			unableToLoadTextB.transform.localScale = 
				new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			unableToLoadTextC = 
				Instantiate(Resources.Load("unableToLoadTextCKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.4f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
			unableToLoadTextC.transform.localScale = 
				new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
		} else if (languageIndex == 3 /*french*/) {
			// The French text has six lines, so its y offset is raised to 120 instead of the usual
			// 80.
			textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 120/resolutionFactorHeight);
			textBoxText.guiText.text = "Chargement \n" +
				"du produit \n" +
					"impossible. \n" +
					"Verifiez \n" +
					"votre \n" +
					"connexion.";
		} else if (languageIndex == 4 /*chinese*/) {
			textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
			textBoxText.guiText.text =
				"";	
			clearProShopSpriteText();
			unableToLoadText = 
				Instantiate(Resources.Load("unableToLoadTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.65f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
			unableToLoadText.transform.localScale = 
				new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
			unableToLoadTextB = 
				Instantiate(Resources.Load("unableToLoadTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.53f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
			unableToLoadTextB.transform.localScale = 
				new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
			unableToLoadTextC = 
				Instantiate(Resources.Load("unableToLoadTextCChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.4f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
			unableToLoadTextC.transform.localScale = 
				new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}
	}
	
	/// <summary>
	/// Shows a localized "restore failed" message, then starts showInAppDetails. It follows the
	/// same shape as purchaseFailed: clearText for the text languages, and clearProShopSpriteText
	/// plus one sprite at the 0.65 row for the others.
	/// </summary>
	public virtual void restoreTransactionsFailed () {
		
		if (isProShop) {
			if (languageIndex == 0 /*english*/) {
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
				textBoxText.guiText.text = 
					"Restore\n" +
						"failed\n" +
						"to\n" +
						"complete.";
			} else if (languageIndex == 1 /*japanese*/) {
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
				textBoxText.guiText.text =
					"";	
				clearProShopSpriteText();				
				restoreFailedText = 
					Instantiate(Resources.Load("restoreFailedTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.65f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				restoreFailedText.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			} else if (languageIndex == 2 /*korean*/) {
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
				textBoxText.guiText.text =
					"";	
				clearProShopSpriteText();				
				restoreFailedText = 
					Instantiate(Resources.Load("restoreFailedTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.65f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				restoreFailedText.transform.localScale = 
					new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			} else if (languageIndex == 3 /*french*/) {
				clearText();
				// The three-line French message uses a y offset of 100, which lies between the 80
				// used for short texts and the 120 used for longer ones.
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 100/resolutionFactorHeight);
				textBoxText.guiText.text = 
					"Echec \n" +
						"de la \n" +
						"restauration.";
			} else if (languageIndex == 4 /*chinese*/) {
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth, 80/resolutionFactorHeight);
				textBoxText.guiText.text =
					"";	
				clearProShopSpriteText();				
				restoreFailedText = 
					Instantiate(Resources.Load("restoreFailedTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.58f*screenWidth), GUIcamera.transform.localPosition.y+(0.65f*screenWidth), 10), Quaternion.Euler(0, 0, 0)) as GameObject;
				restoreFailedText.transform.localScale = 
					new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
			}
		// Starts once isProShop is true, for any languageIndex, and runs after the message has
		// been placed.
		StartCoroutine (showInAppDetails());
		}
	}
	
	/// <summary>
	/// A finished restore is handled exactly like a completed purchase, through purchaseSuccessful.
	/// Nothing here tells the two cases apart, and nothing runs unless isProShop is true.
	/// </summary>
	public virtual void restoreTransactionsFinished () {
		
		if (isProShop)
			purchaseSuccessful();
	}
}
