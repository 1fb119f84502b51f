/*
 * Drives the pro-shop feature text, the d-pad and swing input, and the language select screen of
 * the main screen controller, all through the controller's own fields. Most coroutines here are
 * generator and enumerator pairs: a public method builds a generator, its GetEnumerator returns a
 * fresh enumerator holding the controller, and MoveNext steps a _state value. In each shown
 * MoveNext the first call yields once with state 2, the resumed call does the work, and state 1
 * then makes every later call return false. Loading the language screen clears
 * selectedOneLanguage, draws the background and title, and starts launchLanguageSelect to show the
 * buttons and flags. A button tap then runs selectLanguage, which sets languageIndex, the value
 * the pro-shop text branches on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using Boo.Lang;

public partial class mainScreenController : MonoBehaviour
{
	internal sealed partial class showInAppDetailsGenerator : GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class showInAppDetailsEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// showInAppDetailsEnumerator's MoveNext follows the generator state scheme. State 0 is the first call, 2
			/// resumes after the wait, and 1 means finished, so every later call returns false.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
					{
						return false;
					}
					case 2:
					{
						break;
					}
					default:
					{
						// On the first call a pro-shop view waits five seconds. Any other view
						// breaks to the isProShop test below, which fails, so the enumerator
						// finishes with nothing drawn.
						if (this.controller.isProShop)
						{
							return this.Yield(2, new WaitForSeconds(5f));
						}
						break;
					}
				}
				// Tested again after the wait, so if isProShop turned false during those five
				// seconds, none of the details are drawn.
				if (this.controller.isProShop)
				{
					// English and French (0 and 3) write into the textBoxText GUIText. Japanese,
					// Korean and Chinese (1, 2 and 4) blank it and place prefab text sprites
					// instead. Indexes 5 and 6 match no branch, so the text box keeps what it
					// already held.
					if (this.controller.languageIndex == 0)
					{
						// Pixel offsets are divided by the controller's resolution factors. The
						// pair -85, 80 is shared by indexes 0, 1, 2 and 4; French alone raises the
						// vertical value to 120.
						this.controller.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.controller.resolutionFactorWidth, 80 / this.controller.resolutionFactorHeight);
						this.controller.textBoxText.guiText.text = "Features:\n-Unlock Career\n-Instant Replay\n-More Training\n-35 Opponents\n-No Ads\n-More Tournaments!".ToString();
					}
					else
					{
						if (this.controller.languageIndex == 1)
						{
							this.controller.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.controller.resolutionFactorWidth, 80 / this.controller.resolutionFactorHeight);
							this.controller.textBoxText.guiText.text = string.Empty.ToString();
							// clearProShopSpriteText is called before the seven featuresText
							// fields below are overwritten with new instances.
							this.controller.clearProShopSpriteText();
							// The seven sprites share x = camera x - 0.58 * screenAspectFactor *
							// screenWidth and step down in y from +0.65 to -0.08 screen widths.
							// With screenWidth 1000 and aspect factor 1, featuresText sits 580
							// left of and 650 above the camera at z 10, and featuresTextG sits 80
							// below it.
							this.controller.featuresText = (GameObject)Object.Instantiate(Resources.Load("featuresTextJapanese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.65f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
							// Scale follows screen width: 0.5 * 1000 / 1000 gives 0.5 at width
							// 1000 and 1.0 at width 2000, while z scale stays 1.
							this.controller.featuresText.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
							this.controller.featuresTextB = (GameObject)Object.Instantiate(Resources.Load("featuresTextBJapanese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.53f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
							this.controller.featuresTextB.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
							this.controller.featuresTextC = (GameObject)Object.Instantiate(Resources.Load("featuresTextCJapanese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.4f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
							this.controller.featuresTextC.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
							this.controller.featuresTextD = (GameObject)Object.Instantiate(Resources.Load("featuresTextDJapanese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.28f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
							this.controller.featuresTextD.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
							this.controller.featuresTextE = (GameObject)Object.Instantiate(Resources.Load("featuresTextEJapanese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.16f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
							this.controller.featuresTextE.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
							this.controller.featuresTextF = (GameObject)Object.Instantiate(Resources.Load("featuresTextFJapanese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.04f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
							this.controller.featuresTextF.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
							this.controller.featuresTextG = (GameObject)Object.Instantiate(Resources.Load("featuresTextGJapanese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y - 0.08f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
							this.controller.featuresTextG.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
						}
						else
						{
							if (this.controller.languageIndex == 2)
							{
								this.controller.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.controller.resolutionFactorWidth, 80 / this.controller.resolutionFactorHeight);
								this.controller.textBoxText.guiText.text = string.Empty.ToString();
								this.controller.clearProShopSpriteText();
								// Korean uses the same positions and 0.5 scale as Japanese; only
								// the prefab names differ.
								this.controller.featuresText = (GameObject)Object.Instantiate(Resources.Load("featuresTextKorean"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.65f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
								this.controller.featuresText.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
								this.controller.featuresTextB = (GameObject)Object.Instantiate(Resources.Load("featuresTextBKorean"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.53f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
								this.controller.featuresTextB.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
								this.controller.featuresTextC = (GameObject)Object.Instantiate(Resources.Load("featuresTextCKorean"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.4f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
								this.controller.featuresTextC.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
								this.controller.featuresTextD = (GameObject)Object.Instantiate(Resources.Load("featuresTextDKorean"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.28f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
								this.controller.featuresTextD.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
								this.controller.featuresTextE = (GameObject)Object.Instantiate(Resources.Load("featuresTextEKorean"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.16f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
								this.controller.featuresTextE.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
								this.controller.featuresTextF = (GameObject)Object.Instantiate(Resources.Load("featuresTextFKorean"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.04f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
								this.controller.featuresTextF.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
								this.controller.featuresTextG = (GameObject)Object.Instantiate(Resources.Load("featuresTextGKorean"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y - 0.08f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
								this.controller.featuresTextG.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
							}
							else
							{
								if (this.controller.languageIndex == 3)
								{
									// The French text spans thirteen lines against seven for
									// English. It alone sets lineSpacing to 0.45, and no other
									// branch here sets lineSpacing back.
									this.controller.textBoxText.guiText.lineSpacing = 0.45f;
									this.controller.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.controller.resolutionFactorWidth, 120 / this.controller.resolutionFactorHeight);
									this.controller.textBoxText.guiText.text = "Fonctionnalites: \n-deverrouillage \n de la \n competition, \n-relecture \n instantanee, \n-entrainements \n supplementaires, \n-35 adversaires, \n-pas de \n publicites \n-et plus \n de tournois!".ToString();
								}
								else
								{
									if (this.controller.languageIndex == 4)
									{
										this.controller.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.controller.resolutionFactorWidth, 80 / this.controller.resolutionFactorHeight);
										this.controller.textBoxText.guiText.text = string.Empty.ToString();
										this.controller.clearProShopSpriteText();
										// Chinese sprites use 0.55 instead of 0.5, so at width
										// 1000 they are scaled to 0.55 at the same positions.
										this.controller.featuresText = (GameObject)Object.Instantiate(Resources.Load("featuresTextChinese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.65f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
										this.controller.featuresText.transform.localScale = new Vector3(0.55f * this.controller.screenWidth / 1000f, 0.55f * this.controller.screenWidth / 1000f, 1f);
										this.controller.featuresTextB = (GameObject)Object.Instantiate(Resources.Load("featuresTextBChinese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.53f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
										this.controller.featuresTextB.transform.localScale = new Vector3(0.55f * this.controller.screenWidth / 1000f, 0.55f * this.controller.screenWidth / 1000f, 1f);
										this.controller.featuresTextC = (GameObject)Object.Instantiate(Resources.Load("featuresTextCChinese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.4f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
										this.controller.featuresTextC.transform.localScale = new Vector3(0.55f * this.controller.screenWidth / 1000f, 0.55f * this.controller.screenWidth / 1000f, 1f);
										this.controller.featuresTextD = (GameObject)Object.Instantiate(Resources.Load("featuresTextDChinese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.28f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
										this.controller.featuresTextD.transform.localScale = new Vector3(0.55f * this.controller.screenWidth / 1000f, 0.55f * this.controller.screenWidth / 1000f, 1f);
										this.controller.featuresTextE = (GameObject)Object.Instantiate(Resources.Load("featuresTextEChinese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.16f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
										this.controller.featuresTextE.transform.localScale = new Vector3(0.55f * this.controller.screenWidth / 1000f, 0.55f * this.controller.screenWidth / 1000f, 1f);
										this.controller.featuresTextF = (GameObject)Object.Instantiate(Resources.Load("featuresTextFChinese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 0.04f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
										this.controller.featuresTextF.transform.localScale = new Vector3(0.55f * this.controller.screenWidth / 1000f, 0.55f * this.controller.screenWidth / 1000f, 1f);
										this.controller.featuresTextG = (GameObject)Object.Instantiate(Resources.Load("featuresTextGChinese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.58f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y - 0.08f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
										this.controller.featuresTextG.transform.localScale = new Vector3(0.55f * this.controller.screenWidth / 1000f, 0.55f * this.controller.screenWidth / 1000f, 1f);
									}
								}
							}
						}
					}
					// The restore hint is chosen the same way: 0 and 3 as GUIText strings, 1, 2
					// and 4 as a purchasedAlreadyText sprite, and 5 and 6 get nothing.
					if (this.controller.languageIndex == 0)
					{
						// The x term is zero over the width factor, so the message moves only
						// vertically, by -37 over the height factor.
						this.controller.messageToUser.guiText.pixelOffset = new Vector2(0 / this.controller.resolutionFactorWidth, -37 / this.controller.resolutionFactorHeight);
						this.controller.messageToUser.guiText.text = "Purchased Already?  Press Restore.".ToString();
					}
					else
					{
						if (this.controller.languageIndex == 1)
						{
							this.controller.messageToUser.guiText.pixelOffset = new Vector2(0 / this.controller.resolutionFactorWidth, -37 / this.controller.resolutionFactorHeight);
							this.controller.messageToUser.guiText.text = string.Empty.ToString();
							// The hint sprite sits 0.01 * aspect * width left of the camera and
							// 0.22 widths below it. At width 1000 and aspect 1 that is 10 left and
							// 220 down, at z 10.
							this.controller.purchasedAlreadyText = (GameObject)Object.Instantiate(Resources.Load("purchasedAlreadyTextJapanese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.01f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y - 0.22f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
							this.controller.purchasedAlreadyText.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
						}
						else
						{
							if (this.controller.languageIndex == 2)
							{
								this.controller.messageToUser.guiText.pixelOffset = new Vector2(0 / this.controller.resolutionFactorWidth, -37 / this.controller.resolutionFactorHeight);
								this.controller.messageToUser.guiText.text = string.Empty.ToString();
								this.controller.purchasedAlreadyText = (GameObject)Object.Instantiate(Resources.Load("purchasedAlreadyTextKorean"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.01f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y - 0.22f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
								this.controller.purchasedAlreadyText.transform.localScale = new Vector3(0.5f * this.controller.screenWidth / 1000f, 0.5f * this.controller.screenWidth / 1000f, 1f);
							}
							else
							{
								if (this.controller.languageIndex == 3)
								{
									this.controller.messageToUser.guiText.pixelOffset = new Vector2(0 / this.controller.resolutionFactorWidth, -37 / this.controller.resolutionFactorHeight);
									this.controller.messageToUser.guiText.text = "Deja achete? Appuyez sur Restaurer.".ToString();
								}
								else
								{
									if (this.controller.languageIndex == 4)
									{
										this.controller.messageToUser.guiText.pixelOffset = new Vector2(0 / this.controller.resolutionFactorWidth, -37 / this.controller.resolutionFactorHeight);
										this.controller.messageToUser.guiText.text = string.Empty.ToString();
										this.controller.purchasedAlreadyText = (GameObject)Object.Instantiate(Resources.Load("purchasedAlreadyTextChinese"), new Vector3(this.controller.GUIcamera.transform.localPosition.x - this.controller.screenAspectFactor * 0.01f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y - 0.22f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
										// Chinese again uses the larger 0.55 scale, the same as
										// its feature sprites.
										this.controller.purchasedAlreadyText.transform.localScale = new Vector3(0.55f * this.controller.screenWidth / 1000f, 0.55f * this.controller.screenWidth / 1000f, 1f);
									}
								}
							}
						}
					}
				}
				// Sets state 1 and returns false, ending the coroutine whether or not anything was
				// drawn.
				this.YieldDefault(1);
				return false;
			}
		}
	}
	
	/// <summary>
	/// Each call builds a new generator and enumerator, so every run starts in state 0 with fresh
	/// offset fields. The first MoveNext yields once, and the second does one d-pad update and
	/// ends.
	/// </summary>
	public virtual System.Collections.IEnumerator dPadUpdate() { return new dPadUpdateGenerator(this).GetEnumerator(); }
	
	[Serializable]
	internal sealed class dPadUpdateGenerator : GenericGenerator<object>
	{
		/// <summary>
		/// The controller whose fields the enumerator reads and writes; it is handed to each
		/// enumerator the generator creates.
		/// </summary>
		internal mainScreenController controller;
		
		public dPadUpdateGenerator(mainScreenController self_)
		{
			this.controller = self_;
		}
		
		/// <summary>
		/// Each enumeration gets a new enumerator, so no state carries over between runs.
		/// </summary>
		public override IEnumerator<object> GetEnumerator()
		{
			return new mainScreenController.dPadUpdateGenerator.dPadUpdateEnumerator(this.controller);
		}
		
		[Serializable]
		internal sealed class dPadUpdateEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Knob offset from the d-pad base along local x, in the same units as screenWidth;
			/// compared against plus or minus 5% of screenWidth to step the player.
			/// </summary>
			internal float dPadOffsetX;
			
			/// <summary>
			/// Knob offset along local y; used only through dPadDirVector.
			/// </summary>
			internal float dPadOffsetY;
			
			/// <summary>
			/// Only ever assigned 0, then written into clampedPosition.x to pull the tap plane back
			/// to x = 0.
			/// </summary>
			internal int clampedX;
			
			/// <summary>
			/// Scratch copy of the tap plane position. Transform.position returns a Vector3 value,
			/// so x is changed on this copy and the whole vector is assigned back.
			/// </summary>
			internal Vector3 clampedPosition;
			
			internal mainScreenController controller;
			
			public dPadUpdateEnumerator(mainScreenController self_)
			{
				this.controller = self_;
			}
			
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
					{
						return false;
					}
					case 2:
					{
						break;
					}
					default:
					{
						// The first call yields once with state 2; the update below runs on the
						// next MoveNext.
						return this.YieldDefault(2);
					}
				}
				this.dPadOffsetX = this.controller.dPadTransform.localPosition.x - this.controller.dPadBaseTransform.localPosition.x;
				this.dPadOffsetY = this.controller.dPadTransform.localPosition.y - this.controller.dPadBaseTransform.localPosition.y;
				// Direction is the offset divided by screenWidth, so a knob 100 units right at
				// width 1000 gives x = 0.1.
				this.controller.dPadDirVector = new Vector2(this.dPadOffsetX / this.controller.screenWidth, this.dPadOffsetY / this.controller.screenWidth);
				// Stepping happens only for player positions 0 and 1, training 0, before the point
				// starts, before the toss, and when preventDpad is off.
				if (this.controller.playerPositionsIndex == 0 || this.controller.playerPositionsIndex == 1)
				{
					if (this.controller.trainingIndex == 0 && !this.controller.pointOn && !this.controller.tossed && !this.controller.preventDpad)
					{
						// Dead zone of plus or minus 5% of screenWidth. At width 1000, an offset
						// of 60 calls moveRight, -60 calls moveLeft, and anything from -50 to 50
						// does nothing. At most one move is made per update.
						if (!(this.dPadOffsetX <= 0.05f * this.controller.screenWidth))
						{
							this.controller.moveRight();
						}
						else
						{
							if (!(this.dPadOffsetX >= -0.05f * this.controller.screenWidth))
							{
								this.controller.moveLeft();
							}
						}
					}
				}
				if (this.controller.pointOn)
				{
					// The d-pad steers the tap plane unless the player's assisted run is on during
					// the player's turn. It also needs the stroke complete and stopRunning still
					// false.
					if (!this.controller.assistedRun || !this.controller.isPlayerTurn)
					{
						if (this.controller.playerStrokeComplete && !this.controller.stopRunning)
						{
							// Screen axes map onto court axes crosswise: d-pad y moves the target
							// along world x, and d-pad x moves it along negative z, by 30 world
							// units per unit of direction. With direction (0.1, 0), the target
							// lands 3 units toward -z from the player, at height 0.5.
							this.controller.tapPlaneTransform.position = new Vector3(this.controller.playerCharacterTransform.position.x + this.controller.dPadDirVector.y * 30f, 0.5f, this.controller.playerCharacterTransform.position.z - this.controller.dPadDirVector.x * 30f);
						}
					}
					// In run mode 1 or training 1 and 2, assisted run switches on once the tap
					// plane is within assistedRunThresh of the ball marker along z. Nothing in
					// this method switches it off.
					if (this.controller.runModeIndex == 1 || this.controller.trainingIndex == 1 || this.controller.trainingIndex == 2)
					{
						if (!(Mathf.Abs(this.controller.ballMarkerPosition.z - this.controller.tapPlaneTransform.position.z) >= this.controller.assistedRunThresh))
						{
							this.controller.assistedRun = true;
						}
					}
					else
					{
						// Run mode 1000 places the tap plane with the same formula but skips the
						// stroke and assisted-run tests above.
						if (this.controller.runModeIndex == 1000)
						{
							this.controller.tapPlaneTransform.position = new Vector3(this.controller.playerCharacterTransform.position.x + this.controller.dPadDirVector.y * 30f, 0.5f, this.controller.playerCharacterTransform.position.z - this.controller.dPadDirVector.x * 30f);
						}
					}
					// courtTapLocation and distanceFromTap are taken before the x clamp below, so
					// they can still describe a point with x above 0.
					this.controller.courtTapLocation = this.controller.tapPlaneTransform.position;
					this.controller.distanceFromTap = Vector3.Distance(this.controller.courtTapLocation, this.controller.playerCharacterTransform.position);
					// Keeps the tap plane on the x <= 0 side. A position of (2, 0.5, -4) becomes
					// (0, 0.5, -4), and y and z stay as they are.
					if (!(this.controller.tapPlaneTransform.position.x <= 0f))
					{
						this.clampedX = 0;
						this.clampedPosition = this.controller.tapPlaneTransform.position;
						this.clampedPosition.x = this.clampedX;
						this.controller.tapPlaneTransform.position = this.clampedPosition;
					}
				}
				// setAim runs on every completed update, whether or not the point is on.
				this.controller.setAim();
				this.YieldDefault(1);
				return false;
			}
		}
	}
	
	/// <summary>
	/// Same two-step pattern: a fresh enumerator that yields once and then handles one swing.
	/// </summary>
	public virtual System.Collections.IEnumerator swingInput() { return new swingInputGenerator(this).GetEnumerator(); }
	
	[Serializable]
	internal sealed class swingInputGenerator : GenericGenerator<object>
	{
		internal mainScreenController controller;
		
		public swingInputGenerator(mainScreenController self_)
		{
			this.controller = self_;
		}
		
		public override IEnumerator<object> GetEnumerator()
		{
			return new mainScreenController.swingInputGenerator.swingInputEnumerator(this.controller);
		}
		
		[Serializable]
		internal sealed class swingInputEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			internal mainScreenController controller;
			
			public swingInputEnumerator(mainScreenController self_)
			{
				this.controller = self_;
			}
			
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
					{
						return false;
					}
					case 2:
					{
						break;
					}
					default:
					{
						return this.YieldDefault(2);
					}
				}
				// A swing after the toss serves. It sets served, clears serveSwipe, starts the
				// pauseServeMeter coroutine and sets the aim.
				if (this.controller.serveMode && this.controller.tossed)
				{
					if (this.controller.playerPositionsIndex == 0 || this.controller.playerPositionsIndex == 1)
					{
						this.controller.served = true;
						this.controller.serveSwipe = false;
						this.controller.StartCoroutine_Auto(this.controller.pauseServeMeter());
						this.controller.setAim();
					}
				}
				// The serve block above has already set served, so a swing that serves cannot toss
				// again in the same call. A swing before the toss, with no challenge over or being
				// revealed, calls ballToss.
				if (!this.controller.pointOn && !this.controller.served)
				{
					if (this.controller.playerPositionsIndex == 0 || this.controller.playerPositionsIndex == 1)
					{
						if (this.controller.serveMode && !this.controller.challengeOver && !this.controller.revealingChallenges)
						{
							this.controller.ballToss();
						}
					}
				}
				// During the point on the player's turn, every swing sets the aim and hasSwiped.
				// The repeated pointOn and isPlayerTurn test inside already holds here, so only
				// serveMode decides whether the power meter starts.
				if (this.controller.pointOn && this.controller.isPlayerTurn)
				{
					this.controller.setAim();
					this.controller.hasSwiped = true;
					if (!this.controller.serveMode && this.controller.pointOn && this.controller.isPlayerTurn)
					{
						this.controller.StartCoroutine_Auto(this.controller.playPowerMeter());
					}
					// This uses the same run-mode and training gate as the d-pad update. Here,
					// being within assistedRunThresh also sets stopRunning, which the d-pad update
					// checks before it moves the tap plane.
					if (this.controller.runModeIndex == 1 || this.controller.trainingIndex == 1 || this.controller.trainingIndex == 2)
					{
						if (!(Mathf.Abs(this.controller.ballMarkerPosition.z - this.controller.tapPlaneTransform.position.z) >= this.controller.assistedRunThresh))
						{
							this.controller.assistedRun = true;
							this.controller.stopRunning = true;
						}
						if (!(Mathf.Abs(this.controller.ballMarkerPosition.z - this.controller.playerCharacterTransform.position.x) >= this.controller.assistedRunThresh))
						{
							this.controller.assistedRun = true;
							this.controller.stopRunning = true;
						}
					}
				}
				// Finishes after the single swing is handled; a later swing needs a new swingInput
				// call.
				this.YieldDefault(1);
				return false;
			}
		}
	}
	
	/// <summary>
	/// Entry point for the language screen load. It sets the screen up on the first MoveNext and
	/// finishes on the second.
	/// </summary>
	public virtual System.Collections.IEnumerator loadLanguageSelectResources() { return new loadLanguageSelectResourcesGenerator(this).GetEnumerator(); }
	
	[Serializable]
	internal sealed class loadLanguageSelectResourcesGenerator : GenericGenerator<object>
	{
		internal mainScreenController controller;
		
		public loadLanguageSelectResourcesGenerator(mainScreenController self_)
		{
			this.controller = self_;
		}
		
		public override IEnumerator<object> GetEnumerator()
		{
			return new mainScreenController.loadLanguageSelectResourcesGenerator.loadLanguageSelectResourcesEnumerator(this.controller);
		}
		
		[Serializable]
		internal sealed class loadLanguageSelectResourcesEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			internal mainScreenController controller;
			
			public loadLanguageSelectResourcesEnumerator(mainScreenController self_)
			{
				this.controller = self_;
			}
			
			public override bool MoveNext()
			{
				// There is no default case, so state 0 falls past the switch into the setup below.
				// State 2 is the resume after the final yield and only finishes.
				switch (_state)
				{
					case 1:
					{
						return false;
					}
					case 2:
					{
						this.YieldDefault(1);
						return false;
					}
				}
				this.controller.selectedOneLanguage = false;
				// Each font has a pair of materials: the first is set to white and the second to
				// dark blue (0, 0.149, 0.345 in 0 to 1 RGB). The same is done for the base, Japan,
				// Korean and Chinese pairs.
				this.controller.hiResFontMaterial.color = new Color(1f, 1f, 1f);
				this.controller.hiResFontMaterial2.color = new Color(0f, 0.149f, 0.345f);
				this.controller.hiResFontMaterialJapan.color = new Color(1f, 1f, 1f);
				this.controller.hiResFontMaterialJapan2.color = new Color(0f, 0.149f, 0.345f);
				this.controller.hiResFontMaterialKorean.color = new Color(1f, 1f, 1f);
				this.controller.hiResFontMaterialKorean2.color = new Color(0f, 0.149f, 0.345f);
				this.controller.hiResFontMaterialChinese.color = new Color(1f, 1f, 1f);
				this.controller.hiResFontMaterialChinese2.color = new Color(0f, 0.149f, 0.345f);
				// clearText runs before any of the screen's own objects are created.
				this.controller.clearText();
				// The background sits far back at z 210, with x from the aspect factor and width
				// alone, not offset by the camera's x. At width 1000 and aspect 1 it lands at
				// (-1100, camera y + 1750, 210). The next line sets the same position again.
				this.controller.backgroundSprite = (GameObject)Object.Instantiate(Resources.Load("blueGradientBackground"), new Vector3(this.controller.screenAspectFactor * -1.1f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 1.75f * this.controller.screenWidth, 210f), Quaternion.Euler(0f, 0f, 0f));
				this.controller.backgroundSprite.transform.position = new Vector3(this.controller.screenAspectFactor * -1.1f * this.controller.screenWidth, this.controller.GUIcamera.transform.localPosition.y + 1.75f * this.controller.screenWidth, 210f);
				// Scale is 133 and 90 per 1000 screen widths, so at width 1000 the background is
				// 133 by 90.
				this.controller.backgroundSprite.transform.localScale = new Vector3(133 * this.controller.screenWidth / 1000, 90 * this.controller.screenWidth / 1000, 1f);
				// The title is centered on the camera's x, 0.9 widths above it, at z 10 like the
				// other sprites, with scale 1.01 at width 1000.
				this.controller.languageSelectText = (GameObject)Object.Instantiate(Resources.Load("LanguageSelectText"), new Vector3(this.controller.GUIcamera.transform.localPosition.x, this.controller.GUIcamera.transform.localPosition.y + 0.9f * this.controller.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
				this.controller.languageSelectText.transform.localScale = new Vector3(1.01f * this.controller.screenWidth / 1000f, 1.01f * this.controller.screenWidth / 1000f, 1f);
				// launchLanguageSelect runs as its own coroutine, so the buttons and flags appear
				// without waiting on this enumerator, which then yields once and ends.
				this.controller.StartCoroutine_Auto(this.controller.launchLanguageSelect());
				return this.YieldDefault(2);
			}
		}
	}
	
	/// <summary>
	/// Shows the language select screen's buttons: the seven languages and back, each language
	/// with its flag, lit by the direct light. removeLanguageSelectResources hides and destroys
	/// the same objects. selectedOneLanguage, cleared by the load, lets one language be chosen.
	/// </summary>
	public virtual System.Collections.IEnumerator launchLanguageSelect()
	{
		// SetActiveRecursively also activates every child of each object.
		directLight.SetActiveRecursively(true);
		goBackSpriteHiRes.SetActiveRecursively(true);
		englishButton.SetActiveRecursively(true);
		japaneseButton.SetActiveRecursively(true);
		koreanButton.SetActiveRecursively(true);
		frenchButton.SetActiveRecursively(true);
		chineseButton.SetActiveRecursively(true);
		spanishButton.SetActiveRecursively(true);
		germanButton.SetActiveRecursively(true);
		// Each flag sits on its button.
		englishFlag = (GameObject)Object.Instantiate(Resources.Load("englishFlag"), englishButton.transform.position, Quaternion.Euler(0f, 0f, 0f));
		japaneseFlag = (GameObject)Object.Instantiate(Resources.Load("japaneseFlag"), japaneseButton.transform.position, Quaternion.Euler(0f, 0f, 0f));
		koreanFlag = (GameObject)Object.Instantiate(Resources.Load("koreanFlag"), koreanButton.transform.position, Quaternion.Euler(0f, 0f, 0f));
		frenchFlag = (GameObject)Object.Instantiate(Resources.Load("frenchFlag"), frenchButton.transform.position, Quaternion.Euler(0f, 0f, 0f));
		chineseFlag = (GameObject)Object.Instantiate(Resources.Load("chineseFlag"), chineseButton.transform.position, Quaternion.Euler(0f, 0f, 0f));
		spanishFlag = (GameObject)Object.Instantiate(Resources.Load("spanishFlag"), spanishButton.transform.position, Quaternion.Euler(0f, 0f, 0f));
		germanFlag = (GameObject)Object.Instantiate(Resources.Load("germanFlag"), germanButton.transform.position, Quaternion.Euler(0f, 0f, 0f));
		// All of the work above runs on the first step; this yield only lets the coroutine end on
		// the next one.
		yield return null;
	}

	/// <summary>
	/// The seven language buttons, each named after its button: the first tap sets languageIndex
	/// (0 English, 1 Japanese, 2 Korean, 3 French, 4 Chinese, 5 Spanish, 6 German, as loadGame
	/// accepts), marks a language as chosen and saves, then goes back to the intro, which labels
	/// itself in the new language.
	/// </summary>
	public virtual void english()
	{
		selectLanguage(0);
	}

	public virtual void japanese()
	{
		selectLanguage(1);
	}

	public virtual void korean()
	{
		selectLanguage(2);
	}

	public virtual void french()
	{
		selectLanguage(3);
	}

	public virtual void chinese()
	{
		selectLanguage(4);
	}

	public virtual void spanish()
	{
		selectLanguage(5);
	}

	public virtual void german()
	{
		selectLanguage(6);
	}

	/// <summary>
	/// Shared body of the seven button handlers.
	/// </summary>
	public virtual void selectLanguage(int index)
	{
		// Only the first call after loadLanguageSelectResources acts. Later taps are ignored until
		// the screen is loaded again and the flag is cleared.
		if (!selectedOneLanguage)
		{
			selectedOneLanguage = true;
			// languageIndex and languageSelected are assigned before saveGame is called.
			languageIndex = index;
			languageSelected = 1;
			saveGame();
			// Transition code 1033 is assigned before transitionManager starts. This path uses
			// StartCoroutine, where the rest of this file uses StartCoroutine_Auto.
			transitionIndex = 1033;
			StartCoroutine(transitionManager());
		}
	}
	
	/// <summary>
	/// Same pattern: each call builds a new generator and returns a fresh enumerator for it.
	/// </summary>
	public virtual System.Collections.IEnumerator removeLanguageSelectResources() { return new removeLanguageSelectResourcesGenerator(this).GetEnumerator(); }
	
	[Serializable]
	internal sealed partial class removeLanguageSelectResourcesGenerator : GenericGenerator<object>
	{
		/// <summary>
		/// The controller handed to each enumerator this generator creates.
		/// </summary>
		internal mainScreenController controller;
		
		public removeLanguageSelectResourcesGenerator(mainScreenController self_)
		{
			this.controller = self_;
		}
		
		/// <summary>
		/// A new removeLanguageSelectResourcesEnumerator is created for each enumeration.
		/// </summary>
		public override IEnumerator<object> GetEnumerator()
		{
			return new mainScreenController.removeLanguageSelectResourcesGenerator.removeLanguageSelectResourcesEnumerator(this.controller);
		}
		
		[Serializable]
		internal sealed partial class removeLanguageSelectResourcesEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			internal bool isLanguageSelect;
			
			internal mainScreenController controller;
			
			public removeLanguageSelectResourcesEnumerator(mainScreenController self_)
			{
				this.controller = self_;
			}
		}
	}
}
