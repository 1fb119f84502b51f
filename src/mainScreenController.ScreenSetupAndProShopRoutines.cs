/*
 * Holds the coroutines the main screen controller runs to re-check sprite layout, to launch and
 * clear a one-off ball, and to open and close the pro shop. Each routine is a generator class
 * whose GetEnumerator gives a new enumerator the controller, and the shown MoveNext methods run
 * the body on the first call and resume from later states after each yield. They all read and
 * write the controller's fields directly, so the screen size fields must be set before the layout
 * math uses them. Loading the pro shop ends by starting launchProShop, and removing it destroys
 * the objects that loading created before starting transitionManagerHandoff.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
using Object = UnityEngine.Object;

public partial class mainScreenController : MonoBehaviour {
	/// <summary>
	/// Wraps the layout check as a coroutine; each GetEnumerator call starts a new pass with its
	/// own state.
	/// </summary>
	[Serializable]
	internal sealed class checkSizeAndPositionSpritesGenerator : GenericGenerator<object> {
		internal mainScreenController self;

		public checkSizeAndPositionSpritesGenerator(mainScreenController self_) {
			self = self_;
		}

		public override IEnumerator<object> GetEnumerator() {
			return new checkSizeAndPositionSpritesEnumerator(self);
		}

		[Serializable]
		internal sealed class checkSizeAndPositionSpritesEnumerator : GenericGeneratorEnumerator<object>, IEnumerator {
			internal mainScreenController self;

			public checkSizeAndPositionSpritesEnumerator(mainScreenController self_) {
				self = self_;
			}

			/// <summary>
			/// The first call runs the check and yields once with a default value. The next call
			/// moves to state 1 and returns false, and any later call also returns false, so one
			/// pass ends after a single yield.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
				case 1:
					return false;
				case 2:
					YieldDefault(1);
					return false;
				}
				// Layout is checked only while pointOn is false.
				if (!self.pointOn) {
					self.getScreenRes();
					// screenAverage is the mean of height and width. screenAspectFactor scales
					// with width over height, so 960 by 480 gives 0.6 × 2 = 1.2.
					self.screenAverage = (self.screenHeight + self.screenWidth )/ 2f;
					self.screenAspectFactor = 0.6f * (self.screenWidth/ self.screenHeight);
					// The target x is screenAspectFactor × 1.48 × screenWidth, and a re-layout
					// starts when the back sprite lies outside 99 to 101 percent of it. With the
					// 960 by 480 example the target is 1704.96, so an x below 1687.91 or above
					// 1722.01 triggers it. The negated comparison also triggers when x is NaN.
					if (self.goBackSpriteHiRes.transform.localPosition.x < 0.99f * self.screenAspectFactor * 1.48f * self.screenWidth || !(self.goBackSpriteHiRes.transform.localPosition.x <= 1.01f * self.screenAspectFactor * 1.48f * self.screenWidth))
					{
						self.StartCoroutine_Auto(
							self.sizeAndPositionSprites()
						);
						// After a re-layout at most one navigation sprite is switched on: options
						// when a level is launched, otherwise back when not in the intro, and
						// neither during the intro.
						if (self.levelLaunched)
						{
							self.optionsSpriteHiRes.SetActiveRecursively(true);
						}
						else if (!self.isIntro)
						{
							self.goBackSpriteHiRes.SetActiveRecursively(true);
						}
					}
				}
				return YieldDefault(2);
			}
		}
	}

	/// <summary>
	/// Wraps the ball launch and cleanup as a coroutine that yields WaitForSeconds values.
	/// </summary>
	[Serializable]
	internal sealed class optimizeRoutineGenerator : GenericGenerator<WaitForSeconds> {
		internal mainScreenController self;

		public optimizeRoutineGenerator(mainScreenController self_) {
			self = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator() {
			return new optimizeRoutineEnumerator(self);
		}

		[Serializable]
		internal sealed class optimizeRoutineEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			/// <summary>
			/// These fields keep references across yields, so later states can hide or destroy
			/// objects made on the first call.
			/// </summary>
			internal bool optimizing;

			internal bool resetFlag;

			internal GameObject skidMark;

			internal GameObject ballMarker;

			internal GameObject extraEffect;

			internal Object knockOffFuzz;

			internal int tapPlaneDepth;

			internal Vector3 tapPlanePosition;

			internal mainScreenController self;

			public optimizeRoutineEnumerator(mainScreenController self_) {
				self = self_;
			}

			/// <summary>
			/// The first call sets up and waits 0.25 s. State 2 hides the ball and waits 1.75 s.
			/// State 3 destroys it and its effects and waits 2 s. State 4 closes the dialog and
			/// yields once, and state 5 ends the routine, about 4 s in all.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
				case 1:
					return false;
				case 2:
					// The ball and its trail are hidden 1.75 s before the objects are destroyed.
					self.tennisBall1.renderer.enabled = false;
					((Renderer)self.ballTrail).enabled = false;
					return Yield(3, new WaitForSeconds(1.75f));
				case 3:
					Object.Destroy(self.tennisBall1);
					Object.Destroy(skidMark);
					Object.Destroy(ballMarker);
					Object.Destroy(extraEffect);
					// tennisBall1Active is cleared in the same step as the destroy, so the flag
					// matches the object.
					self.tennisBall1Active = false;
					return Yield(4, new WaitForSeconds(2f));
				case 4:
					optimizing = false;
					// isOptimizedYet is set only after the full wait, in the same step that clears
					// optimizing.
					self.isOptimizedYet = true;
					EtceteraAndroid.hideProgressDialog();
					return YieldDefault(5);
				case 5:
					YieldDefault(1);
					return false;
				}
				// The progress dialog stays up until state 4 hides it.
				EtceteraAndroid.showProgressDialog("Message", "The 1st point may exhibit a drop in frame rate.");
				optimizing = true;
				// Clears the match, menu, challenge and shot flags on the controller before the
				// ball is created.
				self.ace = false;
				self.needAutoTap = false;
				self.sendToMidCourt = false;
				self.faceOpponent = false;
				self.movingRight = false;
				self.maxServe = false;
				self.enableServeTimer = false;
				resetFlag = false;
				self.assistedRun = false;
				// The tap plane's position is copied, its z is set to 0, and the copy is assigned
				// back, because position is a struct value and can't be edited in place.
				tapPlaneDepth = 0;
				tapPlanePosition = self.tapPlaneTransform.position;
				tapPlanePosition.z = tapPlaneDepth;
				self.tapPlaneTransform.position = tapPlanePosition;
				self.playerMovementIndex = 0;
				self.instructionsSelected = false;
				self.isInstructions = false;
				self.isInstructions2 = false;
				self.instantBeginnerSelected = false;
				self.instantIntermediateSelected = false;
				self.instantAdvancedSelected = false;
				self.playerWinsTournament = false;
				self.playerJustWon = false;
				self.announced = false;
				self.isBeginner = false;
				self.matchLaunch = false;
				self.isLet = false;
				self.modelsAreRotated = false;
				self.changingSides = false;
				self.trainingShotIn = false;
				self.trainingSuccess = false;
				self.levelLaunched = false;
				self.gameOver = false;
				self.paused = false;
				self.isSlice = false;
				self.isLob = false;
				self.isDropshot = false;
				self.challengingPlayerShot = false;
				self.challengeRequestInvoked = false;
				self.captureChallengeData = false;
				self.challengeEnabled = false;
				self.racquetPrepped = false;
				self.hasSwiped = false;
				self.tossed = false;
				self.hideGuides();
				// pointOn goes back to false here, which lets checkSizeAndPositionSprites lay out
				// sprites again.
				self.playerIndex = 1;
				self.targetIndex = 1;
				self.pointOn = false;
				// The AI collider is placed at x 37 and height 4.75 and tilted 10 degrees about z.
				self.AIcolliderTransform = self.AIcolliderObject.transform;
				self.AIcolliderTransform.position = new Vector3(37f, 4.75f, 0f);
				self.AIcolliderTransform.localEulerAngles = new Vector3(0f, 0f, 10f);
				self.hiResFontMaterial.color = new Color(1f, 1f, 1f);
				self.hiResFontMaterialJapan.color = new Color(1f, 1f, 1f);
				self.hiResFontMaterialKorean.color = new Color(1f, 1f, 1f);
				self.hiResFontMaterialChinese.color = new Color(1f, 1f, 1f);
				self.mainCamera.transform.localEulerAngles = new Vector3(18f, 90f, 0f);
				self.mainCameraAccess.backgroundColor = new Color(0f, 0f, 0f);
				self.goBackSpriteHiRes.SetActiveRecursively(false);
				// The ball is created at x 36 and initialBallHeight, then moved at once to (0, 5,
				// 0). It is then made non-kinematic and pushed with a force of 500 along x and
				// -100 along y.
				self.tennisBall1 = (GameObject) Object.Instantiate(self.tennisBallPrefabIphone, new Vector3(36f, self.initialBallHeight, 0f), Quaternion.Euler(0f, 0f, 0f));
				self.tennisBall1Transform = self.tennisBall1.transform;
				self.tennisBall1Active = true;
				self.tennisBall1Transform.position = new Vector3(0f, 5f, 0f);
				self.tennisBall1.rigidbody.isKinematic = false;
				self.tennisBall1.rigidbody.AddForce(500f, -100f, 0f);
				// ballTrail is taken from the new ball's TrailRenderer, so state 2 hides this
				// ball's trail.
				self.ballTrail = (TrailRenderer) self.tennisBall1.GetComponent(typeof(TrailRenderer));
				self.ballTrail.time = 1f;
				((Renderer)self.ballTrail).enabled = true;
				((Component)self).audio.pitch = (1f);
				((Component)self).audio.volume = (0.01f);
				((Component)self).audio.PlayOneShot((AudioClip)UnityEngine.Resources.Load("topspinHit"));
				// skidMark and ballMarker are spawned at the origin with no rotation and destroyed
				// in state 3.
				skidMark = null;
				ballMarker = null;
				extraEffect = null;
				skidMark = (GameObject) Object.Instantiate(UnityEngine.Resources.Load("skidMark"), new Vector3(0f, 0f, 0f), Quaternion.Euler(0f, 0f, 0f));
				ballMarker = (GameObject) Object.Instantiate(UnityEngine.Resources.Load("ballMarkerParticle"), new Vector3(0f, 0f, 0f), Quaternion.Euler(0f, 0f, 0f));
				knockOffFuzz = Object.Instantiate(UnityEngine.Resources.Load("knockOffFuzz"), new Vector3(0f, 0f, 0f), Quaternion.Euler(0f, 0f, 0f));
				return Yield(2, new WaitForSeconds(0.25f));
			}
		}
	}

	/// <summary>
	/// Wraps building the pro shop screen as a coroutine.
	/// </summary>
	[Serializable]
	internal sealed class loadProShopResourcesGenerator : GenericGenerator<object> {
		internal mainScreenController self;

		public loadProShopResourcesGenerator(mainScreenController self_) {
			self = self_;
		}

		public override IEnumerator<object> GetEnumerator() {
			return new loadProShopResourcesEnumerator(self);
		}

		[Serializable]
		internal sealed class loadProShopResourcesEnumerator : GenericGeneratorEnumerator<object>, IEnumerator {
			internal mainScreenController self;

			public loadProShopResourcesEnumerator(mainScreenController self_) {
				self = self_;
			}

			/// <summary>
			/// The first call builds the shop, starts launchProShop and yields once, and the
			/// following call ends the routine.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
				case 1:
					return false;
				case 2:
					YieldDefault(1);
					return false;
				}
				// Old shop text is cleared before the font colours are set. For each of the four
				// font sets the primary material becomes white and the secondary one becomes dark
				// blue (0, 0.149, 0.345).
				self.clearProShopSpriteText();
				self.hiResFontMaterial.color = new Color(1f, 1f, 1f);
				self.hiResFontMaterial2.color = new Color(0f, 0.149f, 0.345f);
				self.hiResFontMaterialJapan.color = new Color(1f, 1f, 1f);
				self.hiResFontMaterialJapan2.color = new Color(0f, 0.149f, 0.345f);
				self.hiResFontMaterialKorean.color = new Color(1f, 1f, 1f);
				self.hiResFontMaterialKorean2.color = new Color(0f, 0.149f, 0.345f);
				self.hiResFontMaterialChinese.color = new Color(1f, 1f, 1f);
				self.hiResFontMaterialChinese2.color = new Color(0f, 0.149f, 0.345f);
				self.clearText();
				// The background's x is screenAspectFactor × -1.1 × screenWidth, and it sits at z
				// 210 behind the text at z 10. A factor of 1.2 and a width of 960 give x ≈
				// -1267.2. Its position is assigned again right after it is created.
				self.backgroundSprite = (GameObject) Object.Instantiate(UnityEngine.Resources.Load("blueGradientBackground"), new Vector3(self.screenAspectFactor * -1.1f * self.screenWidth, self.GUIcamera.transform.localPosition.y + 1.75f * self.screenWidth, 210f), Quaternion.Euler(0f, 0f, 0f));
				self.backgroundSprite.transform.position = new Vector3(self.screenAspectFactor * -1.1f * self.screenWidth, self.GUIcamera.transform.localPosition.y + 1.75f * self.screenWidth, 210f);
				// Scale grows with width over 1000, so a width of 960 gives about 127.7 by 86.4.
				self.backgroundSprite.transform.localScale = new Vector3(133 * self.screenWidth/ 1000f, 90 * self.screenWidth/ 1000f, 1f);
				// languageIndex 0 to 4 picks the title prefab. Indices 0 and 3 place it 0.9 ×
				// width above the camera at scale 1.2, and the rest use 0.85 and 1.1. Any other
				// value creates no title and leaves proShopText as it was.
				if (self.languageIndex == 0)
				{
					self.proShopText = (GameObject) Object.Instantiate(UnityEngine.Resources.Load("proShopText"), new Vector3(self.GUIcamera.transform.localPosition.x, self.GUIcamera.transform.localPosition.y + 0.9f * self.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
					self.proShopText.transform.localScale = new Vector3(1.2f * self.screenWidth / 1000f, 1.2f * self.screenWidth / 1000f, 1f);
				}
				else if (self.languageIndex == 1)
				{
					self.proShopText = (GameObject) Object.Instantiate(UnityEngine.Resources.Load("proShopTextJapanese"), new Vector3(self.GUIcamera.transform.localPosition.x, self.GUIcamera.transform.localPosition.y + 0.85f * self.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
					self.proShopText.transform.localScale = new Vector3(1.1f * self.screenWidth/ 1000f, 1.1f * self.screenWidth / 1000f, 1f);
				}
				else if (self.languageIndex == 2)
				{
					self.proShopText = (GameObject) Object.Instantiate(UnityEngine.Resources.Load("proShopTextKorean"), new Vector3(self.GUIcamera.transform.localPosition.x, self.GUIcamera.transform.localPosition.y + 0.85f * self.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
					self.proShopText.transform.localScale = new Vector3(1.1f * self.screenWidth / 1000f, 1.1f * self.screenWidth / 1000f, 1f);
				}
				else if (self.languageIndex == 3)
				{
					self.proShopText = (GameObject) Object.Instantiate(UnityEngine.Resources.Load("proShopTextFrench"), new Vector3(self.GUIcamera.transform.localPosition.x, self.GUIcamera.transform.localPosition.y + 0.9f * self.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
					self.proShopText.transform.localScale = new Vector3(1.2f * self.screenWidth / 1000f, 1.2f * self.screenWidth / 1000f, 1f);
				}
				else if (self.languageIndex == 4)
				{
					self.proShopText = (GameObject) Object.Instantiate(UnityEngine.Resources.Load("proShopTextChinese"), new Vector3(self.GUIcamera.transform.localPosition.x, self.GUIcamera.transform.localPosition.y + 0.85f * self.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
					self.proShopText.transform.localScale = new Vector3(1.1f * self.screenWidth / 1000f, 1.1f * self.screenWidth / 1000f, 1f);
				}

				// The two ads mirror each other at ±1.151 × screenAspectFactor × screenWidth from
				// the camera's x. Both sit 0.25 × width above it at scale 1.1 per 1000 of width.
				self.careerAd = (GameObject) Object.Instantiate(UnityEngine.Resources.Load("careerAdSprite"),new Vector3(self.GUIcamera.transform.localPosition.x + self.screenAspectFactor*-1.151f*self.screenWidth, self.GUIcamera.transform.localPosition.y + 0.25f * self.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
				self.careerAd.transform.localScale =new Vector3(1.1f * self.screenWidth / 1000f, 1.1f * self.screenWidth / 1000f, 1f);
				self.replayAd = (GameObject) Object.Instantiate(UnityEngine.Resources.Load("replayAdSprite"), new Vector3(self.GUIcamera.transform.localPosition.x + self.screenAspectFactor * 1.151f * self.screenWidth, self.GUIcamera.transform.localPosition.y + 0.25f * self.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
				self.replayAd.transform.localScale = new Vector3(1.1f * self.screenWidth / 1000f, 1.1f * self.screenWidth / 1000f, 1f);

				// The back sprite is shown before launchProShop starts.
				self.goBackSpriteHiRes.SetActiveRecursively(true);
				self.StartCoroutine_Auto(
					self.launchProShop()
				);
				return YieldDefault(2);
			}
		}
	}

	/// <summary>
	/// Wraps tearing down the pro shop screen as a coroutine.
	/// </summary>
	[Serializable]
	internal sealed class removeProShopResourcesGenerator : GenericGenerator<object> {
		internal mainScreenController self;

		public removeProShopResourcesGenerator(mainScreenController self_) {
			self = self_;
		}

		public override IEnumerator<object> GetEnumerator() {
			return new removeProShopResourcesEnumerator(self);
		}

		[Serializable]
		internal sealed class removeProShopResourcesEnumerator : GenericGeneratorEnumerator<object>, IEnumerator {
			internal mainScreenController self;

			public removeProShopResourcesEnumerator(mainScreenController self_) {
				self = self_;
			}

			/// <summary>
			/// The first call tears down the shop, starts transitionManagerHandoff and yields once,
			/// and the next call ends the routine.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
				case 1:
					return false;
				case 2:
					YieldDefault(1);
					return false;
				}
				// The shared text box's line spacing is set back to 0.65.
				self.textBoxText.guiText. lineSpacing = 0.65f;
				self.proShopSelected = false;
				self.isProShop = false;
				self.clearText();
				self.goBackSpriteHiRes.SetActiveRecursively(false);
				self.buyNowButton.SetActiveRecursively(false);
				self.restorePurchasesButton.SetActiveRecursively(false);
				self.clearProShopSpriteText();
				// Each shop object is destroyed through its field, including the feature, settings
				// and purchase status texts, but the fields themselves are not cleared.
				Object.Destroy(self.backgroundSprite);
				Object.Destroy(self.proShopText);
				Object.Destroy(self.careerAd);
				Object.Destroy(self.replayAd);
				Object.Destroy(self.featuresText);
				Object.Destroy(self.featuresTextB);
				Object.Destroy(self.featuresTextC);
				Object.Destroy(self.featuresTextD);
				Object.Destroy(self.featuresTextE);
				Object.Destroy(self.featuresTextF);
				Object.Destroy(self.featuresTextG);
				Object.Destroy(self.purchasedAlreadyText);
				Object.Destroy(self.settingsText);
				Object.Destroy(self.settingsTextB);
				Object.Destroy(self.settingsTextC);
				Object.Destroy(self.settingsTextD);
				Object.Destroy(self.restoringText);
				Object.Destroy(self.purchasingText);
				Object.Destroy(self.havePurchasedAlreadyText);
				Object.Destroy(self.havePurchasedAlreadyTextB);
				Object.Destroy(self.loadingProductText);
				Object.Destroy(self.cancellingPurchaseText);
				Object.Destroy(self.purchaseFailedText);
				Object.Destroy(self.unableToLoadText);
				Object.Destroy(self.unableToLoadTextB);
				Object.Destroy(self.unableToLoadTextC);
				Object.Destroy(self.restoreFailedText);
				// Unused assets are unloaded after all the destroy calls, so the shop resources
				// loaded earlier can be released.
				UnityEngine.Resources.UnloadUnusedAssets();
				// The handoff starts only after the teardown above.
				self.StartCoroutine_Auto(
					self.transitionManagerHandoff()
				);
				return YieldDefault(2);
			}
		}
	}

	[Serializable]
	internal sealed partial class launchProShopGenerator : GenericGenerator<WaitForSeconds> {
		/// <summary>
		/// The controller is stored as controller rather than self, and the same reference is given
		/// to each enumerator.
		/// </summary>
		internal mainScreenController controller;

		public launchProShopGenerator(mainScreenController self_) {
			controller = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator() {
			return new launchProShopEnumerator(controller);
		}

		[Serializable]
		internal sealed partial class launchProShopEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			internal mainScreenController controller;

			public launchProShopEnumerator(mainScreenController self_) {
				controller = self_;
			}
		}
	}
}
