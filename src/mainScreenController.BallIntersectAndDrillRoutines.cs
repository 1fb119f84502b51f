/*
 * Coroutine state machines on mainScreenController, built on Boo.Lang generator classes. Each
 * generator stores the controller and hands out a fresh enumerator. Each MoveNext call advances
 * through numbered states, and all game state lives in the controller's fields. One routine ends a
 * power training drill: it saves, plays sounds, shows a localized level-up banner and later calls
 * trainingNoFunction. ballIntersect waits two frames, then finds where the ball's flight line in
 * the x–z plane crosses the tap plane's x. It uses that z, the ball marker, the ball's velocity
 * and the player's position to move the tap plane and mirror it into courtTapLocation.
 */
using System;
using UnityEngine;

using System.Collections;

using System.Collections.Generic;

public partial class mainScreenController : MonoBehaviour
{
	internal sealed partial class powerTrainingSuccessGenerator : global::Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal sealed partial class powerTrainingSuccessEnumerator : global::Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, global::System.Collections.IEnumerator
		{
			/// <summary>
			/// Every flag, text object and audio call in this routine goes through this controller
			/// reference.
			/// </summary>
			internal global::mainScreenController controller;

			/// <summary>
			/// Runs in three steps. The default state ends the drill, shows the banner and waits 1
			/// s. State 2 plays a cheer and waits 2 s. State 3 calls trainingNoFunction and stops.
			/// State 1 is the finished state and returns false.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				default:
					controller.optionsSpriteHiRes.SetActiveRecursively(false);
					// These flags stop play at once: game over, no point in progress, speed timer,
					// countdown and ball machine off, and the named checkPins invocation
					// cancelled.
					controller.gameOver = true;
					controller.CancelInvoke("checkPins");
					controller.pointOn = false;
					controller.pointEnded = true;
					controller.speedTimerEnabled = false;
					controller.countdownToStart = false;
					controller.ballMachineEnabled = false;
					controller.trainingSuccess = true;
					// Set before saveGame is called, so the new skill value is in place when the
					// game is saved.
					controller.playerPowerSkill = 1;
					controller.saveGame();
					// Pitch and volume are set on the shared AudioSource before each one-shot.
					// Each clip is loaded from Resources by name when played.
					controller.audio.pitch = 1.1f;
					controller.audio.volume = 0.9f;
					controller.audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
					// Removes the training and level-up text objects; for languages 1, 2 and 4,
					// levelUpText is created again below.
					global::UnityEngine.Object.Destroy(controller.tapTheCourtText);
					global::UnityEngine.Object.Destroy(controller.levelUpText);
					global::UnityEngine.Object.Destroy(controller.trainingTipText);
					global::UnityEngine.Object.Destroy(controller.trainingTipTextB);
					global::UnityEngine.Object.Destroy(controller.swipeAtPinsText);
					global::UnityEngine.Object.Destroy(controller.curvedSwipeText);
					global::UnityEngine.Object.Destroy(controller.serveTrainingText);
					global::UnityEngine.Object.Destroy(controller.keepBallInText);
					controller.clearText();
					// Picks the banner by languageIndex. Indexes 0 and 3 write the text into
					// messageToUser. Indexes 1, 2 and 4 blank that text and instantiate a prefab
					// banner instead. Any other index sets no banner.
					if (controller.languageIndex == 0)
					{
						// Integer 0 divided by a float is 0, so only the vertical offset of 100 is
						// scaled; a height factor of 2 gives an offset of (0, 50).
						controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
						controller.messageToUser.guiText.text = "Level Up!".ToString();
					}
					else if (controller.languageIndex == 1)
					{
						controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
						controller.messageToUser.guiText.text = string.Empty.ToString();
						// Places the prefab in front of the GUI camera at depth 10. It sits left
						// by 1% of screen width times the aspect factor and up by 0.8 screen
						// widths.
						controller.levelUpText = (GameObject)global::UnityEngine.Object.Instantiate(Resources.Load("levelUpTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.01f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.8f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
						// Scale follows screen width: at width 1000 this banner is 0.45 on x and
						// y. The Korean and Chinese banners use 0.6 and 0.65.
						controller.levelUpText.transform.localScale = new Vector3(0.45f * controller.screenWidth / 1000, 0.45f * controller.screenWidth / 1000, 1);
					}
					else if (controller.languageIndex == 2)
					{
						controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
						controller.messageToUser.guiText.text = string.Empty.ToString();
						controller.levelUpText = (GameObject)global::UnityEngine.Object.Instantiate(Resources.Load("levelUpTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.01f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.8f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
						controller.levelUpText.transform.localScale = new Vector3(0.6f * controller.screenWidth / 1000, 0.6f * controller.screenWidth / 1000, 1);
					}
					else if (controller.languageIndex == 3)
					{
						controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
						controller.messageToUser.guiText.text = "Passez au niveau superieur!".ToString();
					}
					else if (controller.languageIndex == 4)
					{
						controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
						controller.messageToUser.guiText.text = string.Empty.ToString();
						controller.levelUpText = (GameObject)global::UnityEngine.Object.Instantiate(Resources.Load("levelUpTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.01f * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.8f * controller.screenWidth, 10), Quaternion.Euler(0, 0, 0));
						controller.levelUpText.transform.localScale = new Vector3(0.65f * controller.screenWidth / 1000, 0.65f * controller.screenWidth / 1000, 1);
					}
					controller.speedTimerEnabled = false;
					// Restarts the level-up animation state from time 0 at 0.8 speed, then blends
					// the character into rallying_1 over 0.4 s.
					controller.playerLevelUp.layer = 2;
					controller.playerLevelUp.speed = 0.8f;
					controller.playerLevelUp.time = 0;
					controller.animationTarget.CrossFade("rallying_1", 0.4f, PlayMode.StopSameLayer);
					// Hands Unity a 1 s wait and sets state 2, which runs when the wait ends.
					return Yield(2, new WaitForSeconds(1f));
				case 1:
					return false;
				case 2:
					controller.audio.pitch = 1.1f;
					controller.audio.volume = 0.4f;
					controller.audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
					// A further 2 s wait, so trainingNoFunction runs about 3 s after the banner
					// appears.
					return Yield(3, new WaitForSeconds(2f));
				case 3:
					// Final step; the routine stops after this call.
					controller.trainingNoFunction();
					YieldDefault(1);
					return false;
				}
			}
		}
	}

	/// <summary>
	/// Each call builds a new enumerator with its own state, bound to this controller.
	/// </summary>
	public virtual IEnumerator ballIntersect() { return new ballIntersectGenerator(this).GetEnumerator(); }

	/// <summary>
	/// Wrapper that keeps the controller so every GetEnumerator call can create a fresh enumerator.
	/// </summary>
	[Serializable]
	internal sealed class ballIntersectGenerator : global::Boo.Lang.GenericGenerator<object>
	{
		internal global::mainScreenController controller;

		public ballIntersectGenerator(global::mainScreenController self_)
		{
			controller = self_;
		}

		public override global::System.Collections.Generic.IEnumerator<object> GetEnumerator()
		{
			return new global::mainScreenController.ballIntersectGenerator.ballIntersectEnumerator(controller);
		}

		[Serializable]
		internal sealed class ballIntersectEnumerator : global::Boo.Lang.GenericGeneratorEnumerator<object>, global::System.Collections.IEnumerator
		{
			internal global::mainScreenController controller;

			public ballIntersectEnumerator(global::mainScreenController self_)
			{
				controller = self_;
			}

			/// <summary>
			/// The default state and state 2 each yield null, which waits one frame under Unity's
			/// coroutine runner. The positions used in state 3 are therefore read two frames after
			/// the call.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				default:
					return YieldDefault(2);
				case 2:
					return YieldDefault(3);
				case 3:
					// When ball 1 is inactive nothing is changed and the routine simply ends.
					if (controller.tennisBall1Active)
					{
						Vector3 tapPosition;
						// Models the ball's path as the line x = m2·z + b2 through the ball and
						// its landing point, with b1 as the tap plane's x. Solving m2·z + b2 = b1
						// gives the crossing z. Example: ball (x −10, z 2) and landing (x −30, z
						// 6) give m2 = −5 and b2 = 0; with b1 = −20 the crossing z is 4.
						controller.b1 = controller.tapPlaneTransform.position.x;
						controller.m2 = (controller.playerBallLandingTransform.position.x - controller.tennisBall1Transform.position.x) / (controller.playerBallLandingTransform.position.z - controller.tennisBall1Transform.position.z);
						controller.b2 = controller.tennisBall1Transform.position.x - controller.m2 * controller.tennisBall1Transform.position.z;
						controller.ballIntersectZ = -(controller.b2 - controller.b1) / controller.m2;
						// Snaps tiny values to 0 and marks crossings beyond ±30 as infinite. A NaN
						// result, for example from equal ball and landing points, fails the first
						// test and also becomes 0.
						if (!(Mathf.Abs(controller.ballIntersectZ) >= 0.05f))
						{
							controller.ballIntersectZ = 0f;
						}
						else if (!(controller.ballIntersectZ <= 30f))
						{
							controller.ballIntersectZ = float.PositiveInfinity;
						}
						else if (!(controller.ballIntersectZ >= -30f))
						{
							controller.ballIntersectZ = float.NegativeInfinity;
						}
						// An infinite crossing is replaced by a point 0.05 from the player's own
						// z: below it for a forehand, above it otherwise. Both infinities are
						// treated the same.
						if (controller.ballIntersectZ == float.PositiveInfinity)
						{
							if (controller.playerHitForehand)
							{
								controller.ballIntersectZ = controller.playerCharacterTransform.position.z - 0.05f;
							}
							else
							{
								controller.ballIntersectZ = controller.playerCharacterTransform.position.z + 0.05f;
							}
						}
						else if (controller.ballIntersectZ == float.NegativeInfinity)
						{
							if (controller.playerHitForehand)
							{
								controller.ballIntersectZ = controller.playerCharacterTransform.position.z - 0.05f;
							}
							else
							{
								controller.ballIntersectZ = controller.playerCharacterTransform.position.z + 0.05f;
							}
						}
						// Retargeting here needs run mode 0, a finished player stroke, and a
						// training index other than 1 or 2. previousTapPosition is kept so later
						// checks can undo the move.
						if (controller.runModeIndex == 0 && controller.playerStrokeComplete && controller.trainingIndex != 1 && controller.trainingIndex != 2)
						{
							Vector3 previousTapPosition = controller.tapPlaneTransform.position;
							if (!controller.netCord)
							{
								if (!controller.smashIt)
								{
									// If the player is at lower x than the marker, the tap goes 2
									// units past the crossing z on the player's side: crossing − 2
									// when the player is below it, crossing + 2 when above. An
									// equal z leaves it unchanged. Otherwise z is only pulled into
									// a ±1 band around the marker's z.
									if (!(controller.playerCharacterTransform.position.x >= controller.ballMarkerPosition.x))
									{
										if (!(controller.playerCharacterTransform.position.z >= controller.ballIntersectZ))
										{
											tapPosition = controller.tapPlaneTransform.position;
											tapPosition.z = controller.ballIntersectZ - 2f;
											controller.tapPlaneTransform.position = tapPosition;
										}
										else if (!(controller.playerCharacterTransform.position.z <= controller.ballIntersectZ))
										{
											tapPosition = controller.tapPlaneTransform.position;
											tapPosition.z = controller.ballIntersectZ + 2f;
											controller.tapPlaneTransform.position = tapPosition;
										}
									}
									else if (!(controller.playerCharacterTransform.position.z >= controller.ballMarkerPosition.z - 1f))
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.z = controller.ballMarkerPosition.z - 1f;
										controller.tapPlaneTransform.position = tapPosition;
									}
									else if (!(controller.playerCharacterTransform.position.z <= controller.ballMarkerPosition.z + 1f))
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.z = controller.ballMarkerPosition.z + 1f;
										controller.tapPlaneTransform.position = tapPosition;
									}
									controller.courtTapLocation.z = controller.tapPlaneTransform.position.z;
									// Unless the ball moves at −30 or faster in x, a tap z outside
									// −12..12 is restored to its previous value, in both the
									// transform and courtTapLocation.
									if (!(controller.tennisBall1.rigidbody.velocity.x <= -30f))
									{
										if (controller.courtTapLocation.z < -12f || !(controller.courtTapLocation.z <= 12f))
										{
											tapPosition = controller.tapPlaneTransform.position;
											tapPosition.z = previousTapPosition.z;
											controller.tapPlaneTransform.position = tapPosition;
											controller.courtTapLocation.z = previousTapPosition.z;
										}
									}
								}
								else if (controller.smashIt)
								{
									// A smash aims at the midpoint of the marker's z and the
									// ball's z. It is shifted +1.5 for a forehand and −1.5
									// otherwise; an overhead uses the midpoint itself.
									if (!controller.playerOverhead)
									{
										if (controller.playerHitForehand)
										{
											tapPosition = controller.tapPlaneTransform.position;
											tapPosition.z = (controller.ballMarkerPosition.z + controller.tennisBall1Transform.position.z) * 0.5f + 1.5f;
											controller.tapPlaneTransform.position = tapPosition;
										}
										else
										{
											tapPosition = controller.tapPlaneTransform.position;
											tapPosition.z = (controller.ballMarkerPosition.z + controller.tennisBall1Transform.position.z) * 0.5f - 1.5f;
											controller.tapPlaneTransform.position = tapPosition;
										}
									}
									else
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.z = (controller.ballMarkerPosition.z + controller.tennisBall1Transform.position.z) * 0.5f;
										controller.tapPlaneTransform.position = tapPosition;
									}
									controller.courtTapLocation.z = controller.tapPlaneTransform.position.z;
								}
								// Leads the tap in x from the marker by the ball's x velocity: 0.3
								// of it above 20 in magnitude, else 0.1. The result is then
								// clamped to −36..0.3. Example: marker x −20 with velocity −25
								// gives −27.5; with velocity −10 it gives −21.
								if (!controller.needServeCall && !controller.smashIt)
								{
									if (!(Mathf.Abs(controller.tennisBall1.rigidbody.velocity.x) <= 20f))
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.x = controller.ballMarkerPosition.x + 0.3f * controller.tennisBall1.rigidbody.velocity.x;
										controller.tapPlaneTransform.position = tapPosition;
									}
									else
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.x = controller.ballMarkerPosition.x + 0.1f * controller.tennisBall1.rigidbody.velocity.x;
										controller.tapPlaneTransform.position = tapPosition;
									}
									if (!(controller.tapPlaneTransform.position.x >= -36f))
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.x = -36f;
										controller.tapPlaneTransform.position = tapPosition;
									}
									else if (!(controller.tapPlaneTransform.position.x <= 0.3f))
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.x = 0.3f;
										controller.tapPlaneTransform.position = tapPosition;
									}
									controller.courtTapLocation.x = controller.tapPlaneTransform.position.x;
								}
								// Against a defensive lob that has not bounced, a marker x
								// strictly between −25 and −13 turns the return into a smash. The
								// tap moves to half the marker's x and to the marker's z, and the
								// whole vector is copied. Setting smashIt here also stops the undo
								// step below from reverting this move.
								if (controller.isDefensiveLobAI && !controller.smashIt && !controller.playerBallBounced)
								{
									if (!(controller.ballMarkerPosition.x <= -25f) && !(controller.ballMarkerPosition.x >= -13f))
									{
										controller.smashIt = true;
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.x = 0.5f * controller.ballMarkerPosition.x;
										controller.tapPlaneTransform.position = tapPosition;
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.z = controller.ballMarkerPosition.z;
										controller.tapPlaneTransform.position = tapPosition;
										controller.courtTapLocation = controller.tapPlaneTransform.position;
									}
									// This 0.3 cap on x applies to every unbounced defensive lob,
									// switched to a smash or not.
									if (!(controller.tapPlaneTransform.position.x <= 0.3f))
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.x = 0.3f;
										controller.tapPlaneTransform.position = tapPosition;
									}
								}
								// Moves shorter than 2 or longer than 100 are undone completely,
								// as is a NaN distance. This applies only to a non-lob, non-smash
								// return with the player not past the marker in x.
								float tapShift = Vector3.Distance(previousTapPosition, controller.tapPlaneTransform.position);
								if (tapShift < 2f || !(tapShift <= 100f))
								{
									if (!controller.isLobAI && !controller.smashIt && !(controller.playerCharacterTransform.position.x > controller.ballMarkerPosition.x))
									{
										controller.tapPlaneTransform.position = previousTapPosition;
										controller.courtTapLocation = controller.tapPlaneTransform.position;
									}
								}
								// Both flags are cleared after every normal-flight retarget,
								// whether or not the tap moved.
								controller.assistedRun = false;
								controller.needAutoTap = false;
							}
							else
							{
								// After a net cord the tap follows the ball rather than the
								// marker. z becomes the ball's current z, and x leads from the
								// ball's x with the same 0.3/0.1 factors and −36..0.3 clamp.
								tapPosition = controller.tapPlaneTransform.position;
								tapPosition.z = controller.tennisBall1Transform.position.z;
								controller.tapPlaneTransform.position = tapPosition;
								controller.courtTapLocation.z = controller.tapPlaneTransform.position.z;
								if (!controller.needServeCall)
								{
									if (!(Mathf.Abs(controller.tennisBall1.rigidbody.velocity.x) <= 20f))
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.x = controller.tennisBall1Transform.position.x + 0.3f * controller.tennisBall1.rigidbody.velocity.x;
										controller.tapPlaneTransform.position = tapPosition;
									}
									else
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.x = controller.tennisBall1Transform.position.x + 0.1f * controller.tennisBall1.rigidbody.velocity.x;
										controller.tapPlaneTransform.position = tapPosition;
									}
									if (!(controller.tapPlaneTransform.position.x >= -36f))
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.x = -36f;
										controller.tapPlaneTransform.position = tapPosition;
									}
									else if (!(controller.tapPlaneTransform.position.x <= 0.3f))
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.x = 0.3f;
										controller.tapPlaneTransform.position = tapPosition;
									}
									controller.courtTapLocation.x = controller.tapPlaneTransform.position.x;
								}
								controller.assistedRun = false;
								controller.needAutoTap = false;
								// With the racquet prepared on the player's turn, the stroke side
								// flips when the crossing z is on the other side of the player. A
								// forehand with the crossing above the player's z becomes a
								// backhand, and a backhand with it below becomes a forehand. An
								// equal z keeps the side.
								if (controller.isPlayerTurn && controller.racquetPrepped && controller.playerHitForehand && !(controller.ballIntersectZ <= controller.playerCharacterTransform.position.z))
								{
									controller.playerHitForehand = false;
								}
								else if (controller.isPlayerTurn && controller.racquetPrepped && !controller.playerHitForehand && !(controller.ballIntersectZ >= controller.playerCharacterTransform.position.z))
								{
									controller.playerHitForehand = true;
								}
							}
						}
						else if (controller.runModeIndex == 1 && controller.assistedRun && !controller.netCord)
						{
							// Assisted-run mode adjusts only when the tap is at lower x than the
							// marker. z moves to the crossing ±2 only when it is more than 1.5
							// away and the ball moves faster than −30 in x; otherwise the current
							// z is kept.
							if (!(controller.tapPlaneTransform.position.x >= controller.ballMarkerPosition.x))
							{
								if (!(Mathf.Abs(controller.tapPlaneTransform.position.z - controller.ballIntersectZ) <= 1.5f) && !(controller.tennisBall1.rigidbody.velocity.x >= -30f))
								{
									if (!(controller.playerCharacterTransform.position.z >= controller.ballIntersectZ))
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.z = controller.ballIntersectZ - 2f;
										controller.tapPlaneTransform.position = tapPosition;
									}
									else if (!(controller.playerCharacterTransform.position.z <= controller.ballIntersectZ))
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.z = controller.ballIntersectZ + 2f;
										controller.tapPlaneTransform.position = tapPosition;
									}
								}
								controller.courtTapLocation.z = controller.tapPlaneTransform.position.z;
								if (!controller.needServeCall)
								{
									if (!(Mathf.Abs(controller.tennisBall1.rigidbody.velocity.x) <= 20f))
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.x = controller.ballMarkerPosition.x + 0.3f * controller.tennisBall1.rigidbody.velocity.x;
										controller.tapPlaneTransform.position = tapPosition;
									}
									else
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.x = controller.ballMarkerPosition.x + 0.1f * controller.tennisBall1.rigidbody.velocity.x;
										controller.tapPlaneTransform.position = tapPosition;
									}
									if (!(controller.tapPlaneTransform.position.x >= -36f))
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.x = -36f;
										controller.tapPlaneTransform.position = tapPosition;
									}
									else if (!(controller.tapPlaneTransform.position.x <= 0.3f))
									{
										tapPosition = controller.tapPlaneTransform.position;
										tapPosition.x = 0.3f;
										controller.tapPlaneTransform.position = tapPosition;
									}
									controller.courtTapLocation.x = controller.tapPlaneTransform.position.x;
								}
							}
							// Cleared whether or not the tap moved, so this branch runs once per
							// assisted run.
							controller.assistedRun = false;
						}
					}
					// Ends after this single pass; further MoveNext calls return false.
					YieldDefault(1);
					return false;
				case 1:
					return false;
				}
			}
		}
	}

	[Serializable]
	internal sealed partial class switchTopspinTargetGenerator : global::Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		/// <summary>
		/// Controller handed to each enumerator this generator creates.
		/// </summary>
		internal global::mainScreenController controller;

		public switchTopspinTargetGenerator(global::mainScreenController self_)
		{
			controller = self_;
		}

		/// <summary>
		/// Each call returns a new enumerator bound to the same controller.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new global::mainScreenController.switchTopspinTargetGenerator.switchTopspinTargetEnumerator(controller);
		}

		[Serializable]
		internal sealed partial class switchTopspinTargetEnumerator : global::Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, global::System.Collections.IEnumerator
		{
			/// <summary>
			/// Controller whose fields this enumerator works on.
			/// </summary>
			internal global::mainScreenController controller;

			public switchTopspinTargetEnumerator(global::mainScreenController self_)
			{
				controller = self_;
			}
		}
	}
}
