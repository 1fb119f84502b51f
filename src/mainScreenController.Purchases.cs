/*
 * Drives the main screen's pro-shop purchase and restore actions, putting up a status message in
 * the language chosen by languageIndex and then calling IABAndroid. For indices 0 and 3 the
 * message is written straight into the textBoxText GUIText. For 1, 2 and 4 the GUIText is blanked,
 * clearProShopSpriteText is called, and text prefabs loaded from Resources are placed relative to
 * GUIcamera and scaled by screenWidth. buyNow is the entry point: it calls purchase when canBill
 * is true, and otherwise shows a settings warning and starts the showInAppDetails coroutine. The
 * layout values resolutionFactorWidth, resolutionFactorHeight, screenAspectFactor, screenWidth and
 * GUIcamera are read at call time, so they must already hold the current screen values.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
		/// <summary>
		/// Entry point for the buy button; purchase is reached only from the canBill branch, and
		/// showInAppDetails only from the warning branch.
		/// </summary>
		public virtual void  buyNow ()
		{
				// While goBackSelected is true the method does nothing at all: no purchase starts
				// and no warning is shown.
				if (!goBackSelected) {
						// canBill decides between starting the purchase and explaining that
						// settings block it; the warning path never calls purchase.
						if (canBill) {
								purchase ();
						} else {
								if (languageIndex == 0) {
										// The English warning spans four lines, so it uses the
										// common offset of -85, 80, scaled down by the resolution
										// factors.
										textBoxText.guiText.pixelOffset = new Vector2 (-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
										textBoxText.guiText.text = "Settings\nare preventing\na purchase.\nCheck Settings.".ToString ();
								} else if (languageIndex == 1) {
										textBoxText.guiText.pixelOffset = new Vector2 (-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
										// For the sprite-text languages the GUIText is emptied,
										// and clearProShopSpriteText is called before four prefab
										// rows are created in its place.
										textBoxText.guiText.text = string.Empty.ToString ();
										clearProShopSpriteText ();
										// Every row shares one x, the camera x minus
										// screenAspectFactor * 0.58 * screenWidth, and sits at z
										// 10; the rows step down at 0.65, 0.53, 0.4 and 0.28 of
										// screenWidth above the camera, e.g. 520, 424, 320 and 224
										// units when screenWidth is 800.
										settingsText = Instantiate (Resources.Load ("settingsTextJapanese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
										// Scale grows with screenWidth: 0.5 * 800 / 1000 gives 0.4
										// on x and y, with z left at 1.
										settingsText.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
										settingsTextB = Instantiate (Resources.Load ("settingsTextBJapanese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
										settingsTextB.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
										settingsTextC = Instantiate (Resources.Load ("settingsTextCJapanese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.4f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
										settingsTextC.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
										settingsTextD = Instantiate (Resources.Load ("settingsTextDJapanese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.28f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
										settingsTextD.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
								} else if (languageIndex == 2) {
										textBoxText.guiText.pixelOffset = new Vector2 (-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
										textBoxText.guiText.text = string.Empty.ToString ();
										clearProShopSpriteText ();
										// Same four-row layout and 0.5 scale as the Japanese
										// branch, only the Korean resource names differ.
										settingsText = Instantiate (Resources.Load ("settingsTextKorean"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
										settingsText.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
										settingsTextB = Instantiate (Resources.Load ("settingsTextBKorean"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
										settingsTextB.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
										settingsTextC = Instantiate (Resources.Load ("settingsTextCKorean"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.4f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
										settingsTextC.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
										settingsTextD = Instantiate (Resources.Load ("settingsTextDKorean"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.28f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
										settingsTextD.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
								} else if (languageIndex == 3) {
										// The French warning has five lines, one more than
										// English, so its y offset is 120 instead of 80.
										textBoxText.guiText.pixelOffset = new Vector2 (-85 / resolutionFactorWidth, 120 / resolutionFactorHeight);
										textBoxText.guiText.text = "Les parametres \nempechent tout \nachat. \nVerifiez les \nparametres.".ToString ();
								} else if (languageIndex == 4) {
										textBoxText.guiText.pixelOffset = new Vector2 (-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
										textBoxText.guiText.text = string.Empty.ToString ();
										clearProShopSpriteText ();
										settingsText = Instantiate (Resources.Load ("settingsTextChinese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
										// The Chinese rows use 0.55 instead of 0.5, so with
										// screenWidth 800 they scale to 0.44; positions are
										// unchanged.
										settingsText.transform.localScale = new Vector3 (0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
										settingsTextB = Instantiate (Resources.Load ("settingsTextBChinese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
										settingsTextB.transform.localScale = new Vector3 (0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
										settingsTextC = Instantiate (Resources.Load ("settingsTextCChinese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.4f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
										settingsTextC.transform.localScale = new Vector3 (0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
										settingsTextD = Instantiate (Resources.Load ("settingsTextDChinese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.28f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
										settingsTextD.transform.localScale = new Vector3 (0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
								}
								// Started for every languageIndex in the warning branch, including
								// values outside 0–4, which set no message first.
								StartCoroutine (showInAppDetails ());
						}
				}
		}

		public virtual void requestProducts ()
		{
				string[] prodList = {"inApp1"};
		}

		/// <summary>
		/// Shows a "purchasing" status and then starts the purchase; the IABAndroid call runs
		/// whatever languageIndex holds.
		/// </summary>
		public virtual void purchase ()
		{
				if (languageIndex == 0) {
						// English and French keep the message in the GUIText at the standard 80
						// offset; both fit on one or two lines.
						textBoxText.guiText.pixelOffset = new Vector2 (-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
						textBoxText.guiText.text = "Purchasing...".ToString ();
				} else if (languageIndex == 1) {
						textBoxText.guiText.pixelOffset = new Vector2 (-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
						textBoxText.guiText.text = string.Empty.ToString ();
						clearProShopSpriteText ();
						// Only one prefab is needed here, placed at the top row position (0.65 of
						// screenWidth above the camera) used by the settings warning.
						purchasingText = Instantiate (Resources.Load ("purchasingTextJapanese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
						purchasingText.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				} else if (languageIndex == 2) {
						textBoxText.guiText.pixelOffset = new Vector2 (-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
						textBoxText.guiText.text = string.Empty.ToString ();
						clearProShopSpriteText ();
						purchasingText = Instantiate (Resources.Load ("purchasingTextKorean"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
						purchasingText.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				} else if (languageIndex == 3) {
						textBoxText.guiText.pixelOffset = new Vector2 (-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
						textBoxText.guiText.text = "Achat en cours...".ToString ();
				} else if (languageIndex == 4) {
						textBoxText.guiText.pixelOffset = new Vector2 (-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
						textBoxText.guiText.text = string.Empty.ToString ();
						clearProShopSpriteText ();
						// Chinese again uses the larger 0.55 scale, matching its settings-warning
						// rows.
						purchasingText = Instantiate (Resources.Load ("purchasingTextChinese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
						purchasingText.transform.localScale = new Vector3 (0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
				}
				// The product id "unlock_pro" is passed to IABAndroid.purchaseProduct after the
				// status text is in place.
				IABAndroid.purchaseProduct ("unlock_pro");
		}

		/// <summary>
		/// Mirrors purchase: same per-language status layout, with "restoring" text and prefabs,
		/// followed by the restore call.
		/// </summary>
		public virtual void restorePurchases ()
		{
				if (languageIndex == 0) {
						textBoxText.guiText.pixelOffset = new Vector2 (-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
						textBoxText.guiText.text = "Restoring...".ToString ();
				} else if (languageIndex == 1) {
						textBoxText.guiText.pixelOffset = new Vector2 (-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
						textBoxText.guiText.text = string.Empty.ToString ();
						clearProShopSpriteText ();
						// restoringText takes the same top-row position and 0.5 scale as
						// purchasingText, so either status appears in the same spot.
						restoringText = Instantiate (Resources.Load ("restoringTextJapanese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
						restoringText.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				} else if (languageIndex == 2) {
						textBoxText.guiText.pixelOffset = new Vector2 (-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
						textBoxText.guiText.text = string.Empty.ToString ();
						clearProShopSpriteText ();
						restoringText = Instantiate (Resources.Load ("restoringTextKorean"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
						restoringText.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				} else if (languageIndex == 3) {
						textBoxText.guiText.pixelOffset = new Vector2 (-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
						// The French restore text breaks over two lines yet keeps the 80 offset,
						// unlike the five-line settings warning that needed 120.
						textBoxText.guiText.text = "Restauration \nen cours...".ToString ();
				} else if (languageIndex == 4) {
						textBoxText.guiText.pixelOffset = new Vector2 (-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
						textBoxText.guiText.text = string.Empty.ToString ();
						clearProShopSpriteText ();
						restoringText = Instantiate (Resources.Load ("restoringTextChinese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler (0, 0, 0)) as GameObject;
						restoringText.transform.localScale = new Vector3 (0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
				}
				// The restore request to IABAndroid is made for every languageIndex, even when no
				// status text was set.
				IABAndroid.restoreTransactions ();
		}
}
