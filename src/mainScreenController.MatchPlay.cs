using UnityEngine;
using System.Collections;
using System;

public partial class mainScreenController : MonoBehaviour
{
	public virtual IEnumerator instanceBallMarker(){
		// destroyBallMarker waits a frame and then destroys whatever ballMarker holds at that
		// moment, not the value it held when it was started.
		StartCoroutine(destroyBallMarker());
		if(levelLaunched)
		yield return new WaitForSeconds(0.015f);		

	if(levelLaunched){
	if(tennisBall1Active){

		float markerPosX = 0;
		float markerPosZ = 0;		
		float rangeX = 0;
		float rangeZ = 0;
		float airTime = 0;
		float initVelocityX = 0;
		float initVelocityY = 0;
		float initVelocityZ = 0;
		float totalDownwardForce = 0;
		float gravityStartTime = 0;
		
		
		
				totalDownwardForce = 11.591f;	//base gravity
	
		initVelocityX = tennisBall1.rigidbody.velocity.x;
		initVelocityY = tennisBall1.rigidbody.velocity.y;
		initVelocityZ = tennisBall1.rigidbody.velocity.z;
        
        // Solves y0 + vy*t - g*t*t/2 = 0 for its positive root, so airTime is the time until the
        // ball reaches height 0 under a plain downward force g. For example, vy 5, y0 1 and g
        // 11.591 give 0.431 + sqrt(0.186 + 0.173) = 1.03 s. The square root is NaN if the radicand
        // goes negative, which can only happen when the ball is below y 0.
        airTime = (initVelocityY/totalDownwardForce) + Mathf.Sqrt(((initVelocityY*initVelocityY)/(totalDownwardForce*totalDownwardForce)) - (2*-(tennisBall1Transform.position.y)/totalDownwardForce));

		    float timeWithMoreForce;
			// Subtracts the elapsed clock count, at 0.015 s per tick, from the flight time. For
			// example, a count of 20 gives airTime - 0.3.
			timeWithMoreForce = airTime - (gravityStartClockCount*0.015f);
			// Keeps timeWithMoreForce no greater than airTime. This only changes it when the clock
			// count is negative, or when the subtraction gave NaN, since the negated test is then
			// true.
			if(!(timeWithMoreForce <= airTime)) timeWithMoreForce = airTime;

		if(!needServeCall){
			// AIpower 0 and below also land here. For AIpower 1 and 2, an aiSpinSkill other than 0
			// or 1 leaves airTime unadjusted. Dropshots are only shortened at AIpower 1 or below.
			// AIpower above 6 gets no adjustment.
			if(AIpower <= 1){

								if(isDropshotAI){
									airTime = 0.8f*airTime;	
								}
								else if(isLobAI && !isDefensiveLobAI){
									airTime = 0.7f*airTime;	
								}
								else if(aiSpinSkill == 0){
									// (0.5a)+(0.5a - x) is just a - x, so every branch in this
									// block shortens airTime by timeWithMoreForce*gravityForce/k.
									// For example, airTime 1.0, timeWithMoreForce 0.7,
									// gravityForce 2 and k 7.9 give 1 - 0.7*0.253 = 0.82 s. A
									// smaller k cuts the flight shorter.
									if(!isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/7.9f)));
									if(isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/6.5f)));
								}
								else if(aiSpinSkill == 1){
									if(!isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/7.9f)));
									if(isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/6.5f)));
								}
								
			}
			else if(AIpower == 2){

								if(isLobAI && !isDefensiveLobAI){
									airTime = 0.7f*airTime;	
								}
								else if(aiSpinSkill == 0){
									if(!isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/7.9f)));
									if(isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/6.7f)));
								}
								else if(aiSpinSkill == 1){
									if(!isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/7.7f)));
									if(isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/7)));
								}
			}
			else if(AIpower == 3){
									if(!isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/7.7f)));
									if(isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/7.6f)));
			}
			else if(AIpower == 4){
									if(!isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/9.1f)));
									if(isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/10)));
			}
			else if(AIpower == 5){
									if(!isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/11)));
									if(isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/10.5f)));	
			}
			else if(AIpower == 6){
									if(!isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/11.5f)));
									if(isTopspinAI) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/11)));	
			}

				
		}
		else{
					// In the serve branch, AIpower above 5 or below 0 leaves airTime unadjusted.
					if(AIpower == 0) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/13)));
					else if(AIpower == 1) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/13)));
					else if(AIpower == 2) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/13)));
					else if(AIpower == 3) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/14)));
					else if(AIpower == 4) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/15)));
					else if(AIpower == 5) airTime = (0.5f*airTime)+( (0.5f*airTime)-(timeWithMoreForce*(gravityForce/15)));				
		}
			
		// Horizontal travel is taken as constant velocity times air time, with no drag. Only the
		// vertical motion is shaped by the force terms above.
		rangeX = initVelocityX*airTime;
		rangeZ = initVelocityZ*airTime;

		//positions the ball marker on the vector and distance the ball will travel
		markerPosX = tennisBall1Transform.position.x+rangeX;
		markerPosZ = tennisBall1Transform.position.z+rangeZ;
		
		
		
		if(!needServeCall){
				// Each test is true only inside a closed band. An X in [-60, -33.2] snaps to
				// -33.2, a Z in [-11.7, -11.2] to -11.2, and a Z in [11.2, 11.7] to 11.2. Values
				// outside these bands pass through unchanged.
				if(!(markerPosX > -33.2f) && !(markerPosX < -60)) markerPosX = -33.2f;
				if(!(markerPosZ > -11.2f) && !(markerPosZ < -11.7f)) markerPosZ = -11.2f; 
				if(!(markerPosZ < 11.2f) && !(markerPosZ > 11.7f)) markerPosZ = 11.2f; 
		}
		else{
				// For serves, any X in [-60, -18.2] snaps to -18.2. Z is not adjusted.
				if(!(markerPosX > -18.2f) && !(markerPosX < -60)) markerPosX = -18.2f;
		}
		
		// Y 0.01 lifts the marker just above the ground plane.
		ballMarkerPosition = new Vector3(markerPosX, 0.01f, markerPosZ);
		// bounceMarkerIndex 0 is the ON state, since bounceMarker shows "OFF" when it sets the
		// index to 1. When it is 1, the landing point is still computed and stored in
		// ballMarkerPosition, but no marker is spawned.
		if(bounceMarkerIndex == 0)
		ballMarker = (GameObject)Instantiate(Resources.Load("ballMarkerParticle"), ballMarkerPosition, Quaternion.Euler(0, 0, 0));
		
	}
	}
		
	}
	
	public virtual IEnumerator instanceBallMarkerTestHits(){
		if(levelLaunched)
		yield return new WaitForSeconds(0.015f);

	if(levelLaunched){
		float markerPosX = 0;
		float markerPosZ = 0;		
		float rangeX = 0;
		float rangeZ = 0;
		float airTime = 0;
		float initVelocityX = 0;
		float initVelocityY = 0;
		float initVelocityZ = 0;
		float totalDownwardForce = 0;
		float gravityStartTime = 0;
		
	
		//select gravity index values 
		if(!isTopspinAI){
				// The piecewise gain grows with gravityForce. For example, a non-topspin
				// gravityForce of 2.5 gives 11.591 + 1.05*2.5 = 14.216. A negative gravityForce
				// also takes the < 0.5 branch and so raises the force above 11.591.
				if(gravityForce == 0) totalDownwardForce = 11.591f;
				else if(gravityForce < 0.5f) totalDownwardForce = 11.591f-(0.3f*gravityForce);
				else if(gravityForce >= 0.5f && gravityForce < 1) totalDownwardForce = 11.591f+(0.1f*gravityForce);
				else if(gravityForce >= 1 && gravityForce < 2) totalDownwardForce = 11.591f+(0.8f*gravityForce);
				else if(gravityForce >= 2 && gravityForce < 3) totalDownwardForce = 11.591f+(1.05f*gravityForce);
				else if(gravityForce >= 3 && gravityForce < 4) totalDownwardForce = 11.591f+(1.15f*gravityForce);
				else if(gravityForce >= 4 && gravityForce < 5) totalDownwardForce = 11.591f+(1.2f*gravityForce);
				else if(gravityForce >= 5 && gravityForce < 6) totalDownwardForce = 11.591f+(1.25f*gravityForce);
				else if(gravityForce >= 6 && gravityForce < 7) totalDownwardForce = 11.591f+(1.3f*gravityForce);
				else if(gravityForce >= 7 && gravityForce < 8) totalDownwardForce = 11.591f+(1.35f*gravityForce);
				else if(gravityForce >= 8 && gravityForce < 9) totalDownwardForce = 11.591f+(1.4f*gravityForce);
				else if(gravityForce >= 9 && gravityForce < 10) totalDownwardForce = 11.591f+(1.45f*gravityForce);
				else if(gravityForce >= 10 && gravityForce < 12) totalDownwardForce = 11.591f+(1.5f*gravityForce);				
				else if(gravityForce >= 12) totalDownwardForce = 11.591f+(1.55f*gravityForce);
		}
		else{
				if(gravityForce == 0) totalDownwardForce = 11.591f;
				else if(gravityForce < 0.5f) totalDownwardForce = 11.591f-(0.3f*gravityForce);				
				else if(gravityForce >= 0.5f && gravityForce < 1) totalDownwardForce = 11.591f+(0.5f*gravityForce);
				else if(gravityForce >= 1 && gravityForce < 2) totalDownwardForce = 11.591f+(0.75f*gravityForce);
				else if(gravityForce >= 2 && gravityForce < 3) totalDownwardForce = 11.591f+(0.9f*gravityForce);
				else if(gravityForce >= 3 && gravityForce < 4) totalDownwardForce = 11.591f+(1.1f*gravityForce);
				else if(gravityForce >= 4 && gravityForce < 5) totalDownwardForce = 11.591f+(1.25f*gravityForce);
				else if(gravityForce >= 5 && gravityForce < 6) totalDownwardForce = 11.591f+(1.35f*gravityForce);
				else if(gravityForce >= 6 && gravityForce < 7) totalDownwardForce = 11.591f+(1.4f*gravityForce);
				else if(gravityForce >= 7 && gravityForce < 8) totalDownwardForce = 11.591f+(1.45f*gravityForce);
				else if(gravityForce >= 8 && gravityForce < 9) totalDownwardForce = 11.591f+(1.5f*gravityForce);
				else if(gravityForce >= 9 && gravityForce < 10) totalDownwardForce = 11.591f+(1.55f*gravityForce);
				else if(gravityForce >= 10 && gravityForce < 12) totalDownwardForce = 11.591f+(1.6f*gravityForce);				
				else if(gravityForce >= 12) totalDownwardForce = 11.591f+(1.65f*gravityForce);

				// For topspin, the force is scaled further by a band constant over powerX. For
				// example, powerX 300 gives a factor of 330/300 = 1.1.
				if(powerX <= 275) totalDownwardForce = totalDownwardForce*(285/powerX);				
				else if(powerX > 275 && powerX <= 315) totalDownwardForce = totalDownwardForce*(330/powerX);
				else if(powerX > 315 && powerX <= 350) totalDownwardForce = totalDownwardForce*(385/powerX);
				else if(powerX > 350 && powerX <= 400) totalDownwardForce = totalDownwardForce*(435/powerX);
				else if(powerX > 400 && powerX <= 475) totalDownwardForce = totalDownwardForce*(510/powerX);
				else if(powerX > 475 && powerX <= 550) totalDownwardForce = totalDownwardForce*(585/powerX);	
				else if(powerX > 550) totalDownwardForce = totalDownwardForce*(685/powerX);
		}
		
		initVelocityX = tennisBall1.rigidbody.velocity.x;
		initVelocityY = tennisBall1.rigidbody.velocity.y;
		initVelocityZ = tennisBall1.rigidbody.velocity.z;

        airTime = (initVelocityY/totalDownwardForce) + Mathf.Sqrt(((initVelocityY*initVelocityY)/(totalDownwardForce*totalDownwardForce)) - (2*-(tennisBall1Transform.position.y)/totalDownwardForce));
		
		rangeX = initVelocityX*airTime;
		rangeZ = initVelocityZ*airTime;

		//positions the ball marker on the vector and distance the ball will travel
		markerPosX = tennisBall1Transform.position.x+rangeX;
		markerPosZ = tennisBall1Transform.position.z+rangeZ;
		
		ballMarkerPosition = new Vector3(markerPosX, 0.01f, markerPosZ);
		// Unlike instanceBallMarker, this ignores bounceMarkerIndex and applies no clamping, so
		// the raw predicted point is always marked.
		ballMarker = (GameObject)Instantiate(Resources.Load("ballMarkerParticle"), ballMarkerPosition, Quaternion.Euler(0, 0, 0));
		
	}
		
	}
	
    public virtual IEnumerator destroyBallMarker(){
	    yield return null;
	    Destroy(ballMarker);	
    }
	
	
    public virtual void bounceMarker(){
		
	if(bounceMarkerIndex == 0){
			
			// Index 1 means the marker is off. Values other than 0 are treated as 1 here and reset
			// to 0.
			bounceMarkerIndex = 1;
			
		if(languageIndex == 0){
			messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth, 85/resolutionFactorHeight);	
			messageToUser.guiText.text = ("OFF").ToString();		
		}
		
		else if(languageIndex == 1){
			// Languages 1, 2 and 4 show a sprite prefab instead of GUIText. The GUIText is emptied
			// and moved off to -80 so the two labels do not overlap. Other languageIndex values
			// toggle the state without changing any label.
			GameObject.Destroy(bounceMarkerText);	
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);				
			messageToUser.guiText.text = string.Empty.ToString();
			// Both position and scale follow screenWidth so the label keeps its layout. For
			// example, a width of 1000 gives a scale of 0.55.
			bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOffTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x+(0.71f*screenWidth) ,GUIcamera.transform.localPosition.y+(0.51f*screenWidth),10), Quaternion.Euler(0, 0, 0));	
			bounceMarkerText.transform.localScale = new Vector3((0.55f*screenWidth)/1000, (0.55f*screenWidth)/1000, 1);
		}
		
		else if(languageIndex == 2){
			GameObject.Destroy(bounceMarkerText);	
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);				
			messageToUser.guiText.text = string.Empty.ToString();
			bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOffTextKorean"), new Vector3(GUIcamera.transform.localPosition.x+(0.61f*screenWidth) ,GUIcamera.transform.localPosition.y+(0.51f*screenWidth),10), Quaternion.Euler(0, 0, 0));	
			bounceMarkerText.transform.localScale = new Vector3((0.55f*screenWidth)/1000, (0.55f*screenWidth)/1000, 1);
		}
		
		else if(languageIndex == 3){
			messageToUser.guiText.pixelOffset = new Vector2(118/resolutionFactorWidth, 85/resolutionFactorHeight);	
			messageToUser.guiText.text = ("ARRET").ToString();		
		}
		
		else if(languageIndex == 4){
			GameObject.Destroy(bounceMarkerText);	
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);				
			messageToUser.guiText.text = string.Empty.ToString();
			bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOffTextChinese"), new Vector3(GUIcamera.transform.localPosition.x+(0.61f*screenWidth) ,GUIcamera.transform.localPosition.y+(0.51f*screenWidth),10), Quaternion.Euler(0, 0, 0));	
			bounceMarkerText.transform.localScale = new Vector3((0.55f*screenWidth)/1000, (0.55f*screenWidth)/1000, 1);
		}
		
	}	

	else{
			
			bounceMarkerIndex = 0;
			
		if(languageIndex == 0){			
			messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth, 85/resolutionFactorHeight);	
			messageToUser.guiText.text = ("ON").ToString();		
		}

		else if(languageIndex == 1){
			GameObject.Destroy(bounceMarkerText);	
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);				
			messageToUser.guiText.text = string.Empty.ToString();
			bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOnTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x+(0.71f*screenWidth) ,GUIcamera.transform.localPosition.y+(0.51f*screenWidth),10), Quaternion.Euler(0, 0, 0));	
			bounceMarkerText.transform.localScale = new Vector3((0.55f*screenWidth)/1000, (0.55f*screenWidth)/1000, 1);
		}
		
		else if(languageIndex == 2){
			GameObject.Destroy(bounceMarkerText);	
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);				
			messageToUser.guiText.text = string.Empty.ToString();
			bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOnTextKorean"), new Vector3(GUIcamera.transform.localPosition.x+(0.61f*screenWidth) ,GUIcamera.transform.localPosition.y+(0.51f*screenWidth),10), Quaternion.Euler(0, 0, 0));	
			bounceMarkerText.transform.localScale = new Vector3((0.55f*screenWidth)/1000, (0.55f*screenWidth)/1000, 1);
		}
		
		else if(languageIndex == 3){
			messageToUser.guiText.pixelOffset = new Vector2(124/resolutionFactorWidth, 85/resolutionFactorHeight);	
			messageToUser.guiText.text = ("MARCHE").ToString();		
		}
		
		else if(languageIndex == 4){
			GameObject.Destroy(bounceMarkerText);	
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);				
			messageToUser.guiText.text = string.Empty.ToString();
			bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOnTextChinese"), new Vector3(GUIcamera.transform.localPosition.x+(0.61f*screenWidth) ,GUIcamera.transform.localPosition.y+(0.51f*screenWidth),10), Quaternion.Euler(0, 0, 0));	
			bounceMarkerText.transform.localScale = new Vector3((0.55f*screenWidth)/1000, (0.55f*screenWidth)/1000, 1);
		}
	}	
		
		// Saved after every toggle so the choice persists.
		saveGame();
		
    }
	
	
	
	public virtual IEnumerator myGarbageDump(){
		// Waits 0.5 s, then forces a full collection.
		yield return new WaitForSeconds(0.5f);
		GC.Collect();
    }
	
	public virtual void Update () {
	
		// Accumulates real frame time only while the meter runs, which is what pauseServeMeter
		// measures against.
		if(enableServeTimer){
		serveMeterTimer += Time.deltaTime;
		}
		// The shot timer runs the same way, from a rally swipe to the stroke it times (playerStroke).
		if(enablePowerTimer){
		powerMeterTimer += Time.deltaTime;
		}
		
		// The fade plane: fadeIn (fadeInIntroFunction) clears it over a second and hides it; fadeOut
		// darkens it over a second, and the flow goes on behind it: the change of ends
		// (changeOver1) or the drill's retry.
		if(fadeInIntro){
			Color fadeInAlpha = fadeInPlane.renderer.material.color;
			fadeInAlpha.a = fadeInAlpha.a - Time.deltaTime;
			if(fadeInAlpha.a <= 0){
				fadeInAlpha.a = 0;
				fadeInIntro = false;
				fadeInPlane.SetActiveRecursively(false);
			}
			fadeInPlane.renderer.material.color = fadeInAlpha;
		}
		if(fadeOutEnabled){
			Color fadeOutAlpha = fadeInPlane.renderer.material.color;
			fadeOutAlpha.a = fadeOutAlpha.a + Time.deltaTime;
			if(fadeOutAlpha.a >= 1){
				fadeOutAlpha.a = 1;
				fadeOutEnabled = false;
				if(changingSides) StartCoroutine(changeOver1());
				else if(resettingTraining) StartCoroutine(retryTraining());
			}
			fadeInPlane.renderer.material.color = fadeOutAlpha;
		}
		
		// Touch input in a level. With the d-pad shown (controls 0), a touch that comes down in the
		// lower left quarter of the screen is on the d-pad: its knob follows the finger from the
		// pad's centre, the d-pad routine runs on each frame of it, and the knob goes back to the
		// centre when the finger lifts. Any other touch is a swipe: longer than minSwipeDist, from
		// where the finger came down (swipeBeganPos) to where it lifted, it runs the swing routine,
		// whose aiming line starts at the racquet (swipeStartPos, renderLine). Its moved touches
		// add up, from where it came down, in swipeMovedSum: how far they bend away from the
		// straight line tells a curved swipe (playerStroke). A second finger down beside a swiping
		// one, off the d-pad, makes the stroke a lob.
		if(levelLaunched && !gamePaused){
			for(int i = 0; i < Input.touchCount; i++){
				Touch touch = Input.GetTouch(i);
				if(touch.phase == TouchPhase.Began && controlsIndex == 0 && touch.position.x < 0.25f*screenWidth && touch.position.y < 0.5f*screenHeight) dPadFingerId = touch.fingerId;
				if(touch.fingerId == dPadFingerId){
					if(touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled){
						dPadTransform.localPosition = dPadBaseTransform.localPosition;
						dPadFingerId = -1;
					}
					else dPadTransform.localPosition = dPadBaseTransform.localPosition + new Vector3(touch.position.x - 0.125f*screenWidth, touch.position.y - 0.25f*screenHeight, 0);
					StartCoroutine(dPadUpdate());
				}
				else if(touch.phase == TouchPhase.Began){
					swipeBeganPos = new Vector3(touch.position.x, touch.position.y, 0);
					swipeMovedSum = Vector3.zero;
					if(Input.touchCount > 1 && dPadFingerId == -1) is2Fingers = true;
				}
				else if(touch.phase == TouchPhase.Moved) swipeMovedSum = swipeMovedSum + new Vector3(touch.position.x, touch.position.y, 0) - swipeBeganPos;
				else if(touch.phase == TouchPhase.Ended){
					swipeEndPos = new Vector3(touch.position.x, touch.position.y, 0);
					if(Vector3.Distance(swipeBeganPos, swipeEndPos) > minSwipeDist){
						swipeStartPos = playerRacquetTransform.position;
						StartCoroutine(swingInput());
					}
				}
			}
			
			// The landing of a ball struck toward the player, once instanceBallMarker has worked it
			// out on the frame after the stroke: the player's landing mark, from which ballIntersect
			// finds where the ball crosses his path and auto-run sends him there, and the landing
			// of the ball in flight.
			if(getBallLandingPlayer){
				ballLandingPlayerCount = ballLandingPlayerCount + 1;
				if(ballLandingPlayerCount > 1){
					getBallLandingPlayer = false;
					playerBallLandingTransform.position = ballMarkerPosition + new Vector3(0, 0.5f, 0);
					StartCoroutine(ballIntersect());
				}
			}
			if(getBallLanding){
				ballLandingCount = ballLandingCount + 1;
				if(ballLandingCount > 1){
					getBallLanding = false;
					ballLandingTransform.position = ballMarkerPosition + new Vector3(0, 0.5f, 0);
				}
			}
			
			// A drill's countdown, clock and ball machine (updateTraining), after the landing reads
			// above, as a stroke is: a ball it feeds has its mark read two frames on, once
			// instanceBallMarker has worked it out.
			if(trainingIndex != 0) updateTraining();
			
			// Side steps before a point (moveRight, moveLeft): the player walks along the baseline to
			// the spot they put the tap plane on, and the step is over once he stands there.
			if((movingRight || movingLeft) && !pointOn){
				if(runTo(playerCharacterTransform, tapPlaneTransform.position, 3)){
					movingRight = false;
					movingLeft = false;
					playerWalk.layer = 0;
					animationTarget.CrossFade("serveIdle", 0.2f, PlayMode.StopAll);
				}
			}
			
			// In a point the player runs for the tap plane: auto-run puts it where the ball will come
			// (ballIntersect), the d-pad moves it in free run. A ball within 5 (his height) of the
			// height strokes meet it above him is in his hitting zone (allowHit).
			if(pointOn && !playerDontReact){
				runTo(playerCharacterTransform, tapPlaneTransform.position, playerSpeed);
				if(isPlayerTurn && tennisBall1Active){
					playerDistanceFromBall = Vector3.Distance(tennisBall1Transform.position, playerCharacterTransform.position + new Vector3(0, initialBallHeight, 0));
					if(playerDistanceFromBall <= 5) allowHit();
				}
			}
			
			// The AI, once it has read the ball (aiStrategy), runs for where it will meet it, and
			// after its stroke back to the middle of its baseline or in to the net. It strokes a
			// ball in the same reach in front of it, after the bounce unless it came in to volley,
			// and lets a ball it reads out go by (aiDontReact).
			if(pointOn && aiReacting){
				runTo(simpleAItransform, aiCoarseMoveTarget, aiSpeed);
				if(!isPlayerTurn && aiHaveStrategy && !aiDontReact && tennisBall1Active){
					aiDistanceFromBall = Vector3.Distance(tennisBall1Transform.position, simpleAItransform.position + new Vector3(0, initialBallHeight, 0));
					if(aiDistanceFromBall <= 5 && tennisBall1Transform.position.x <= simpleAItransform.position.x + 0.5f && (ballBounced || aiGetintoNet)) StartCoroutine(aiStroke());
				}
			}
		}

	}
	
	public virtual bool runTo(Transform mover, Vector3 target, float speed){
		// Moves mover over the court toward target at speed for this frame, keeping its height;
		// true once it stands there.
		target.y = mover.position.y;
		if(Vector3.Distance(mover.position, target) <= speed*Time.deltaTime){
			mover.position = target;
			return true;
		}
		mover.position = mover.position + (target - mover.position).normalized*speed*Time.deltaTime;
		return false;
	}
	
	public virtual void FixedUpdate () {
	
		if(tennisBall1Active){
			// A serve is struck on the step after the swing that serves it.
			if(served && serveMode && tossed) serveBall();
			
			// The ball's rigidbody has no gravity of its own (instanceBall): it falls by the base
			// 11.591 that instanceBallMarker predicts with, and by gravityForce more from clock
			// gravityStartClockCount to gravityStopClockCount after the hit.
			clocksSinceHit = clocksSinceHit + 1;
			float downwardForce = 11.591f;
			if(clocksSinceHit >= gravityStartClockCount && clocksSinceHit < gravityStopClockCount) downwardForce = downwardForce + gravityForce;
			Vector3 ballVelocity = tennisBall1.rigidbody.velocity;
			ballVelocity.y = ballVelocity.y - downwardForce*Time.deltaTime;
			tennisBall1.rigidbody.velocity = ballVelocity;
			
			// Nothing collides, so where this step takes the ball tells whether it meets the net
			// or the court. The net is 2.55 high (0.914 m, the baseline's 33.2 standing for
			// 11.885 m): a ball crossing x 0 below it drops there; one within a ball's width
			// (0.09) above brushes the tape and goes on as a net cord. The height is the one at
			// x 0, along this step, not the one a step past the net.
			Vector3 nextBallPosition = tennisBall1Transform.position + ballVelocity*Time.deltaTime;
			if(pointOn && !netHit && (tennisBall1Transform.position.x < 0) != (nextBallPosition.x < 0)){
				float netCrossingY = tennisBall1Transform.position.y - ballVelocity.y*tennisBall1Transform.position.x/ballVelocity.x;
				if(netCrossingY < 2.55f){
					netHit = true;
					tennisBall1.rigidbody.velocity = new Vector3(0, ballVelocity.y, 0);
				}
				else if(netCrossingY < 2.64f) netCord = true;
			}
			if(nextBallPosition.y <= 0 && ballVelocity.y < 0) ballBounce();
		}
	}
	
	public virtual void runMode(){
		
	if(runModeIndex == 0){	
			// Index 1 is FREE RUN and 0 is AUTO. Labels follow the same language split as
			// bounceMarker.
			runModeIndex = 1;
			
		if(languageIndex == 0){
			messageToUser2.guiText.pixelOffset = new Vector2(130/resolutionFactorWidth, 45/resolutionFactorHeight);	
			messageToUser2.guiText.text = ("FREE RUN").ToString();		
		}

		else if(languageIndex == 1){
			GameObject.Destroy(runModeText);	
			messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);				
			messageToUser2.guiText.text = string.Empty.ToString();
			runModeText = (GameObject)Instantiate(Resources.Load("runModeFreeRunTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x+(0.85f*screenWidth) ,GUIcamera.transform.localPosition.y+(0.255f*screenWidth),10), Quaternion.Euler(0, 0, 0));	
			runModeText.transform.localScale = new Vector3((0.55f*screenWidth)/1000, (0.55f*screenWidth)/1000, 1);
		}
		
		else if(languageIndex == 2){
			GameObject.Destroy(runModeText);	
			messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);				
			messageToUser2.guiText.text = string.Empty.ToString();
			runModeText = (GameObject)Instantiate(Resources.Load("runModeFreeRunTextKorean"), new Vector3(GUIcamera.transform.localPosition.x+(0.61f*screenWidth) ,GUIcamera.transform.localPosition.y+(0.255f*screenWidth),10), Quaternion.Euler(0, 0, 0));	
			runModeText.transform.localScale = new Vector3((0.55f*screenWidth)/1000, (0.55f*screenWidth)/1000, 1);
		}
		
		else if(languageIndex == 3){
			messageToUser2.guiText.pixelOffset = new Vector2(145/resolutionFactorWidth, 45/resolutionFactorHeight);	
			messageToUser2.guiText.text = ("ACTION LIBRE").ToString();		
		}
		
		else if(languageIndex == 4){
			GameObject.Destroy(runModeText);	
			messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);				
			messageToUser2.guiText.text = string.Empty.ToString();
			runModeText = (GameObject)Instantiate(Resources.Load("runModeFreeRunTextChinese"), new Vector3(GUIcamera.transform.localPosition.x+(0.61f*screenWidth) ,GUIcamera.transform.localPosition.y+(0.255f*screenWidth),10), Quaternion.Euler(0, 0, 0));	
			runModeText.transform.localScale = new Vector3((0.55f*screenWidth)/1000, (0.55f*screenWidth)/1000, 1);
		}
	}
		
		else{
			runModeIndex = 0;
			
		if(languageIndex == 0){			
			messageToUser2.guiText.pixelOffset = new Vector2(112/resolutionFactorWidth, 45/resolutionFactorHeight);	
			messageToUser2.guiText.text = ("AUTO").ToString();		
		}
		
		else if(languageIndex == 1){
			GameObject.Destroy(runModeText);	
			messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);				
			messageToUser2.guiText.text = string.Empty.ToString();
			runModeText = (GameObject)Instantiate(Resources.Load("runModeAutoTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x+(0.71f*screenWidth) ,GUIcamera.transform.localPosition.y+(0.255f*screenWidth),10), Quaternion.Euler(0, 0, 0));	
			runModeText.transform.localScale = new Vector3((0.55f*screenWidth)/1000, (0.55f*screenWidth)/1000, 1);
		}
		
		else if(languageIndex == 2){
			GameObject.Destroy(runModeText);	
			messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);				
			messageToUser2.guiText.text = string.Empty.ToString();
			runModeText = (GameObject)Instantiate(Resources.Load("runModeAutoTextKorean"), new Vector3(GUIcamera.transform.localPosition.x+(0.61f*screenWidth) ,GUIcamera.transform.localPosition.y+(0.255f*screenWidth),10), Quaternion.Euler(0, 0, 0));	
			runModeText.transform.localScale = new Vector3((0.55f*screenWidth)/1000, (0.55f*screenWidth)/1000, 1);
		}
		
		else if(languageIndex == 3){
			messageToUser2.guiText.pixelOffset = new Vector2(148/resolutionFactorWidth, 45/resolutionFactorHeight);	
			messageToUser2.guiText.text = ("AUTOMATIQUE").ToString();		
		}
		
		else if(languageIndex == 4){
			GameObject.Destroy(runModeText);	
			messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);				
			messageToUser2.guiText.text = string.Empty.ToString();
			runModeText = (GameObject)Instantiate(Resources.Load("runModeAutoTextChinese"), new Vector3(GUIcamera.transform.localPosition.x+(0.61f*screenWidth) ,GUIcamera.transform.localPosition.y+(0.255f*screenWidth),10), Quaternion.Euler(0, 0, 0));	
			runModeText.transform.localScale = new Vector3((0.55f*screenWidth)/1000, (0.55f*screenWidth)/1000, 1);
		}
	}	
		
		// Saved after every toggle so the chosen run mode persists.
		saveGame();
    }
	
	public virtual IEnumerator playServeMeter(){	
	activeServeMeterSprite.transform.position = playerCharacterTransform.position+new Vector3(0, 8, 0);
	activeServeMeterSprite.PlayAnim("meter", 0);
		
	enableServeTimer = true;
		// The timer is reset after the flag is set. Both happen before the next Update, so timing
		// starts from 0.
		serveMeterTimer = 0;
	
	GameObject[] particlesToDisable;
	// Only objects tagged "particle" that exist now are hidden. Ones spawned later keep their
	// renderers.
	particlesToDisable = GameObject.FindGameObjectsWithTag("particle");
	foreach(GameObject theParticles in particlesToDisable){
		theParticles.renderer.enabled = false;
	} 
	yield return null;
	}
	
	public virtual IEnumerator pauseServeMeter(){	
	activeServeMeterSprite.PauseAnim();	
		
	enableServeTimer = false;
	
	// Only a release strictly between 0.94 and 1.06 s counts as a maximum serve. In that case the
	// meter is frozen on frame 30 so the player sees the full bar.
	if(serveMeterTimer > 0.94f && serveMeterTimer < 1.06f){	
			activeServeMeterSprite.SetCurFrame(30);	
			maxServe = true;
	}else{
			maxServe = false;
	}
	

	yield return null;
	}
		


	public virtual void moveRight(){
		// A right move is ignored while a left move is in progress, and the reverse holds in
		// moveLeft, so the two never run together.
		if(!movingLeft) moveRight1();
	}
	
	public virtual void moveRight1(){	
		faceOpponent = false;
		
		if(playerPositionsIndex == 0){ //deuce court		
			// Each call steps the target 0.5 toward -Z. The deuce court is then clamped to [-7,
			// -1] and the ad court to [1, 7].
			playerDeucePositionZ = playerCharacterTransform.position + new Vector3(0, 0, -0.5f);
			
			if(!(playerDeucePositionZ.z >= -7)) playerDeucePositionZ.z = -7;
			if(!(playerDeucePositionZ.z <= -1)) playerDeucePositionZ.z = -1;
			
				// The walk animation starts only on the first step of a move, and only when the
				// target is more than 0.2 away. At a clamp edge the player therefore does not
				// start walking.
				if(!movingRight){
					if(!(Mathf.Abs(playerCharacterTransform.position.z - playerDeucePositionZ.z) <= 0.2f )){	
					playerWalk.layer = 1;
					animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopAll);	
					countQueues = countQueues+1;
					playerWalk.speed = 1.1f;	
					}
				}		
			
		// The tap plane is moved to the target, and courtTapLocation copies it so both hold the
		// same point.
		tapPlaneTransform.position =  new Vector3(playerCharacterTransform.position.x, 0.5f, playerDeucePositionZ.z);
		courtTapLocation = tapPlaneTransform.position;
		}
		
		if(playerPositionsIndex == 1){ //ad court		
			playerAdPositionZ = playerCharacterTransform.position + new Vector3(0, 0, -0.5f);
			
			if(!(playerAdPositionZ.z <= 7)) playerAdPositionZ.z = 7;
			if(!(playerAdPositionZ.z >= 1)) playerAdPositionZ.z = 1;
			
				if(!movingRight){		
					if(!(Mathf.Abs(playerCharacterTransform.position.z - playerAdPositionZ.z) <= 0.2f )){	
					playerWalk.layer = 1;
					animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopAll);
					countQueues = countQueues+1;					
					playerWalk.speed = 1.1f;	
					}
				}			
			
		tapPlaneTransform.position =  new Vector3(playerCharacterTransform.position.x, 0.5f, playerAdPositionZ.z);
		courtTapLocation = tapPlaneTransform.position;
		}
		
		// Set even when playerPositionsIndex is neither 0 nor 1, in which case no target is set.
		movingRight = true;
		
	}
	
	public virtual void moveLeft(){
		if(!movingRight) moveLeft1();
	}
	
	public virtual void moveLeft1(){			
		faceOpponent = false;
		
		if(playerPositionsIndex == 0){ //deuce court		
			playerDeucePositionZ = playerCharacterTransform.position + new Vector3(0, 0, 0.5f);
			
			if(!(playerDeucePositionZ.z >= -7)) playerDeucePositionZ.z = -7;
			if(!(playerDeucePositionZ.z <= -1)) playerDeucePositionZ.z = -1;
			
				if(!movingLeft){
					if(!(Mathf.Abs(playerCharacterTransform.position.z - playerDeucePositionZ.z) <= 0.2f)){		
					playerWalk.layer = 1;
					animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopAll);
					countQueues = countQueues+1;					
					// A negative speed plays the same walk clip in reverse for leftward motion.
					playerWalk.speed = -1.1f;	
					}
				}			
			
		tapPlaneTransform.position =  new Vector3(playerCharacterTransform.position.x, 0.5f, playerDeucePositionZ.z);
		courtTapLocation = tapPlaneTransform.position;
		}
		
		if(playerPositionsIndex == 1){ //ad court		
			playerAdPositionZ = playerCharacterTransform.position + new Vector3(0, 0, 0.5f);
			
			if(!(playerAdPositionZ.z <= 7)) playerAdPositionZ.z = 7;
			if(!(playerAdPositionZ.z >= 1)) playerAdPositionZ.z = 1;
			
				if(!movingLeft){		
					if(!(Mathf.Abs(playerCharacterTransform.position.z - playerAdPositionZ.z) <= 0.2f )){	
					playerWalk.layer = 1;
					animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopAll);
					countQueues = countQueues+1;					
					playerWalk.speed = -1.1f;	
					}
				}			
			
		tapPlaneTransform.position =  new Vector3(playerCharacterTransform.position.x, 0.5f, playerAdPositionZ.z);
		courtTapLocation = tapPlaneTransform.position;
		}
		
		movingLeft = true;
		
	}
	public virtual void renderMoveButtons(){
	
	// The move buttons are shown only when trainingIndex is 0. Otherwise they are left as they
	// are.
	if(trainingIndex == 0){
		moveRightButtonHiRes.SetActiveRecursively(true);
		moveLeftButtonHiRes.SetActiveRecursively(true);
	}
	

	}
	
	public virtual IEnumerator serveGrunt(){	
		int serveGruntInt = 0;
		// The int overload excludes the upper bound, so this yields 0, 1 or 2, one per grunt clip
		// below.
		serveGruntInt = UnityEngine.Random.Range(0, 3);
		
		if(serveIndex == 1){		
			if(serveGruntInt == 0){
				audioSource1.audio.pitch = 0.97f;
				audioSource1.audio.volume = 0.1f;
				audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt1"));
			}else if(serveGruntInt == 1){
				audioSource1.audio.pitch = 0.97f;
				audioSource1.audio.volume = 0.1f;
				audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt2"));
			}else if(serveGruntInt == 2){
				audioSource1.audio.pitch = 0.97f;
				audioSource1.audio.volume = 0.1f;
				audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt4"));
			}
		}else{
			// Serves other than serveIndex 1 always use the single clip at a higher pitch.
			audioSource1.audio.pitch = 1.05f;
			audioSource1.audio.volume = 0.1f;
			audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt5"));		
		}
		
		yield return null;
	}


	public virtual void instanceBall() {
		// The ball comes from the ball machine in the machine drills and otherwise from the AI, at
		// the height strokes meet it. It falls by the game's own gravity (FixedUpdate), not its
		// rigidbody's.
		Vector3 ballPosition = simpleAItransform.position;
		if(ballMachineEnabled) ballPosition = ballMachine.transform.position;
		ballPosition.y = initialBallHeight;
		tennisBall1 = (GameObject)Instantiate(tennisBallPrefabIphone, ballPosition, Quaternion.Euler(0, 0, 0));
		tennisBall1Transform = tennisBall1.transform;
		tennisBall1.rigidbody.isKinematic = false;
		tennisBall1.rigidbody.useGravity = false;
		tennisBall1Active = true;
		waitForBall = false;
	}
	public virtual void destroyBalls() {
		Destroy(tennisBall1);
		tennisBall1Active = false;
	}
	public virtual void ballToss() {
		// The server throws the ball up from the racquet's height. At 11.591 up it tops out a
		// second later, when the serve meter is full, and no gravity clock adds to its fall.
		tossed = true;
		destroyBalls();
		instanceBall();
		tennisBall1Transform.position = new Vector3(playerCharacterTransform.position.x, initialBallHeight, playerCharacterTransform.position.z);
		clocksSinceHit = 0;
		gravityStartClockCount = 0;
		gravityStopClockCount = 0;
		tennisBall1.rigidbody.velocity = new Vector3(0, 11.591f, 0);
		StartCoroutine(playServeMeter());
	}
	public virtual IEnumerator autoServe() {
		// The player's serve played by itself, as swingInput would: the toss, and a second later,
		// at full bar, the swing.
		ballToss();
		yield return new WaitForSeconds(1);
		served = true;
		StartCoroutine(pauseServeMeter());
		setAim();
	}
	
	public virtual void serveBall() {
		// The player serves at the aim target (setAim), straying up to 3 either way unless struck
		// at full bar; the AI at the middle of the player's box, 9.1 deep and 5.6 from the centre
		// line, straying across by up to 8 less 3 a level of accuracy. A serve's pace is 30 and 5
		// a level of serve skill (the AI's power), 10 more at full bar; its rise brings it down at
		// the target under the base gravity, with the gravity clocks of the drills' shots.
		Vector3 serveTarget;
		float servePace;
		if(playerPositionsIndex == 0 || playerPositionsIndex == 1){
			serveTarget = activeTargetTransform.position;
			servePace = 30 + 5*playerServeSkill;
			if(maxServe) servePace = servePace + 10;
			else serveTarget = serveTarget + new Vector3(UnityEngine.Random.Range(-3f, 3f), 0, UnityEngine.Random.Range(-3f, 3f));
			isPlayerTurn = false;
			StartCoroutine(serveGrunt());
			// The AI reads the serve by where it is aimed, once it is called in (ballBounce).
			ballLandingTransform.position = serveTarget;
		}
		else{
			if(playerPositionsIndex == 2) serveTarget = new Vector3(-9.1f, 0, -5.6f);
			else serveTarget = new Vector3(-9.1f, 0, 5.6f);
			serveTarget.z = serveTarget.z + UnityEngine.Random.Range(-1f, 1f)*(8 - 3*aiAccuracySkill);
			servePace = 30 + 5*aiPowerSkill;
			isPlayerTurn = true;
			// The receiver runs for it (auto-run, from the serve's landing mark). Struck in
			// FixedUpdate, before this frame's Update counts, the serve starts the count a frame
			// lower than a stroke does, so that Update reads the mark instanceBallMarker works out.
			getBallLandingPlayer = true;
			ballLandingPlayerCount = -1;
		}
		// The server's stroke is over, and the player may move.
		playerStrokeComplete = true;
		playerDontReact = false;
		float rangeX = serveTarget.x - tennisBall1Transform.position.x;
		float rangeZ = serveTarget.z - tennisBall1Transform.position.z;
		float flightTime = Mathf.Sqrt(rangeX*rangeX + rangeZ*rangeZ)/servePace;
		tennisBall1.rigidbody.velocity = new Vector3(rangeX/flightTime, (0.5f*11.591f*flightTime*flightTime - tennisBall1Transform.position.y)/flightTime, rangeZ/flightTime);
		serveMode = false;
		pointOn = true;
		ballBounced = false;
		clocksSinceHit = 0;
		gravityStartClockCount = 54;
		gravityStopClockCount = gravityStartClockCount + 24;
		gravityForce = 2.4f;
		AIpower = 2;
		audio.pitch = 1;
		audio.volume = 0.5f;
		audio.PlayOneShot((AudioClip)Resources.Load("basicHit"));
		StartCoroutine(instanceBallMarker());
	}
	
	public virtual void ballBounce() {
		// The ball bounces where its fall meets the court, keeping three quarters of its speed
		// upward, as a tennis ball dropped from 254 cm comes back to about 140.
		Vector3 bounceVelocity = tennisBall1.rigidbody.velocity;
		bounceVelocity.y = -0.75f*bounceVelocity.y;
		tennisBall1.rigidbody.velocity = bounceVelocity;
		audio.pitch = 1;
		audio.volume = 0.5f;
		audio.PlayOneShot((AudioClip)Resources.Load("179474_TennisBallBounce"));
		
		// A toss let fall is tossed again.
		if(tossed && !served){
			destroyBalls();
			tossed = false;
			enableServeTimer = false;
		}
		else if(pointOn){
			if(needServeCall){
				// The serve is called where the marker said it lands, in the box across from the
				// server: beyond the net (x 0) up to the service line (18.2), between the centre
				// line (z 0) and the sideline (11.2), on the receiver's right. Turned to the
				// player's serve from the deuce court, that box is x and z both positive. Lines
				// are in. In and over the net cord is a let; out, or into the net, a fault, and a
				// second fault the receiver's point.
				needServeCall = false;
				float boxX = ballMarkerPosition.x;
				float boxZ = ballMarkerPosition.z;
				if(playerPositionsIndex == 2 || playerPositionsIndex == 3) boxX = -boxX;
				if(playerPositionsIndex == 1 || playerPositionsIndex == 2) boxZ = -boxZ;
				serveIn = !netHit && boxX > 0 && boxX <= 18.2f && boxZ >= 0 && boxZ <= 11.2f;
				if(serveIn && netCord){
					isLet = true;
					pointOn = false;
					StartCoroutine(nextServe());
				}
				else if(serveIn){
					ballBounced = true;
					// The AI reads the player's serve once it is called in (aiStrategy).
					if(playerPositionsIndex == 0 || playerPositionsIndex == 1){
						aiDontReact = false;
						StartCoroutine(aiStrategy());
					}
				}
				else{
					serveCalledOut = true;
					pointOn = false;
					// A close call on the player's serve, out by no more than the half unit that
					// instanceBallMarker's band keeps beside the sideline, may be challenged by a
					// player ranked under 50 (told of challenges at the start of a match) while any
					// are left.
					if((playerPositionsIndex == 0 || playerPositionsIndex == 1) && !netHit && boxX > 0 && boxX <= 18.7f && boxZ >= -0.5f && boxZ <= 11.7f && playerRanking < 50 && playerChallenges > 0) challengeRequest();
					if(serveIndex == 1){
						serveIndex = 2;
						StartCoroutine(nextServe());
					}
					else{
						playerLostPoint = (playerPositionsIndex == 0 || playerPositionsIndex == 1);
						awardPoint();
					}
				}
			}
			else if(!ballBounced){
				// A rally ball's first bounce must be in the court of the side that has to play it,
				// its half from the net (x 0) to the baseline (33.2) between the sidelines (11.2),
				// lines in. Out, or short of the net after meeting it, the striker loses the point.
				ballBounced = true;
				float courtX = tennisBall1Transform.position.x;
				if(isPlayerTurn) courtX = -courtX;
				if(!(courtX >= 0 && courtX <= 33.2f && tennisBall1Transform.position.z >= -11.2f && tennisBall1Transform.position.z <= 11.2f)){
					playerLostPoint = !isPlayerTurn;
					awardPoint();
				}
			}
			else{
				// Bounced twice: the side that had to play the ball loses the point, to an ace
				// when nobody touched the serve, to a net-cord winner when the ball went over off
				// the tape.
				ace = (numHits == 0);
				hitNetWinner = netCord;
				playerLostPoint = isPlayerTurn;
				awardPoint();
			}
		}
	}
	
	public virtual void awardPoint() {
		// A drill keeps no score (trainingPointOver).
		if(trainingIndex != 0){
			trainingPointOver();
			return;
		}
		// Points 0 to 4 stand for 0, 15, 30, 40 and advantage (displayScore). Advantage against
		// advantage is deuce, 40-40, again. Four points with two to spare win the game, and the
		// next game starts from 0-0.
		pointOn = false;
		pointEnded = true;
		if(playerLostPoint) aiScore = aiScore + 1;
		else playerScore = playerScore + 1;
		if(playerScore == 4 && aiScore == 4){
			playerScore = 3;
			aiScore = 3;
		}
		if(playerScore >= 4 && playerScore - aiScore >= 2){
			playerGameScore = playerGameScore + 1;
			playerScore = 0;
			aiScore = 0;
		}
		else if(aiScore >= 4 && aiScore - playerScore >= 2){
			aiGameScore = aiGameScore + 1;
			playerScore = 0;
			aiScore = 0;
		}
		// A won game is saved at once: a match left under way goes on from it (continueMatch).
		if(playerScore + aiScore == 0) saveGame();
		// A game won on an odd count of games changes ends before the next serve (nextServe),
		// unless it won the match (displayScore's rule). The new score is for the umpire to call
		// (announceScore), and the crowd claps the point (applause).
		if(playerScore + aiScore == 0 && (playerGameScore + aiGameScore)%2 == 1 && !((playerGameScore >= gamesPerSet || aiGameScore >= gamesPerSet) && (Mathf.Abs(playerGameScore - aiGameScore) >= 2 || gamesPerSet == 1))) changingSides = true;
		announced = false;
		StartCoroutine(applause());
		serveIndex = 1;
		StartCoroutine(nextServe());
	}
	
	public virtual IEnumerator nextServe() {
		// The ball plays out for two seconds. The server follows the games played, the player on
		// an even count as at the start (launchTestRally), the court the points of the game:
		// deuce on an even count, ad on an odd one. After a fault or a let the score is the same,
		// and so is the court. The AI's serve waits for a challenge under way (endChallenge). At a
		// change of ends the serve comes after it (changeOver, changeOver1). Once the match is over
		// (displayScore, at the set-up after its last point), a point still played behind its
		// result or replay question sets up no further serve.
		yield return new WaitForSeconds(2);
		destroyBalls();
		StartCoroutine(destroyBallMarker());
		if((playerGameScore + aiGameScore)%2 == 0) playerPositionsIndex = (playerScore + aiScore)%2;
		else playerPositionsIndex = 2 + (playerScore + aiScore)%2;
		if(levelLaunched && !gameOver){
			if(changingSides)
				changeOver();
			else if(playerPositionsIndex == 0)
				StartCoroutine(intializePlayerServeDuece());
			else if(playerPositionsIndex == 1)
				StartCoroutine(intializePlayerServeAd());
			else if(playerPositionsIndex == 2 && challengeTimerEnabled == false)
				StartCoroutine(intializeAIserveDuece());
			else if(playerPositionsIndex == 3 && challengeTimerEnabled == false)
				StartCoroutine(intializeAIserveAd());
		}
	}
	public virtual void allowHit() {
		// The ball is in the player's hitting zone: the stroke he has swiped for it connects. A
		// serve must bounce and be called in first.
		if(pointOn && isPlayerTurn && hasSwiped && !needServeCall && tennisBall1Active) StartCoroutine(playerStroke());
	}
	public virtual void netClearance() {
		// The ball has brushed the tape on its way over: a net cord, a let on a serve called in,
		// and a net-cord winner if it wins the point (ballBounce).
		if(pointOn && !netHit) netCord = true;
	}
	
	public virtual void topspinShot() {
		// The topspin button: the strokes of this point are topspin (playerStroke), whatever the
		// swipe.
		topspinOverride = true;
	}
	public virtual void flatShot() {
		// The flat button: the strokes are the swipe's again.
		topspinOverride = false;
	}
	
	public virtual void strikeBall(Vector3 target, float pace) {
		// A stroke sends the ball toward target at pace, rising so that the base gravity brings it
		// down there, as serveBall does, the gravity clocks counting again from the stroke. It is
		// a new shot: not bounced, not yet at the net.
		float rangeX = target.x - tennisBall1Transform.position.x;
		float rangeZ = target.z - tennisBall1Transform.position.z;
		float flightTime = Mathf.Sqrt(rangeX*rangeX + rangeZ*rangeZ)/pace;
		tennisBall1.rigidbody.velocity = new Vector3(rangeX/flightTime, (0.5f*11.591f*flightTime*flightTime - tennisBall1Transform.position.y)/flightTime, rangeZ/flightTime);
		clocksSinceHit = 0;
		numHits = numHits + 1;
		ballBounced = false;
		netHit = false;
		netCord = false;
	}
	
	public virtual IEnumerator playerStroke() {
		// The swiped stroke meets the ball, for the aim of the swipe (setAim). Its power is the
		// shot timer's, full a second or more after the swipe ("Swipe Early for MAX power!"). Two
		// fingers make it a lob, a swipe down a slice, a curved swipe (its moved touches, on the
		// whole, off the straight line by more than a fifth of their way along it) or the topspin
		// button topspin, any other swipe a flat shot. Flat flies at a tenth of powerX, 250 and 50
		// a level of power skill and up to 100 more by the timer, on the gravity clocks of the
		// drills' shots; topspin a tenth slower, dipping early on a stronger clock; a slice a
		// quarter slower, floating on none; a lob high and slow. The AI reads the shot by where it
		// is aimed.
		float power = powerMeterTimer;
		if(power > 1) power = 1;
		StartCoroutine(stopPowerMeter());
		hasSwiped = false;
		racquetPrepped = false;
		isLob = is2Fingers;
		isSlice = !isLob && swipeEndPos.y < swipeBeganPos.y;
		Vector3 swipeLine = (swipeEndPos - swipeBeganPos).normalized;
		wasTopspinHit = !isLob && !isSlice && (topspinOverride || Vector3.Distance(swipeMovedSum, swipeLine*Vector3.Dot(swipeMovedSum, swipeLine)) > 0.2f*Vector3.Dot(swipeMovedSum, swipeLine));
		is2Fingers = false;
		powerX = 250 + 50*playerPowerSkill + 100*power;
		float pace = powerX/10;
		gravityStartClockCount = 54;
		gravityStopClockCount = gravityStartClockCount + 24;
		gravityForce = 2.4f;
		if(wasTopspinHit){
			pace = 0.9f*pace;
			gravityStartClockCount = 20;
			gravityStopClockCount = 60;
			gravityForce = 6;
		}
		else if(isSlice){
			pace = 0.75f*pace;
			gravityForce = 0;
		}
		else if(isLob){
			pace = 15;
			gravityForce = 0;
		}
		playerHitForehand = (tennisBall1Transform.position.z <= playerCharacterTransform.position.z);
		strikeBall(activeTargetTransform.position, pace);
		isPlayerTurn = false;
		aiDontReact = false;
		ballLandingTransform.position = activeTargetTransform.position;
		StartCoroutine(aiStrategy());
		playerStrokeComplete = false;
		playerMovementIndex = 1;
		animationTarget.CrossFade("forehandFullLow", 0.2f, PlayMode.StopSameLayer);
		audio.pitch = 1;
		audio.volume = 0.5f;
		if(wasTopspinHit) audio.PlayOneShot((AudioClip)Resources.Load("topspinHit"));
		else if(isSlice) audio.PlayOneShot((AudioClip)Resources.Load("sliceHit"));
		else audio.PlayOneShot((AudioClip)Resources.Load("basicHit"));
		StartCoroutine(playerHitShout());
		yield return new WaitForSeconds(0.5f);
		playerMovementIndex = 0;
		playerIdleAfterStroke();
		playerStrokeComplete = true;
	}
	
	public virtual IEnumerator aiStrategy() {
		// The AI takes a moment to read the ball coming its way, three quarters of a second at
		// speed level 0 and a quarter less a level. Then it picks its reply: by its style, flat,
		// topspin or slice as the weights isFlatHitter, isTopspinner and isSlicer share it out; a
		// lob over a player come in to the net, more often with lob skill; a drop shot by its drop
		// shot risk and skill; and whether it follows the shot in to the net: chip and charge
		// after a slice, drop shot and charge, or risk and charge as aggressive as it is. A ball
		// it reads out it lets go by; any other it meets where the ball's line crosses its
		// baseline, or nearer the net for a short one, 10 past the bounce, ahead of the ball.
		yield return new WaitForSeconds(0.75f - 0.25f*aiSpeedSkill);
		if(pointOn && !isPlayerTurn && !netHit && tennisBall1Active){
			float styleRoll = UnityEngine.Random.value;
			isTopspinAI = (styleRoll >= isFlatHitter && styleRoll < isFlatHitter + isTopspinner);
			isSliceAI = (styleRoll >= isFlatHitter + isTopspinner);
			isLobAI = (playerCharacterTransform.position.x > -15 && UnityEngine.Random.value < 0.25f + 0.25f*aiLobSkill);
			isDropshotAI = (!isLobAI && UnityEngine.Random.value < dropShotRisk*aiDropshotSkill);
			if(isSliceAI) aiGetintoNet = (UnityEngine.Random.value < chipChargeRisk);
			else if(isDropshotAI) aiGetintoNet = (UnityEngine.Random.value < dropShotChargeRisk);
			else aiGetintoNet = (UnityEngine.Random.value < riskChargeRisk*aiAgressiveRating);
			Vector3 landing = ballLandingTransform.position;
			aiDontReact = (landing.x < 0 || landing.x > 33.2f || landing.z < -11.2f || landing.z > 11.2f);
			float meetX = landing.x + 10;
			if(meetX < tennisBall1Transform.position.x + 5) meetX = tennisBall1Transform.position.x + 5;
			if(meetX > simpleAItransform.position.x) meetX = simpleAItransform.position.x;
			Vector3 ballVelocity = tennisBall1.rigidbody.velocity;
			aiCoarseMoveTarget = new Vector3(meetX, simpleAItransform.position.y, tennisBall1Transform.position.z + ballVelocity.z/ballVelocity.x*(meetX - tennisBall1Transform.position.x));
			aiHaveStrategy = true;
			aiReacting = true;
		}
	}
	
	public virtual IEnumerator aiStroke() {
		// The AI's reply, as its strategy chose it, to a spot on the player's half: deep (x -24)
		// in the middle, or by a sideline (z 9.5) when it takes the risk of its shot (spinRisk for
		// topspin and slice, flatRisk for flat); a lob deeper, a drop shot just over the net; all
		// straying by up to half of 8 less 3 a level of accuracy either way, as its serve strays by
		// the whole. Its pace is 25 and 5 a level of power, a tenth less for topspin and a fifth
		// for slice, lobs and drop shots slow, on the base gravity alone, which instanceBallMarker
		// foresees as it is. Then it goes back to the middle of its baseline, or in to the net.
		aiHaveStrategy = false;
		Vector3 aiTarget = new Vector3(-24, 0, UnityEngine.Random.Range(-6f, 6f));
		float aiRisk = flatRisk;
		if(isTopspinAI || isSliceAI) aiRisk = spinRisk;
		if(UnityEngine.Random.value < aiRisk){
			if(UnityEngine.Random.value < 0.5f) aiTarget.z = -9.5f;
			else aiTarget.z = 9.5f;
		}
		float aiPace = 25 + 5*aiPowerSkill;
		if(isTopspinAI) aiPace = 0.9f*aiPace;
		if(isSliceAI) aiPace = 0.8f*aiPace;
		if(isLobAI){
			aiTarget.x = -28;
			aiPace = 15;
		}
		else if(isDropshotAI){
			aiTarget.x = -7;
			aiPace = 14;
		}
		aiTarget.x = aiTarget.x + UnityEngine.Random.Range(-1f, 1f)*0.5f*(8 - 3*aiAccuracySkill);
		aiTarget.z = aiTarget.z + UnityEngine.Random.Range(-1f, 1f)*0.5f*(8 - 3*aiAccuracySkill);
		gravityForce = 0;
		AIpower = 2;
		strikeBall(aiTarget, aiPace);
		isPlayerTurn = true;
		aiBallHitPosition = simpleAItransform.position;
		getBallLandingPlayer = true;
		getBallLanding = true;
		ballLandingPlayerCount = 0;
		ballLandingCount = 0;
		StartCoroutine(instanceBallMarker());
		aiCenteringTarget = new Vector3(34, simpleAItransform.position.y, 0);
		if(aiGetintoNet) aiCenteringTarget.x = 12;
		aiCoarseMoveTarget = aiCenteringTarget;
		aiMovementIndex = 1;
		aiForehandFullLow.time = 1.4f;
		aiForehandFullLow.speed = 4.5f;
		aiForehandFullLow.layer = 1;
		animationTargetAI.CrossFade("forehandFullLow", 0.2f, PlayMode.StopSameLayer);
		aiFollowThroughIndex = 1;
		audio.pitch = 1;
		audio.volume = 0.5f;
		if(isSliceAI) audio.PlayOneShot((AudioClip)Resources.Load("sliceHit"));
		else if(isTopspinAI) audio.PlayOneShot((AudioClip)Resources.Load("topspinHit"));
		else audio.PlayOneShot((AudioClip)Resources.Load("basicHit"));
		yield return new WaitForSeconds(0.5f);
		aiMovementIndex = 0;
		aiIdleAfterStroke();
		resetAIstrokes();
	}
	public virtual void aiIdleAfterStroke() {
		// Between strokes the AI waits in its ready stance.
		aiIdleAnimation = true;
		animationTargetAI.CrossFade("runPrep", 0.2f, PlayMode.StopSameLayer);
	}
	public virtual void playerIdleAfterStroke() {
		// After his stroke the player waits in his ready stance, as the AI does.
		playerIdleAnimation = true;
		animationTarget.CrossFade("runPrep", 0.2f, PlayMode.StopSameLayer);
	}
	public virtual void resetAIstrokes() {
		// The AI's next stroke plays from its start, on the base layer.
		aiForehandFullLow.layer = 0;
		aiForehandFullLow.time = 0;
		aiFollowThroughIndex = 0;
	}
	public virtual void resetPlayerStrokes() {
		// No stroke carries into the next point: the racquet is not back, no swipe is waiting.
		racquetPrepped = false;
		hasSwiped = false;
	}
}
