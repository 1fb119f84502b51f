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
		
		// Touch input in a level. With the d-pad shown (controls 0), a touch that comes down in the
		// lower left quarter of the screen is on the d-pad: its knob follows the finger from the
		// pad's centre, the d-pad routine runs on each frame of it, and the knob goes back to the
		// centre when the finger lifts. Any other touch is a swipe: longer than minSwipeDist, from
		// where the finger came down to where it lifted, it runs the swing routine.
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
				else if(touch.phase == TouchPhase.Began) swipeStartPos = new Vector3(touch.position.x, touch.position.y, 0);
				else if(touch.phase == TouchPhase.Ended){
					swipeEndPos = new Vector3(touch.position.x, touch.position.y, 0);
					if(Vector3.Distance(swipeStartPos, swipeEndPos) > minSwipeDist) StartCoroutine(swingInput());
				}
			}
		}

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
			// (0.09) above brushes the tape and goes on as a net cord.
			Vector3 nextBallPosition = tennisBall1Transform.position + ballVelocity*Time.deltaTime;
			if(pointOn && !netHit && (tennisBall1Transform.position.x < 0) != (nextBallPosition.x < 0)){
				if(nextBallPosition.y < 2.55f){
					netHit = true;
					tennisBall1.rigidbody.velocity = new Vector3(0, ballVelocity.y, 0);
				}
				else if(nextBallPosition.y < 2.64f) netCord = true;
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
		}
		else{
			if(playerPositionsIndex == 2) serveTarget = new Vector3(-9.1f, 0, -5.6f);
			else serveTarget = new Vector3(-9.1f, 0, 5.6f);
			serveTarget.z = serveTarget.z + UnityEngine.Random.Range(-1f, 1f)*(8 - 3*aiAccuracySkill);
			servePace = 30 + 5*aiPowerSkill;
			isPlayerTurn = true;
		}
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
				else if(serveIn) ballBounced = true;
				else{
					serveCalledOut = true;
					pointOn = false;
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
			else if(!ballBounced) ballBounced = true;
			else{
				// Bounced twice: the side that had to play the ball loses the point, to an ace
				// when nobody touched the serve.
				ace = (numHits == 0);
				playerLostPoint = isPlayerTurn;
				awardPoint();
			}
		}
	}
	
	public virtual void awardPoint() {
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
		serveIndex = 1;
		StartCoroutine(nextServe());
	}
	
	public virtual IEnumerator nextServe() {
		// The ball plays out for two seconds. The server follows the games played, the player on
		// an even count as at the start (launchTestRally), the court the points of the game:
		// deuce on an even count, ad on an odd one. After a fault or a let the score is the same,
		// and so is the court.
		yield return new WaitForSeconds(2);
		destroyBalls();
		StartCoroutine(destroyBallMarker());
		if((playerGameScore + aiGameScore)%2 == 0) playerPositionsIndex = (playerScore + aiScore)%2;
		else playerPositionsIndex = 2 + (playerScore + aiScore)%2;
		if(levelLaunched){
			if(playerPositionsIndex == 0)
				StartCoroutine(intializePlayerServeDuece());
			else if(playerPositionsIndex == 1)
				StartCoroutine(intializePlayerServeAd());
			else if(playerPositionsIndex == 2)
				StartCoroutine(intializeAIserveDuece());
			else if(playerPositionsIndex == 3)
				StartCoroutine(intializeAIserveAd());
		}
	}
	public virtual void allowHit() {
		throw new NotImplementedException("issue 7: allowHit");
	}
	public virtual void netClearance() {
		throw new NotImplementedException("issue 7: netClearance");
	}
	public virtual IEnumerator aiStrategy() {
		throw new NotImplementedException("issue 7: aiStrategy");
	}
	public virtual void aiIdleAfterStroke() {
		// Between strokes the AI waits in its ready stance.
		aiIdleAnimation = true;
		animationTargetAI.CrossFade("runPrep", 0.2f, PlayMode.StopSameLayer);
	}
	public virtual void playerIdleAfterStroke() {
		throw new NotImplementedException("issue 7: playerIdleAfterStroke");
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
