/*
 * Builds the training screen of the main menu and reacts when the player picks a skill on it.
 * trainingPage removes the career-mode scene objects and texts. It recolours the font materials
 * and writes the localized prompt and credit count, loading prefab text images for three of the
 * languages. It then shows the five skill buttons and the back button. Each select method sets the
 * training flag for its own skill and clears the other nine, then asks trainingPaidFor whether
 * this session is already paid. Based on that answer it places a cost or repeat particle beside
 * that skill's button and shows the train button.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
	/// <summary>
	/// Switches the screen to the training page. Objects from the career page are destroyed or
	/// hidden first, and only then are the training texts and buttons created or activated.
	/// </summary>
	public virtual void trainingPage ()
	{
		hideAd();
		Destroy(textBox);

		// CAREER MODE //
		Destroy(dudeBox);
		Destroy(careerDudeShadow);
		Destroy(careerRacquet);
		Destroy(careerFireworks);
		Destroy(careerNumber1Particles);
		Destroy(careerManTrophy);
		Destroy(careerMan);

		// Cleared together with the destruction of careerMan above, so the flag matches the scene
		// again.
		isCareerManInstanced = false;
		
		// CancelInvoke stops any pending Invoke or InvokeRepeating of emitRankingParticles on this
		// behaviour; otherwise ranking particles would keep being emitted over the training page.
		CancelInvoke("emitRankingParticles");
		
		// FindGameObjectsWithTag returns only active objects with the tag. These objects are only
		// made invisible by disabling their renderers, not destroyed.
		GameObject[] particles = GameObject.FindGameObjectsWithTag("particle");
		
		foreach (GameObject getParticle in particles)
			getParticle.renderer.enabled = false;
		
		// Text objects from an earlier visit are destroyed here. The next block re-creates
		// selectSkillText and trainingCreditsText only for language indexes 1, 2 and 4.
		Destroy(currentRankText);
		Destroy(careerStatusText);
		Destroy(selectSkillText);
		Destroy(trainingCreditsText);

		// Runs before isTrainingPage is set and before the new texts are written, so the new
		// messages are not cleared by it.
		clearText();
		isTrainingPage = true;
		
		// The second set of materials, one per script family, gets a dark blue: 0.149 and 0.345 on
		// the 0 to 1 scale are about 38 and 88 out of 255.
		hiResFontMaterial2.color = new Color(0, 0.149f, 0.345f);
		hiResFontMaterialJapan2.color = new Color(0, 0.149f, 0.345f);
		hiResFontMaterialKorean2.color = new Color(0, 0.149f, 0.345f);
		hiResFontMaterialChinese2.color = new Color(0, 0.149f, 0.345f);
		
		// The primary set of materials is reset to white. Both sets are changed together so every
		// language uses the same colour scheme.
		hiResFontMaterial.color = new Color(1, 1, 1);
		hiResFontMaterialJapan.color = new Color(1, 1, 1);
		hiResFontMaterialKorean.color = new Color(1, 1, 1);
		hiResFontMaterialChinese.color = new Color(1, 1, 1);
		
		//hide competeButtonHiRes
		competeButtonHiRes.SetActiveRecursively(false);
		
		//hide trainingButtonHiRes
		trainingButtonHiRes.SetActiveRecursively(false);
		
		// Index 0 to 4 picks English, Japanese, Korean, French or Chinese. Any other value leaves
		// messageToUser unchanged. Offsets are written for a base resolution and divided by the
		// resolution factors; with a width factor of 2, the -10 offset becomes -5.
		if (languageIndex == 0)
		{
			//english
			messageToUser.guiText.pixelOffset = new Vector2((-10 / resolutionFactorWidth), 145 / resolutionFactorHeight);
			messageToUser.guiText.text = "Select a skill then tap 'Train' below.";
		}
		else if (languageIndex == 1)
		{
			//japanese
			messageToUser.guiText.pixelOffset = new Vector2((-130 / resolutionFactorWidth), 95 / resolutionFactorHeight);
			// The prompt text is emptied because the message is shown by the prefab image
			// instantiated below. The shifted pixel offset above applies only to these image
			// languages.
			messageToUser.guiText.text = "";
			
			// Placed relative to the GUI camera: left by screenAspectFactor times 0.11 of
			// screenWidth, up by 0.9 of screenWidth, at depth 10.
			GameObject particleRef2 = (GameObject)Instantiate(Resources.Load("selectSkillTextJapanese"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.11f * screenWidth))), GUIcamera.transform.localPosition.y + (0.9f * screenWidth), 10), Quaternion.Euler(0, 0, 0));
			
			// Kept in the field so the next call of trainingPage can destroy it.
			selectSkillText = particleRef2;
			// Scale grows with screenWidth; a screenWidth of 1000 gives a uniform scale of 0.45 in
			// x and y.
			particleRef2.transform.localScale = new Vector3((0.45f * screenWidth)/1000, (0.45f * screenWidth)/1000, 1);
		}
		else if (languageIndex == 2)
		{
			//korean
			messageToUser.guiText.pixelOffset = new Vector2((-130 / resolutionFactorWidth), 95 / resolutionFactorHeight);
			messageToUser.guiText.text = "";
			
			// Korean uses the same placement as Japanese and a larger scale factor, 0.55.
			GameObject particleRef2k = (GameObject)Instantiate(Resources.Load("selectSkillTextKorean"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.11f * screenWidth))), GUIcamera.transform.localPosition.y + (0.9f * screenWidth), 10), Quaternion.Euler(0, 0, 0));
			
			selectSkillText = particleRef2k;
			particleRef2k.transform.localScale = new Vector3((0.55f * screenWidth)/1000, (0.55f * screenWidth)/1000, 1);
		}
		else if (languageIndex == 3)
		{
			//french
			messageToUser.guiText.pixelOffset = new Vector2((-10 / resolutionFactorWidth), 145 / resolutionFactorHeight);
			messageToUser.guiText.text = "Sélectionnez une technique.";
		}
		else if (languageIndex == 4)
		{
			//chinese
			messageToUser.guiText.pixelOffset = new Vector2((-130 / resolutionFactorWidth), 95 / resolutionFactorHeight);
			messageToUser.guiText.text = "";
			
			// Chinese uses the same placement with a scale factor of 0.6.
			GameObject particleRef2c = (GameObject)Instantiate(Resources.Load("selectSkillTextChinese"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.11f * screenWidth))), GUIcamera.transform.localPosition.y + (0.9f * screenWidth), 10), Quaternion.Euler(0, 0, 0));
			
			selectSkillText = particleRef2c;
			particleRef2c.transform.localScale = new Vector3((0.6f * screenWidth)/1000, (0.6f * screenWidth)/1000, 1);
		}
		//----------
		
		if (languageIndex == 0)
		{
			//english
			messageToUser3.guiText.pixelOffset = new Vector2((0 / resolutionFactorWidth), -145 / resolutionFactorHeight);
			// In English and French the whole credits line, label and number, is plain text.
			messageToUser3.guiText.text = "Training Credits: " + trainingCredits;
		}
		else if (languageIndex == 1)
		{
			//japanese
			messageToUser3.guiText.pixelOffset = new Vector2((87 / resolutionFactorWidth), -148 / resolutionFactorHeight);
			// Only the number is written here; the label comes from the prefab placed below it,
			// which is why the offset is moved right.
			messageToUser3.guiText.text = trainingCredits +"";
			
			// The label image sits below the camera centre by 0.93 of screenWidth and slightly
			// left by screenAspectFactor times 0.01 of screenWidth.
			GameObject particleRef = (GameObject)Instantiate(Resources.Load("trainingCreditsTextJapanese"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.01f * screenWidth))), GUIcamera.transform.localPosition.y - (0.93f * screenWidth), 10), Quaternion.Euler(0, 0, 0));
			
			// Stored so that trainingPage destroys it on the next visit.
			trainingCreditsText = particleRef;
			particleRef.transform.localScale = new Vector3((0.45f * screenWidth)/1000, (0.45f * screenWidth)/1000, 1);
		}
		else if (languageIndex == 2)
		{
			//korean
			messageToUser3.guiText.pixelOffset = new Vector2((67 / resolutionFactorWidth), -148 / resolutionFactorHeight);
			messageToUser3.guiText.text = trainingCredits +"";
			
			GameObject particleRef2 = (GameObject)Instantiate(Resources.Load("trainingCreditsTextKorean"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.01f * screenWidth))), GUIcamera.transform.localPosition.y - (0.93f * screenWidth), 10), Quaternion.Euler(0, 0, 0));
			
			trainingCreditsText = particleRef2;
			// Korean scales the credit label by 0.5 of screenWidth over 1000.
			particleRef2.transform.localScale = new Vector3((0.5f * screenWidth)/1000, (0.5f * screenWidth)/1000, 1);
		}
		else if (languageIndex == 3)
		{
			//french
			messageToUser3.guiText.pixelOffset = new Vector2((0 / resolutionFactorWidth), -145 / resolutionFactorHeight);
			messageToUser3.guiText.text = "Credits d'entraînement: " + trainingCredits;
			
		}
		else if (languageIndex == 4)
		{
			// Chinese branch: uses the same split of number text and label image, with its own
			// offset of 57 and a 0.65 scale.
			messageToUser3.guiText.pixelOffset = new Vector2((57 / resolutionFactorWidth), -148 / resolutionFactorHeight);
			
			messageToUser3.guiText.text = trainingCredits +"";
			
			GameObject particleRef3 = (GameObject)Instantiate(Resources.Load("trainingCreditsTextChinese"), new Vector3((GUIcamera.transform.localPosition.x - ((screenAspectFactor * 0.01f * screenWidth))), GUIcamera.transform.localPosition.y - (0.93f * screenWidth), 10), Quaternion.Euler(0, 0, 0));
			
			trainingCreditsText = particleRef3;
			particleRef3.transform.localScale = new Vector3((0.65f * screenWidth)/1000, (0.65f * screenWidth)/1000, 1);
			
		}
		
		// SetActiveRecursively activates each button together with all its children.
		speedTrainingHiRes.SetActiveRecursively(true);
		powerTrainingHiRes.SetActiveRecursively(true);
		
		topspinTrainingHiRes.SetActiveRecursively(true);
		
		serveTrainingHiRes.SetActiveRecursively(true);
		
		accuracyTrainingHiRes.SetActiveRecursively(true);
		
		// Called after the skill buttons are active.
		trainingButtonLanguages();
		
		goBackSpriteHiRes.SetActiveRecursively(true);
		
		//get the skills that the user has displayed on the mainscreen
		getSkillsSprites();
		
	}
	
	/// <summary>
	/// Selects speed training. The credit or repeat particle from any earlier selection is
	/// destroyed first, so only one marker is shown.
	/// </summary>
	public virtual void selectSpeed ()
	{
		Destroy(creditParticle);
		Destroy(repeatParticle);
		// Exactly one of the ten flags is true after this block. trainingPaidFor reads these
		// flags, so they must be set before it is called.
		isSpeedTraining = true;
		isSpeed2Training = false;
		isPowerTraining = false;
		isPower2Training = false;
		isServeTraining = false;
		isServe2Training = false;
		isTopspinTraining = false;
		isTopspin2Training = false;
		isAccuracyTraining = false;
		isAccuracy2Training = false;
		
		// Sets isTrainingPaidFor for the flags just chosen; the branch below depends on that fresh
		// value.
		trainingPaidFor();
		if (!isTrainingPaidFor) {
			//particle for speed training this time
			GameObject particleRef = (GameObject)Instantiate(Resources.Load("1creditParticle"), new Vector3((screenAspectFactor * -0.9f * screenWidth), GUIcamera.transform.localPosition.y + speedTrainingHiRes.transform.localPosition.y + (-0.01f * screenWidth), 20), Quaternion.Euler(0, 0, 0));
			creditParticle = particleRef;
			// Equal min and max sizes make every emitted particle the same size, 0.7 of
			// screenWidth.
			particleRef.GetComponent<ParticleEmitter>().maxSize = 0.7f * screenWidth;
			particleRef.GetComponent<ParticleEmitter>().minSize = 0.7f * screenWidth;
		}
		else {
			//particle for free repeat training (paid for already)
			GameObject particleRef2 = (GameObject)Instantiate(Resources.Load("repeatParticle"), new Vector3((screenAspectFactor * -0.9f * screenWidth), GUIcamera.transform.localPosition.y + speedTrainingHiRes.transform.localPosition.y + (-0.01f * screenWidth), 20), Quaternion.Euler(0, 0, 0));
			// Stored so the next selection destroys it.
			repeatParticle = particleRef2;
			particleRef2.GetComponent<ParticleEmitter>().maxSize = 0.7f * screenWidth;
			particleRef2.GetComponent<ParticleEmitter>().minSize = 0.7f * screenWidth;
		}
		
		//show trainButtonHiRes
		trainButtonHiRes.SetActiveRecursively(true);
		trainButtonLanguages();
	}
	
	/// <summary>
	/// Same sequence as selectSpeed, with the power flag set and the particle aligned to the power
	/// button.
	/// </summary>
	public virtual void selectPower ()
	{
		Destroy(creditParticle);
		Destroy(repeatParticle);
		isPowerTraining = true;
		isPower2Training = false;
		isSpeedTraining = false;
		isSpeed2Training = false;
		isServeTraining = false;
		isServe2Training = false;
		isTopspinTraining = false;
		isTopspin2Training = false;
		isAccuracyTraining = false;
		isAccuracy2Training = false;
		
		trainingPaidFor();
		if (!isTrainingPaidFor) {
			//particle for power training this time
			GameObject particleRef = (GameObject)Instantiate(Resources.Load("1creditParticle"), new Vector3((screenAspectFactor * -0.9f * screenWidth), GUIcamera.transform.localPosition.y + powerTrainingHiRes.transform.localPosition.y + (-0.01f * screenWidth), 20), Quaternion.Euler(0, 0, 0));
			creditParticle = particleRef;
			particleRef.GetComponent<ParticleEmitter>().maxSize = 0.7f * screenWidth;
			particleRef.GetComponent<ParticleEmitter>().minSize = 0.7f * screenWidth;
		}
		else {
			//particle for free repeat training (paid for already)
			GameObject particleRef2 = (GameObject)Instantiate(Resources.Load("repeatParticle"), new Vector3((screenAspectFactor * -0.9f * screenWidth), GUIcamera.transform.localPosition.y + powerTrainingHiRes.transform.localPosition.y + (-0.01f * screenWidth), 20), Quaternion.Euler(0, 0, 0));
			repeatParticle = particleRef2;
			particleRef2.GetComponent<ParticleEmitter>().maxSize = 0.7f * screenWidth;
			particleRef2.GetComponent<ParticleEmitter>().minSize = 0.7f * screenWidth;
		}
		
		//show trainButtonHiRes
		trainButtonHiRes.SetActiveRecursively(true);
		trainButtonLanguages();
		
	}
	
	/// <summary>
	/// Same sequence for serve. Because the serve flags are checked first in trainingPaidFor, the
	/// serve counter decides the result when a serve flag is set.
	/// </summary>
	public virtual void selectServe ()
	{
		Destroy(creditParticle);
		Destroy(repeatParticle);
		isPowerTraining = false;
		isPower2Training = false;
		isSpeedTraining = false;
		isSpeed2Training = false;
		isServeTraining = true;
		isServe2Training = false;
		isTopspinTraining = false;
		isTopspin2Training = false;
		isAccuracyTraining = false;
		isAccuracy2Training = false;
		
		trainingPaidFor();
		if (!isTrainingPaidFor) {
			//particle for serve training this time
			GameObject particleRef = (GameObject)Instantiate(Resources.Load("1creditParticle"), new Vector3((screenAspectFactor * -0.9f * screenWidth), GUIcamera.transform.localPosition.y + serveTrainingHiRes.transform.localPosition.y + (-0.01f * screenWidth), 20), Quaternion.Euler(0, 0, 0));
			creditParticle = particleRef;
			particleRef.GetComponent<ParticleEmitter>().maxSize = 0.7f * screenWidth;
			particleRef.GetComponent<ParticleEmitter>().minSize = 0.7f * screenWidth;
		}
		else {
			//particle for free repeat training (paid for already)
			GameObject particleRef2 = (GameObject)Instantiate(Resources.Load("repeatParticle"), new Vector3((screenAspectFactor * -0.9f * screenWidth), GUIcamera.transform.localPosition.y + serveTrainingHiRes.transform.localPosition.y + (-0.01f * screenWidth), 20), Quaternion.Euler(0, 0, 0));
			repeatParticle = particleRef2;
			particleRef2.GetComponent<ParticleEmitter>().maxSize = 0.7f * screenWidth;
			particleRef2.GetComponent<ParticleEmitter>().minSize = 0.7f * screenWidth;
		}
		
		//show trainButtonHiRes
		trainButtonHiRes.SetActiveRecursively(true);
		trainButtonLanguages();
		
	}
	
	/// <summary>
	/// Same sequence for topspin; the paid check reads playerSpinSkill and topspinTrainingPaidFor.
	/// </summary>
	public virtual void selectTopspin()
	{
		Destroy(creditParticle);
		Destroy(repeatParticle);
		isPowerTraining = false;
		isPower2Training = false;
		isSpeedTraining = false;
		isSpeed2Training = false;
		isServeTraining = false;
		isServe2Training = false;
		isTopspinTraining = true;
		isTopspin2Training = false;
		isAccuracyTraining = false;
		isAccuracy2Training = false;
		
		trainingPaidFor();
		if (!isTrainingPaidFor) {
			//particle for topspin training this time
			GameObject particleRef = (GameObject)Instantiate(Resources.Load("1creditParticle"), new Vector3((screenAspectFactor * -0.9f * screenWidth), GUIcamera.transform.localPosition.y + topspinTrainingHiRes.transform.localPosition.y + (-0.01f * screenWidth), 20), Quaternion.Euler(0, 0, 0));
			creditParticle = particleRef;
			particleRef.GetComponent<ParticleEmitter>().maxSize = 0.7f * screenWidth;
			particleRef.GetComponent<ParticleEmitter>().minSize = 0.7f * screenWidth;
		}
		else {
			//particle for free repeat training (paid for already)
			GameObject particleRef2 = (GameObject)Instantiate(Resources.Load("repeatParticle"), new Vector3((screenAspectFactor * -0.9f * screenWidth), GUIcamera.transform.localPosition.y + topspinTrainingHiRes.transform.localPosition.y + (-0.01f * screenWidth), 20), Quaternion.Euler(0, 0, 0));
			repeatParticle = particleRef2;
			particleRef2.GetComponent<ParticleEmitter>().maxSize = 0.7f * screenWidth;
			particleRef2.GetComponent<ParticleEmitter>().minSize = 0.7f * screenWidth;
		}
		
		//show trainButtonHiRes
		trainButtonHiRes.SetActiveRecursively(true);
		trainButtonLanguages();
	}
	
	/// <summary>
	/// Same sequence for accuracy, with the marker aligned to the accuracy button.
	/// </summary>
	public virtual void selectAccuracy ()
	{
		Destroy(creditParticle);
		Destroy(repeatParticle);
		isPowerTraining = false;
		isPower2Training = false;
		isSpeedTraining = false;
		isSpeed2Training = false;
		isServeTraining = false;
		isServe2Training = false;
		isTopspinTraining = false;
		isTopspin2Training = false;
		isAccuracyTraining = true;
		isAccuracy2Training = false;
		
		trainingPaidFor();
		if (!isTrainingPaidFor) {
			//particle for accuracy training this time
			GameObject particleRef = (GameObject)Instantiate(Resources.Load("1creditParticle"), new Vector3((screenAspectFactor * -0.9f * screenWidth), GUIcamera.transform.localPosition.y + accuracyTrainingHiRes.transform.localPosition.y + (-0.01f * screenWidth), 20), Quaternion.Euler(0, 0, 0));
			creditParticle = particleRef;
			particleRef.GetComponent<ParticleEmitter>().maxSize = 0.7f * screenWidth;
			particleRef.GetComponent<ParticleEmitter>().minSize = 0.7f * screenWidth;
		}
		else {
			//particle for free repeat training (paid for already)
			GameObject particleRef2 = (GameObject)Instantiate(Resources.Load("repeatParticle"), new Vector3((screenAspectFactor * -0.9f * screenWidth), GUIcamera.transform.localPosition.y + accuracyTrainingHiRes.transform.localPosition.y + (-0.01f * screenWidth), 20), Quaternion.Euler(0, 0, 0));
			repeatParticle = particleRef2;
			particleRef2.GetComponent<ParticleEmitter>().maxSize = 0.7f * screenWidth;
			particleRef2.GetComponent<ParticleEmitter>().minSize = 0.7f * screenWidth;
		}
		
		//show trainButtonHiRes
		trainButtonHiRes.SetActiveRecursively(true);
		trainButtonLanguages();
	}


/// <summary>
/// Sets isTrainingPaidFor from the first set flag pair, checked in the order serve, speed, power,
/// topspin, accuracy. If the skill level is 0 or tiersIndex is below 6, the counter must equal
/// exactly 1. Otherwise a level of 1 or 2 needs the counter to equal exactly 2. If no flag is set,
/// or tiersIndex is 6 or more and the level is any other value such as 3, the field keeps its
/// previous value.
/// </summary>
public virtual void trainingPaidFor ()
{
	if (isServeTraining || isServe2Training)
	{
		// tiersIndex below 6 wins over the level. With a serve skill of 2 and tiersIndex 4, this
		// branch still runs, so a counter of 2 gives false.
		if(playerServeSkill == 0 || tiersIndex < 6)
		{
			if (serveTrainingPaidFor == 1) isTrainingPaidFor = true;
			else isTrainingPaidFor = false;
		}
		else if (playerServeSkill == 1 || playerServeSkill == 2)
		{
			// Reached only when tiersIndex is at least 6. A counter of 1 at level 1 or 2 gives
			// false.
			if (serveTrainingPaidFor == 2) isTrainingPaidFor = true;
			else isTrainingPaidFor = false;
			 
		}
	}
	else if (isSpeedTraining || isSpeed2Training)
	{
		// Same rule for speed, using playerSpeedSkill and speedTrainingPaidFor.
		if(playerSpeedSkill == 0 || tiersIndex < 6)
		{
			if (speedTrainingPaidFor == 1) isTrainingPaidFor = true;
			else isTrainingPaidFor = false;
		}
		else if (playerSpeedSkill == 1 || playerSpeedSkill == 2)
		{
			if (speedTrainingPaidFor == 2) isTrainingPaidFor = true;
			else isTrainingPaidFor = false;
			 
		}
	}
	else if (isPowerTraining || isPower2Training)
	{
		// Same rule for power, using playerPowerSkill and powerTrainingPaidFor.
		if(playerPowerSkill == 0 || tiersIndex < 6)
		{
			if (powerTrainingPaidFor == 1) isTrainingPaidFor = true;
			else isTrainingPaidFor = false;
		}
		else if (playerPowerSkill == 1 || playerPowerSkill == 2)
		{
			if (powerTrainingPaidFor == 2) isTrainingPaidFor = true;
			else isTrainingPaidFor = false;
			 
		}
	}
	else if (isTopspinTraining || isTopspin2Training)
	{
		// Topspin reads playerSpinSkill against topspinTrainingPaidFor.
		if(playerSpinSkill == 0 || tiersIndex < 6)
		{
			if (topspinTrainingPaidFor == 1) isTrainingPaidFor = true;
			else isTrainingPaidFor = false;
		}
		else if (playerSpinSkill == 1 || playerSpinSkill == 2)
		{
			if (topspinTrainingPaidFor == 2) isTrainingPaidFor = true;
			else isTrainingPaidFor = false;
			 
		}
	}
	else if (isAccuracyTraining || isAccuracy2Training)
	{
		// Same rule for accuracy, using playerAccuracySkill and accuracyTrainingPaidFor.
		if(playerAccuracySkill == 0 || tiersIndex < 6)
		{
			if (accuracyTrainingPaidFor == 1) isTrainingPaidFor = true;
			else isTrainingPaidFor = false;
		}
		else if (playerAccuracySkill == 1 || playerAccuracySkill == 2)
		{
			if (accuracyTrainingPaidFor == 2) isTrainingPaidFor = true;
			else isTrainingPaidFor = false;
			 
		}
	}
}

	/// <summary>
	/// Returns as soon as the coroutine has been started; the training itself runs in trainNow1
	/// across later frames.
	/// </summary>
	public virtual void trainNow ()
	{
		StartCoroutine(trainNow1());
	}
}
