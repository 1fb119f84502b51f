/*
 * Handles the main screen's options buttons for difficulty and camera angle, lays out
 * screen-dependent sprites, runs a warm-up rally, shows or hides the ad banner, and opens the pro
 * shop or quits the app. Every label and sprite placement divides offsets by resolutionFactorWidth
 * or resolutionFactorHeight, or multiplies by screenWidth, so getScreenRes must have filled those
 * fields first. Labels depend on languageIndex: 0 and 3 write words into a GUIText, while 1, 2 and
 * 4 empty that GUIText and instantiate a prefab from Resources, keeping it in difficultyText or
 * cameraAngleText. The two toggles end by applying the new value and calling saveGame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

public partial class mainScreenController : MonoBehaviour
{
	public virtual void exitApp()
	{
		// The quit runs as a coroutine so that it can wait briefly before the app closes.
		StartCoroutine(exitApp1());
	}
	
	public virtual System.Collections.IEnumerator exitApp1()
	{
		// WaitForSeconds counts scaled time, so at a timeScale of 0 the 0.3 s wait below would
		// never end; timeScale is set back to 1 first.
		Time.timeScale = (float) 1;
		yield return new WaitForSeconds((float) 0.3f);
		UnityEngine.Application.Quit();
	}
	
	/// <summary>
	/// Steps difficultyIndex through the cycle 1 → 2 → 3 → 1 and relabels the button. Any value
	/// other than 1 or 2, such as 0, goes to 1. When languageIndex is outside 0–4 the index still
	/// changes, but no label is written.
	/// </summary>
	public virtual void difficultySetting()
	{
		if (this.difficultyIndex == 1)
		{
			this.difficultyIndex = 2;
			if (this.languageIndex == 0)
			{
				// pixelOffset values are in 800 x 480 pixels and scaled by the factors: at 1600 x
				// 960, resolutionFactorWidth is 0.5 and 110 becomes 220 pixels. The x offset is
				// 110 for English, and 117 or 126 for the French words further down.
				this.messageToUser3.guiText.pixelOffset = new Vector2(110 / this.resolutionFactorWidth, 5 / this.resolutionFactorHeight);
				this.messageToUser3.guiText.text = "Med".ToString();
			}
			else
			{
				if (this.languageIndex == 1)
				{
					// The prefab label from the previous press is destroyed before a new one takes
					// its place in difficultyText. The GUIText is emptied and moved to (0, -80),
					// so only the prefab shows.
					Object.Destroy(this.difficultyText);
					this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
					this.messageToUser3.guiText.text = System.String.Empty.ToString();
					// Placed relative to the GUI camera at x + 0.65 * screenWidth and y + 0.01 *
					// screenWidth, with z = 10. At a width of 800 that is +520 and +8. The Korean
					// and Chinese prefabs use 0.61 (+488) instead.
					this.difficultyText = (GameObject) Object.Instantiate(Resources.Load("difficultyMediumTextJapanese"), new Vector3((float) (this.GUIcamera.transform.localPosition.x + 0.65 * this.screenWidth), (float) (this.GUIcamera.transform.localPosition.y + 0.01 * this.screenWidth), (float) 10), Quaternion.Euler((float) 0, (float) 0, (float) 0));
					// The scale tracks the screen width: 0.55 * 800 / 1000 = 0.44 at 800 wide, and
					// 0.88 at 1600 wide.
					this.difficultyText.transform.localScale = new Vector3((float) ((0.550000011920929 * this.screenWidth) / 1000), (float) ((0.550000011920929 * this.screenWidth) / 1000), (float) 1);
				}
				else
				{
					if (this.languageIndex == 2)
					{
						Object.Destroy(this.difficultyText);
						this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
						this.messageToUser3.guiText.text = System.String.Empty.ToString();
						this.difficultyText = (GameObject) Object.Instantiate(Resources.Load("difficultyMediumTextKorean"), new Vector3((float) (this.GUIcamera.transform.localPosition.x + 0.61 * this.screenWidth), (float) (this.GUIcamera.transform.localPosition.y + 0.01 * this.screenWidth), (float) 10), Quaternion.Euler((float) 0, (float) 0, (float) 0));
						this.difficultyText.transform.localScale = new Vector3((float) ((0.550000011920929 * this.screenWidth) / 1000), (float) ((0.550000011920929 * this.screenWidth) / 1000), (float) 1);
					}
					else
					{
						if (this.languageIndex == 3)
						{
							this.messageToUser3.guiText.pixelOffset = new Vector2(117 / this.resolutionFactorWidth, 5 / this.resolutionFactorHeight);
							this.messageToUser3.guiText.text = "Moyen".ToString();
						}
						else
						{
							if (this.languageIndex == 4)
							{
								Object.Destroy(this.difficultyText);
								this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
								this.messageToUser3.guiText.text = System.String.Empty.ToString();
								this.difficultyText = (GameObject) Object.Instantiate(Resources.Load("difficultyMediumTextChinese"), new Vector3((float) (this.GUIcamera.transform.localPosition.x + 0.61 * this.screenWidth), (float) (this.GUIcamera.transform.localPosition.y + 0.01 * this.screenWidth), (float) 10), Quaternion.Euler((float) 0, (float) 0, (float) 0));
								this.difficultyText.transform.localScale = new Vector3((float) ((0.550000011920929 * this.screenWidth) / 1000), (float) ((0.550000011920929 * this.screenWidth) / 1000), (float) 1);
							}
						}
					}
				}
			}
		}
		else
		{
			if (this.difficultyIndex == 2)
			{
				this.difficultyIndex = 3;
				if (this.languageIndex == 0)
				{
					this.messageToUser3.guiText.pixelOffset = new Vector2(110 / this.resolutionFactorWidth, 5 / this.resolutionFactorHeight);
					this.messageToUser3.guiText.text = "Hard".ToString();
				}
				else
				{
					if (this.languageIndex == 1)
					{
						Object.Destroy(this.difficultyText);
						this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
						this.messageToUser3.guiText.text = System.String.Empty.ToString();
						this.difficultyText = (GameObject) Object.Instantiate(Resources.Load("difficultyHardTextJapanese"), new Vector3((float) (this.GUIcamera.transform.localPosition.x + 0.65 * this.screenWidth), (float) (this.GUIcamera.transform.localPosition.y + 0.01 * this.screenWidth), (float) 10), Quaternion.Euler((float) 0, (float) 0, (float) 0));
						this.difficultyText.transform.localScale = new Vector3((float) ((0.550000011920929 * this.screenWidth) / 1000), (float) ((0.550000011920929 * this.screenWidth) / 1000), (float) 1);
					}
					else
					{
						if (this.languageIndex == 2)
						{
							Object.Destroy(this.difficultyText);
							this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
							this.messageToUser3.guiText.text = System.String.Empty.ToString();
							this.difficultyText = (GameObject) Object.Instantiate(Resources.Load("difficultyHardTextKorean"), new Vector3((float) (this.GUIcamera.transform.localPosition.x + 0.61 * this.screenWidth), (float) (this.GUIcamera.transform.localPosition.y + 0.01 * this.screenWidth), (float) 10), Quaternion.Euler((float) 0, (float) 0, (float) 0));
							this.difficultyText.transform.localScale = new Vector3((float) ((0.550000011920929 * this.screenWidth) / 1000), (float) ((0.550000011920929 * this.screenWidth) / 1000), (float) 1);
						}
						else
						{
							if (this.languageIndex == 3)
							{
								this.messageToUser3.guiText.pixelOffset = new Vector2(126 / this.resolutionFactorWidth, 5 / this.resolutionFactorHeight);
								this.messageToUser3.guiText.text = "Difficile".ToString();
							}
							else
							{
								if (this.languageIndex == 4)
								{
									Object.Destroy(this.difficultyText);
									this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
									this.messageToUser3.guiText.text = System.String.Empty.ToString();
									this.difficultyText = (GameObject) Object.Instantiate(Resources.Load("difficultyHardTextChinese"), new Vector3((float) (this.GUIcamera.transform.localPosition.x + 0.61 * this.screenWidth), (float) (this.GUIcamera.transform.localPosition.y + 0.01 * this.screenWidth), (float) 10), Quaternion.Euler((float) 0, (float) 0, (float) 0));
									this.difficultyText.transform.localScale = new Vector3((float) ((0.550000011920929 * this.screenWidth) / 1000), (float) ((0.550000011920929 * this.screenWidth) / 1000), (float) 1);
								}
							}
						}
					}
				}
			}
			else
			{
				// This branch catches both difficultyIndex 3 and any unexpected value, and resets
				// to 1.
				this.difficultyIndex = 1;
				if (this.languageIndex == 0)
				{
					this.messageToUser3.guiText.pixelOffset = new Vector2(110 / this.resolutionFactorWidth, 5 / this.resolutionFactorHeight);
					this.messageToUser3.guiText.text = "Easy".ToString();
				}
				else
				{
					if (this.languageIndex == 1)
					{
						Object.Destroy(this.difficultyText);
						this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
						this.messageToUser3.guiText.text = System.String.Empty.ToString();
						this.difficultyText = (GameObject) Object.Instantiate(Resources.Load("difficultyEasyTextJapanese"), new Vector3((float) (this.GUIcamera.transform.localPosition.x + 0.65 * this.screenWidth), (float) (this.GUIcamera.transform.localPosition.y + 0.01 * this.screenWidth), (float) 10), Quaternion.Euler((float) 0, (float) 0, (float) 0));
						this.difficultyText.transform.localScale = new Vector3((float) ((0.550000011920929 * this.screenWidth) / 1000), (float) ((0.550000011920929 * this.screenWidth) / 1000), (float) 1);
					}
					else
					{
						if (this.languageIndex == 2)
						{
							Object.Destroy(this.difficultyText);
							this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
							this.messageToUser3.guiText.text = System.String.Empty.ToString();
							this.difficultyText = (GameObject) Object.Instantiate(Resources.Load("difficultyEasyTextKorean"), new Vector3((float) (this.GUIcamera.transform.localPosition.x + 0.61 * this.screenWidth), (float) (this.GUIcamera.transform.localPosition.y + 0.01 * this.screenWidth), (float) 10), Quaternion.Euler((float) 0, (float) 0, (float) 0));
							this.difficultyText.transform.localScale = new Vector3((float) ((0.550000011920929 * this.screenWidth) / 1000), (float) ((0.550000011920929 * this.screenWidth) / 1000), (float) 1);
						}
						else
						{
							if (this.languageIndex == 3)
							{
								this.messageToUser3.guiText.pixelOffset = new Vector2(117 / this.resolutionFactorWidth, 5 / this.resolutionFactorHeight);
								this.messageToUser3.guiText.text = "Facile".ToString();
							}
							else
							{
								if (this.languageIndex == 4)
								{
									Object.Destroy(this.difficultyText);
									this.messageToUser3.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
									this.messageToUser3.guiText.text = System.String.Empty.ToString();
									this.difficultyText = (GameObject) Object.Instantiate(Resources.Load("difficultyEasyTextChinese"), new Vector3((float) (this.GUIcamera.transform.localPosition.x + 0.61 * this.screenWidth), (float) (this.GUIcamera.transform.localPosition.y + 0.01 * this.screenWidth), (float) 10), Quaternion.Euler((float) 0, (float) 0, (float) 0));
									this.difficultyText.transform.localScale = new Vector3((float) ((0.550000011920929 * this.screenWidth) / 1000), (float) ((0.550000011920929 * this.screenWidth) / 1000), (float) 1);
								}
							}
						}
					}
				}
			}
		}
		// getAIskills only reaches the AI while levelLaunched is set. saveGame runs after every
		// press, whichever branch was taken.
		this.getAIskills();
		this.saveGame();
	}
	
	/// <summary>
	/// Coroutine that re-reads the screen size and re-lays out the sprites only when the go-back
	/// sprite has drifted from its expected x. It yields once and ends.
	/// </summary>
	public virtual System.Collections.IEnumerator checkSizeAndPositionSprites()
	{
		// Nothing is checked while pointOn is set; the coroutine then just yields.
		if (!this.pointOn)
		{
			this.getScreenRes();
			// With float width and height, 800 x 480 gives screenAverage = 640 and
			// screenAspectFactor = 0.6 * 800 / 480 = 1.0.
			this.screenAverage = (this.screenHeight + this.screenWidth) / 2;
			this.screenAspectFactor = (float) ((0.600000023841858 * (this.screenWidth / this.screenHeight)));
			// True when the sprite is outside a ±1% band around screenAspectFactor * 1.48 *
			// screenWidth. At 800 x 480 the target is 1184, so any x below 1172.16 or above
			// 1195.84 triggers a re-layout.
			if (this.goBackSpriteHiRes.transform.localPosition.x < 0.990000009536743 * this.screenAspectFactor * 1.48000001907349 * this.screenWidth || !(this.goBackSpriteHiRes.transform.localPosition.x <= 1.00999999046326 * this.screenAspectFactor * 1.48000001907349 * this.screenWidth))
			{
				// StartCoroutine runs sizeAndPositionSprites up to its first yield at once, so the
				// go-back sprite already has its new x when it is reactivated below.
				this.StartCoroutine(this.sizeAndPositionSprites());
				// Only one sprite is turned back on: the options sprite during a level, otherwise
				// the go-back sprite. On the intro screen neither is turned on.
				if (this.levelLaunched)
				{
					this.optionsSpriteHiRes.SetActiveRecursively(true);
				}
				else
				{
					if (!this.isIntro)
					{
						this.goBackSpriteHiRes.SetActiveRecursively(true);
					}
				}
			}
		}
		yield return null;
	}
	
	/// <summary>
	/// Reads the screen size and the factors that scale the GUIText pixel offsets. The offsets are
	/// written for an 800 x 480 screen, the shape at which 0.6 * width / height is 1, so each factor
	/// is the reference size over the real one: an offset divided by it lands at the same place on
	/// any screen, and 35 / resolutionFactorAverage is a 35-pixel swipe at 800 x 480 and 70 pixels
	/// on a screen twice that size. The GUIText font follows the height: the lo-res font below 480
	/// pixels, the mid-res font below 720 and the hi-res font from there up.
	/// </summary>
	public virtual void getScreenRes()
	{
		this.screenWidth = (float) Screen.width;
		this.screenHeight = (float) Screen.height;
		// Worked example: at 1280 x 720 the width factor is 0.625, the height factor is 0.667, and
		// the average is about 0.646. The height of 720 selects fontIndex 3.
		this.resolutionFactorWidth = 800 / this.screenWidth;
		this.resolutionFactorHeight = 480 / this.screenHeight;
		this.resolutionFactorAverage = (this.resolutionFactorWidth + this.resolutionFactorHeight) / 2;
		if (this.screenHeight < 480)
		{
			this.fontIndex = 1;
		}
		else
		{
			if (this.screenHeight < 720)
			{
				this.fontIndex = 2;
			}
			else
			{
				this.fontIndex = 3;
			}
		}
	}
	
	/// <summary>
	/// Coroutine that places the sprites whose spot depends on the screen rather than on a menu:
	/// the go-back sprite sits at x = screenAspectFactor * 1.48 * screenWidth, the x that
	/// checkSizeAndPositionSprites tests to decide whether a re-layout is due. The other sprites
	/// are placed by the launch coroutine of the screen that shows them.
	/// </summary>
	public virtual System.Collections.IEnumerator sizeAndPositionSprites()
	{
		Vector3 goBackPosition = this.goBackSpriteHiRes.transform.localPosition;
		// Only x is changed; y and z keep whatever the sprite already had.
		goBackPosition.x = this.screenAspectFactor * 1.48f * this.screenWidth;
		this.goBackSpriteHiRes.transform.localPosition = goBackPosition;
		yield return null;
	}
	
	/// <summary>
	/// Shows a progress dialog and resets the match, menu and shot flags to a fresh state. It then
	/// plays one throwaway shot with a trail, a near-silent hit sound and three effect objects, and
	/// tears them down. isOptimizedYet becomes true, and the dialog closes, only after about 4
	/// seconds of scaled time in total.
	/// </summary>
	public virtual System.Collections.IEnumerator optimizeRoutine()
	{
		// This Android plugin dialog stays up until hideProgressDialog at the end of the routine.
		EtceteraAndroid.showProgressDialog("Message", "The 1st point may exhibit a drop in frame rate.");
		this.ace = false;
		this.needAutoTap = false;
		this.sendToMidCourt = false;
		this.faceOpponent = false;
		this.movingRight = false;
		this.maxServe = false;
		this.enableServeTimer = false;
		this.assistedRun = false;
		// Only the tap plane's z is zeroed; its x and y stay where they were.
		Vector3 tapPlanePosition = this.tapPlaneTransform.position;
		tapPlanePosition.z = (float) 0;
		this.tapPlaneTransform.position = tapPlanePosition;
		this.playerMovementIndex = 0;
		this.instructionsSelected = false;
		this.isInstructions = false;
		this.isInstructions2 = false;
		this.instantBeginnerSelected = false;
		this.instantIntermediateSelected = false;
		this.instantAdvancedSelected = false;
		this.playerWinsTournament = false;
		this.playerJustWon = false;
		this.announced = false;
		this.isBeginner = false;
		this.matchLaunch = false;
		this.isLet = false;
		this.modelsAreRotated = false;
		this.changingSides = false;
		this.trainingShotIn = false;
		this.trainingSuccess = false;
		this.levelLaunched = false;
		this.gameOver = false;
		this.paused = false;
		this.isSlice = false;
		this.isLob = false;
		this.isDropshot = false;
		this.challengingPlayerShot = false;
		this.challengeRequestInvoked = false;
		this.captureChallengeData = false;
		this.challengeEnabled = false;
		this.racquetPrepped = false;
		this.hasSwiped = false;
		this.tossed = false;
		this.hideGuides();
		this.playerIndex = 1;
		this.targetIndex = 1;
		this.pointOn = false;
		this.AIcolliderTransform = this.AIcolliderObject.transform;
		// The AI collider is placed at (37, 4.75, 0) and tilted 10 degrees about z.
		this.AIcolliderTransform.position = new Vector3((float) 37, 4.75f, (float) 0);
		this.AIcolliderTransform.localEulerAngles = new Vector3((float) 0, (float) 0, (float) 10);
		// Color(r, g, b) sets alpha to 1, so each of the four font materials becomes opaque white.
		this.hiResFontMaterial.color = new Color((float) 1, (float) 1, (float) 1);
		this.hiResFontMaterialJapan.color = new Color((float) 1, (float) 1, (float) 1);
		this.hiResFontMaterialKorean.color = new Color((float) 1, (float) 1, (float) 1);
		this.hiResFontMaterialChinese.color = new Color((float) 1, (float) 1, (float) 1);
		// This is the same rotation as camera preset 0 in setCameraAngle; the camera position is
		// not touched here.
		this.mainCamera.transform.localEulerAngles = new Vector3((float) 18, (float) 90, (float) 0);
		this.mainCameraAccess.backgroundColor = new Color((float) 0, (float) 0, (float) 0);
		this.goBackSpriteHiRes.SetActiveRecursively(false);
		// The spawn point is overwritten three lines below, so the ball starts its flight at (0,
		// 5, 0).
		this.tennisBall1 = (GameObject) Object.Instantiate(this.tennisBallPrefabIphone, new Vector3((float) 36, this.initialBallHeight, (float) 0), Quaternion.Euler((float) 0, (float) 0, (float) 0));
		this.tennisBall1Transform = this.tennisBall1.transform;
		this.tennisBall1Active = true;
		this.tennisBall1Transform.position = new Vector3((float) 0, (float) 5, (float) 0);
		// With isKinematic off, physics moves the ball. AddForce(500, -100, 0), in the default
		// force mode, sends it along +x and downward.
		this.tennisBall1.rigidbody.isKinematic = false;
		this.tennisBall1.rigidbody.AddForce((float) 500, (float) -100, (float) 0);
		this.ballTrail = (TrailRenderer) this.tennisBall1.GetComponent(typeof(TrailRenderer));
		this.ballTrail.time = (float) 1;
		this.ballTrail.enabled = true;
		this.audio.pitch = (float) 1;
		// At a volume of 0.01 the topspinHit clip plays almost silently. The volume is not raised
		// again within this routine.
		this.audio.volume = 0.00999999977648258f;
		this.audio.PlayOneShot((AudioClip) Resources.Load("topspinHit"));
		GameObject deleteMe1 = null;
		GameObject deleteMe2 = null;
		UnityEngine.Object deleteMe3 = null;
		// The skid mark, marker particle and fuzz are created at the origin and destroyed together
		// with the ball. deleteMe3 is typed as Object because that Instantiate result is not cast.
		deleteMe1 = (GameObject) Object.Instantiate(Resources.Load("skidMark"), new Vector3((float) 0, (float) 0, (float) 0), Quaternion.Euler((float) 0, (float) 0, (float) 0));
		deleteMe2 = (GameObject) Object.Instantiate(Resources.Load("ballMarkerParticle"), new Vector3((float) 0, (float) 0, (float) 0), Quaternion.Euler((float) 0, (float) 0, (float) 0));
		deleteMe3 = Object.Instantiate(Resources.Load("knockOffFuzz"), new Vector3((float) 0, (float) 0, (float) 0), Quaternion.Euler((float) 0, (float) 0, (float) 0));
		// Timeline: the ball is visible for 0.25 s, then hidden with its trail off for 1.75 s,
		// then destroyed at the 2 s mark. The flag and dialog follow 2 s later.
		yield return new WaitForSeconds((float) 0.25f);
		this.tennisBall1.renderer.enabled = false;
		this.ballTrail.enabled = false;
		yield return new WaitForSeconds((float) 1.75f);
		Object.Destroy(this.tennisBall1);
		Object.Destroy(deleteMe1);
		Object.Destroy(deleteMe2);
		Object.Destroy(deleteMe3);
		this.tennisBall1Active = false;
		yield return new WaitForSeconds((float) 2);
		this.isOptimizedYet = true;
		EtceteraAndroid.hideProgressDialog();
		yield return null;
	}
	
	/// <summary>
	/// Applies camera preset cameraAngleIndex: position, rotation, field of view, mainCameraOffset
	/// and the sizes of the serve and power meters. Values other than 0 and 1 leave everything as
	/// it was.
	/// </summary>
	public virtual void setCameraAngle()
	{
		// Preset 0 sits farther back and higher, at (-92.5, 27.5, 0) with an 18° tilt and FOV 17.
		// Preset 1 is closer, at (-73, 14, 0) with a 13° tilt and FOV 20.
		if (this.cameraAngleIndex == 0)
		{
			this.mainCamera.transform.localPosition = new Vector3(-92.5f, 27.5f, (float) 0);
			this.mainCamera.transform.localEulerAngles = new Vector3((float) 18, (float) 90, (float) 0);
			this.mainCameraOffset = new Vector3(-59.5f, (float) 0, (float) 0);
			this.mainCameraAccess.fieldOfView = (float) 17;
			// At a width of 800 the serve meter scale is (0.024, 0.0376) and the power meter scale
			// is 0.1016. Preset 1 below gives (0.0192, 0.03008) and 0.092, so its serve meter is
			// exactly 0.8 of this size.
			this.activeServeMeterSprite.transform.localScale = new Vector3((float) ((0.0299999993294477 * this.screenWidth) / 1000), (float) ((0.0470000021159649 * this.screenWidth) / 1000), (float) 1);
			this.activePowerMeterSprite.transform.localScale = new Vector3((float) ((0.127000001072884 * this.screenWidth) / 1000), (float) ((0.127000001072884 * this.screenWidth) / 1000), (float) 1);
		}
		if (this.cameraAngleIndex == 1)
		{
			this.mainCamera.transform.localPosition = new Vector3((float) -73, (float) 14, (float) 0);
			this.mainCamera.transform.localEulerAngles = new Vector3((float) 13, (float) 90, (float) 0);
			this.mainCameraOffset = new Vector3(-42.400001525878906f, (float) 0, (float) 0);
			this.mainCameraAccess.fieldOfView = (float) 20;
			this.activeServeMeterSprite.transform.localScale = new Vector3((float) ((0.0240000002086163 * this.screenWidth) / 1000), (float) ((0.0376000013947487 * this.screenWidth) / 1000), (float) 1);
			this.activePowerMeterSprite.transform.localScale = new Vector3((float) ((0.115000002086163 * this.screenWidth) / 1000), (float) ((0.115000002086163 * this.screenWidth) / 1000), (float) 1);
		}
	}
	
	/// <summary>
	/// Flips cameraAngleIndex between 0 and 1 and relabels the button in the current language. Any
	/// other index is left as it is and gets no label, but setCameraAngle and saveGame still run.
	/// </summary>
	public virtual void switchCameraAngle()
	{
		if (this.cameraAngleIndex == 0)
		{
			this.cameraAngleIndex = 1;
			if (this.languageIndex == 0)
			{
				this.messageToUser4.guiText.pixelOffset = new Vector2(115 / this.resolutionFactorWidth, -36 / this.resolutionFactorHeight);
				this.messageToUser4.guiText.text = "Court".ToString();
			}
			else
			{
				if (this.languageIndex == 1)
				{
					// As with the difficulty label, the old prefab is destroyed and the GUIText
					// emptied before the new prefab is stored in cameraAngleText.
					Object.Destroy(this.cameraAngleText);
					this.messageToUser4.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
					this.messageToUser4.guiText.text = System.String.Empty.ToString();
					// Placed at x + 0.75 * screenWidth and y - 0.255 * screenWidth from the GUI
					// camera, e.g. +600 and -204 at a width of 800. The Japanese "above" label
					// uses 0.71, and the Korean and Chinese labels use 0.61.
					this.cameraAngleText = (GameObject) Object.Instantiate(Resources.Load("cameraAngleCourtTextJapanese"), new Vector3((float) (this.GUIcamera.transform.localPosition.x + 0.75 * this.screenWidth), (float) (this.GUIcamera.transform.localPosition.y - 0.255 * this.screenWidth), (float) 10), Quaternion.Euler((float) 0, (float) 0, (float) 0));
					this.cameraAngleText.transform.localScale = new Vector3((float) ((0.550000011920929 * this.screenWidth) / 1000), (float) ((0.550000011920929 * this.screenWidth) / 1000), (float) 1);
				}
				else
				{
					if (this.languageIndex == 2)
					{
						Object.Destroy(this.cameraAngleText);
						this.messageToUser4.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
						this.messageToUser4.guiText.text = System.String.Empty.ToString();
						this.cameraAngleText = (GameObject) Object.Instantiate(Resources.Load("cameraAngleCourtTextKorean"), new Vector3((float) (this.GUIcamera.transform.localPosition.x + 0.61 * this.screenWidth), (float) (this.GUIcamera.transform.localPosition.y - 0.255 * this.screenWidth), (float) 10), Quaternion.Euler((float) 0, (float) 0, (float) 0));
						this.cameraAngleText.transform.localScale = new Vector3((float) ((0.550000011920929 * this.screenWidth) / 1000), (float) ((0.550000011920929 * this.screenWidth) / 1000), (float) 1);
					}
					else
					{
						if (this.languageIndex == 3)
						{
							this.messageToUser4.guiText.pixelOffset = new Vector2(115 / this.resolutionFactorWidth, -36 / this.resolutionFactorHeight);
							this.messageToUser4.guiText.text = "court".ToString();
						}
						else
						{
							if (this.languageIndex == 4)
							{
								Object.Destroy(this.cameraAngleText);
								this.messageToUser4.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
								this.messageToUser4.guiText.text = System.String.Empty.ToString();
								this.cameraAngleText = (GameObject) Object.Instantiate(Resources.Load("cameraAngleCourtTextChinese"), new Vector3((float) (this.GUIcamera.transform.localPosition.x + 0.61 * this.screenWidth), (float) (this.GUIcamera.transform.localPosition.y - 0.255 * this.screenWidth), (float) 10), Quaternion.Euler((float) 0, (float) 0, (float) 0));
								this.cameraAngleText.transform.localScale = new Vector3((float) ((0.550000011920929 * this.screenWidth) / 1000), (float) ((0.550000011920929 * this.screenWidth) / 1000), (float) 1);
							}
						}
					}
				}
			}
		}
		else
		{
			if (this.cameraAngleIndex == 1)
			{
				this.cameraAngleIndex = 0;
				if (this.languageIndex == 0)
				{
					this.messageToUser4.guiText.pixelOffset = new Vector2(115 / this.resolutionFactorWidth, -36 / this.resolutionFactorHeight);
					this.messageToUser4.guiText.text = "Above".ToString();
				}
				else
				{
					if (this.languageIndex == 1)
					{
						Object.Destroy(this.cameraAngleText);
						this.messageToUser4.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
						this.messageToUser4.guiText.text = System.String.Empty.ToString();
						this.cameraAngleText = (GameObject) Object.Instantiate(Resources.Load("cameraAngleAboveTextJapanese"), new Vector3((float) (this.GUIcamera.transform.localPosition.x + 0.709999978542328 * this.screenWidth), (float) (this.GUIcamera.transform.localPosition.y - 0.255 * this.screenWidth), (float) 10), Quaternion.Euler((float) 0, (float) 0, (float) 0));
						this.cameraAngleText.transform.localScale = new Vector3((float) ((0.550000011920929 * this.screenWidth) / 1000), (float) ((0.550000011920929 * this.screenWidth) / 1000), (float) 1);
					}
					else
					{
						if (this.languageIndex == 2)
						{
							Object.Destroy(this.cameraAngleText);
							this.messageToUser4.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
							this.messageToUser4.guiText.text = System.String.Empty.ToString();
							this.cameraAngleText = (GameObject) Object.Instantiate(Resources.Load("cameraAngleAboveTextKorean"), new Vector3((float) (this.GUIcamera.transform.localPosition.x + 0.61 * this.screenWidth), (float) (this.GUIcamera.transform.localPosition.y - 0.255 * this.screenWidth), (float) 10), Quaternion.Euler((float) 0, (float) 0, (float) 0));
							this.cameraAngleText.transform.localScale = new Vector3((float) ((0.550000011920929 * this.screenWidth) / 1000), (float) ((0.550000011920929 * this.screenWidth) / 1000), (float) 1);
						}
						else
						{
							if (this.languageIndex == 3)
							{
								this.messageToUser4.guiText.pixelOffset = new Vector2(135 / this.resolutionFactorWidth, -36 / this.resolutionFactorHeight);
								this.messageToUser4.guiText.text = "Au-dessus".ToString();
							}
							else
							{
								if (this.languageIndex == 4)
								{
									Object.Destroy(this.cameraAngleText);
									this.messageToUser4.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -80 / this.resolutionFactorHeight);
									this.messageToUser4.guiText.text = System.String.Empty.ToString();
									this.cameraAngleText = (GameObject) Object.Instantiate(Resources.Load("cameraAngleAboveTextChinese"), new Vector3((float) (this.GUIcamera.transform.localPosition.x + 0.61 * this.screenWidth), (float) (this.GUIcamera.transform.localPosition.y - 0.255 * this.screenWidth), (float) 10), Quaternion.Euler((float) 0, (float) 0, (float) 0));
									this.cameraAngleText.transform.localScale = new Vector3((float) ((0.550000011920929 * this.screenWidth) / 1000), (float) ((0.550000011920929 * this.screenWidth) / 1000), (float) 1);
								}
							}
						}
					}
				}
			}
		}
		// setCameraAngle must run after the index flips, so the camera and meters match the label
		// just shown.
		this.setCameraAngle();
		this.saveGame();
	}
	
	/// <summary>
	/// Creates, refreshes and shows a 320 x 50 banner at the bottom centre of the screen. This
	/// happens only in the ad-supported game with ads enabled.
	/// </summary>
	public virtual void bringInAd()
	{
		if (!this.isFullGame && this.adsEnabled)
		{
			float screenDensity = 0;
			screenDensity = (float) AdMobAndroid.getScreenDensity();
			// Sizes are scaled by the screen density. At a width of 1280, a height of 720 and a
			// density of 2, the banner is 640 pixels wide, with its left edge at 640 - 320 = 320
			// and its top at 720 - 100 = 620. Screen.width / 2 is integer division, so an odd
			// width loses half a pixel.
			AdMobAndroid.createBanner(AdMobAndroidAd.phone320x50, (float) (UnityEngine.Screen.width / 2 - 160 * screenDensity), (float) (UnityEngine.Screen.height - 50 * screenDensity));
			AdMobAndroid.refreshAd();
			// hideBanner(false) shows the banner; hideAd passes true to hide it under the same
			// gate.
			AdMobAndroid.hideBanner(false);
		}
	}
	
	public virtual void hideAd()
	{
		if (!this.isFullGame && this.adsEnabled)
		{
			AdMobAndroid.hideBanner(true);
		}
	}
	
	/// <summary>
	/// Starts the transition to the pro shop from the intro, instant-play or career screen, or
	/// leaves a test rally for the shop.
	/// </summary>
	public virtual void openProShop()
	{
		if (!this.isTestRally)
		{
			// The request is ignored while any other menu selection, or proShopSelected itself, is
			// already set. A second press during a running transition therefore does nothing.
			if (!this.instantPlaySelected && !this.careerSelected && !this.optionsScreenSelected && !this.languageSelectSelected && !this.instantBeginnerSelected && !this.exitSelected && !this.proShopSelected)
			{
				// transitionIndex picks the transition that transitionManager plays: 1026 from the
				// intro, 1028 from instant play, 1030 from career.
				if (this.isIntro)
				{
					this.transitionIndex = 1026;
				}
				else
				{
					if (this.isInstantPlay)
					{
						this.transitionIndex = 1028;
					}
					else
					{
						if (this.isCareer)
						{
							this.transitionIndex = 1030;
						}
					}
				}
				// Both flags are set before transitionManager starts, so the coroutine sees the
				// shop as the target from its first step.
				this.proShopSelected = true;
				this.isProShop = true;
				this.StartCoroutine(this.transitionManager());
			}
		}
		else
		{
			if (this.isTestRally)
			{
				if (this.gamePaused)
				{
					// unpauseGame runs up to its first yield before goBack is called. The shop
					// flags are then set so that goBack can tell the shop was requested.
					this.StartCoroutine(this.unpauseGame());
				}
				this.proShopSelected = true;
				this.isProShop = true;
				this.goBack();
			}
		}
	}
	
	/// <summary>
	/// Puts a new difficulty into the AI at once: the opponent's skills are worked out from
	/// aiIndex and difficultyIndex by getAIaccuracy, as at the start of a match. Away from a match
	/// there is no opponent yet, and the next match start reads the saved difficulty.
	/// </summary>
	public virtual void getAIskills()
	{
		if (this.levelLaunched)
		{
			this.getAIaccuracy();
		}
	}
}
