/*
 * Shows the game-preferences screen and handles the aim line and the shot target. launchGamePrefs
 * turns on the preference buttons. For each of four settings (bounce marker, run mode, difficulty,
 * camera angle) it then chooses a label by the setting's index and by languageIndex. For languages
 * 0 and 3 it writes literal text into a messageToUser GUIText; for 1, 2 and 4 it empties that
 * GUIText and places a text prefab from Resources instead. setAim moves activeTargetTransform from
 * the swipe and, while renderLineEnabled is set, starts renderLine. renderLine draws a line to
 * that target a frame later, and hideLine clears the flag and hides the line.
 */
using UnityEngine;
using System.Collections;
public partial class mainScreenController:MonoBehaviour{
/// <summary>
/// Coroutine that fills in the preference labels. A languageIndex outside 0 to 4 matches no branch,
/// so it writes no label text and instantiates nothing. gamePrefsSelected is cleared on entry and
/// again after a one-second wait, so a true value set during that second does not last past the end
/// of the coroutine.
/// </summary>
public virtual IEnumerator  launchGamePrefs (){
gamePrefsSelected=false;
isGamePrefs=true;
goBackSpriteHiRes.SetActiveRecursively(true);
runModeButtonHiRes.SetActiveRecursively(true);
bounceMarkerButtonHiRes.SetActiveRecursively(true);
difficultySettingButton.SetActiveRecursively(true);
cameraAngleButton.SetActiveRecursively(true);
// Runs before any value label is placed, so the button captions are set up ahead of the
// per-setting text below.
gamePrefsButtonsLanguages();
// bounceMarkerIndex 0 gives the ON labels; any other value falls to the OFF branch.
if(bounceMarkerIndex==0){
if(languageIndex==0){
// Pixel offsets are written for a reference resolution and divided by the resolution factors. For
// example, a width factor of 2 turns the x offset of 100 into 50.
messageToUser.guiText.pixelOffset=new Vector2(100/resolutionFactorWidth,85/resolutionFactorHeight);
messageToUser.guiText.text="ON".ToString();
}
else{
if(languageIndex==1){
// For this language the GUIText is emptied and pushed to (0, -80) so it shows nothing, and the
// prefab below carries the label instead.
messageToUser.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser.guiText.text=string.Empty.ToString();
// The prefab is placed relative to GUIcamera's local position, with both offsets scaled by
// screenWidth. With screenWidth 1000 it sits at +710 across and +510 up, at z 10. The clone is
// kept in bounceMarkerText.
bounceMarkerText=Instantiate(Resources.Load("bounceMarkerOnTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x+0.71f*screenWidth,GUIcamera.transform.localPosition.y+0.51f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
// The scale also follows screenWidth: 0.55 × 1000 / 1000 gives 0.55 at width 1000, and 1.1 at
// width 2000, so the text keeps its size relative to the screen.
bounceMarkerText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==2){
messageToUser.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser.guiText.text=string.Empty.ToString();
// This language and language 4 put the prefab at 0.61 of screenWidth across, left of the 0.71 used
// for language 1.
bounceMarkerText=Instantiate(Resources.Load("bounceMarkerOnTextKorean"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.51f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
bounceMarkerText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==3){
// The French label is offset 124 rather than 100, moving it right to sit in line with the ON
// text's spot.
messageToUser.guiText.pixelOffset=new Vector2(124/resolutionFactorWidth,85/resolutionFactorHeight);
messageToUser.guiText.text="MARCHE".ToString();
}
else{
if(languageIndex==4){
messageToUser.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser.guiText.text=string.Empty.ToString();
bounceMarkerText=Instantiate(Resources.Load("bounceMarkerOnTextChinese"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.51f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
bounceMarkerText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
}
}
}
}
}
else{
// Reached for every bounceMarkerIndex other than 0. The offsets match the ON branch, so only the
// text or prefab changes.
if(languageIndex==0){
messageToUser.guiText.pixelOffset=new Vector2(100/resolutionFactorWidth,85/resolutionFactorHeight);
messageToUser.guiText.text="OFF".ToString();
}
else{
if(languageIndex==1){
messageToUser.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser.guiText.text=string.Empty.ToString();
bounceMarkerText=Instantiate(Resources.Load("bounceMarkerOffTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x+0.71f*screenWidth,GUIcamera.transform.localPosition.y+0.51f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
bounceMarkerText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==2){
messageToUser.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser.guiText.text=string.Empty.ToString();
bounceMarkerText=Instantiate(Resources.Load("bounceMarkerOffTextKorean"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.51f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
bounceMarkerText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==3){
messageToUser.guiText.pixelOffset=new Vector2(118/resolutionFactorWidth,85/resolutionFactorHeight);
messageToUser.guiText.text="ARRET".ToString();
}
else{
if(languageIndex==4){
messageToUser.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser.guiText.text=string.Empty.ToString();
bounceMarkerText=Instantiate(Resources.Load("bounceMarkerOffTextChinese"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.51f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
bounceMarkerText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
}
}
}
}
}
// runModeIndex 0 gives the AUTO labels; any other value gives FREE RUN. These labels sit in the
// second row: the GUIText y offset is 45 and the prefab y offset is 0.255 of screenWidth, against
// 85 and 0.51 for the bounce-marker row.
if(runModeIndex==0){
if(languageIndex==0){
messageToUser2.guiText.pixelOffset=new Vector2(112/resolutionFactorWidth,45/resolutionFactorHeight);
messageToUser2.guiText.text="AUTO".ToString();
}
else{
if(languageIndex==1){
messageToUser2.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser2.guiText.text=string.Empty.ToString();
runModeText=Instantiate(Resources.Load("runModeAutoTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x+0.71f*screenWidth,GUIcamera.transform.localPosition.y+0.255f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
runModeText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==2){
messageToUser2.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser2.guiText.text=string.Empty.ToString();
runModeText=Instantiate(Resources.Load("runModeAutoTextKorean"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.255f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
runModeText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==3){
// The longer French word gets an x offset of 148 instead of the 112 used for the English label.
messageToUser2.guiText.pixelOffset=new Vector2(148/resolutionFactorWidth,45/resolutionFactorHeight);
messageToUser2.guiText.text="AUTOMATIQUE".ToString();
}
else{
if(languageIndex==4){
messageToUser2.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser2.guiText.text=string.Empty.ToString();
runModeText=Instantiate(Resources.Load("runModeAutoTextChinese"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.255f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
runModeText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
}
}
}
}
}
else{
if(languageIndex==0){
messageToUser2.guiText.pixelOffset=new Vector2(130/resolutionFactorWidth,45/resolutionFactorHeight);
messageToUser2.guiText.text="FREE RUN".ToString();
}
else{
if(languageIndex==1){
messageToUser2.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser2.guiText.text=string.Empty.ToString();
// This prefab is placed farther right, at 0.85 of screenWidth, than the 0.71 used for the same
// language's AUTO prefab.
runModeText=Instantiate(Resources.Load("runModeFreeRunTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x+0.85f*screenWidth,GUIcamera.transform.localPosition.y+0.255f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
runModeText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==2){
messageToUser2.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser2.guiText.text=string.Empty.ToString();
runModeText=Instantiate(Resources.Load("runModeFreeRunTextKorean"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.255f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
runModeText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==3){
messageToUser2.guiText.pixelOffset=new Vector2(145/resolutionFactorWidth,45/resolutionFactorHeight);
messageToUser2.guiText.text="ACTION LIBRE".ToString();
}
else{
if(languageIndex==4){
messageToUser2.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser2.guiText.text=string.Empty.ToString();
runModeText=Instantiate(Resources.Load("runModeFreeRunTextChinese"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.255f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
runModeText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
}
}
}
}
}
// difficultyIndex 1 gives Easy and 2 gives Med; every other value, 0 included, falls through to
// Hard. This is the third row, with a GUIText y offset of 5 and a prefab y offset of 0.01 of
// screenWidth.
if(difficultyIndex==1){
if(languageIndex==0){
messageToUser3.guiText.pixelOffset=new Vector2(110/resolutionFactorWidth,5/resolutionFactorHeight);
messageToUser3.guiText.text="Easy".ToString();
}
else{
if(languageIndex==1){
messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser3.guiText.text=string.Empty.ToString();
// For this language the difficulty prefab sits at 0.65 of screenWidth across; languages 2 and 4
// use 0.61.
difficultyText=Instantiate(Resources.Load("difficultyEasyTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x+0.65f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==2){
messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser3.guiText.text=string.Empty.ToString();
difficultyText=Instantiate(Resources.Load("difficultyEasyTextKorean"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==3){
messageToUser3.guiText.pixelOffset=new Vector2(117/resolutionFactorWidth,5/resolutionFactorHeight);
messageToUser3.guiText.text="Facile".ToString();
}
else{
if(languageIndex==4){
messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser3.guiText.text=string.Empty.ToString();
difficultyText=Instantiate(Resources.Load("difficultyEasyTextChinese"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
}
}
}
}
}
else{
// Checked only when difficultyIndex is not 1.
if(difficultyIndex==2){
if(languageIndex==0){
messageToUser3.guiText.pixelOffset=new Vector2(110/resolutionFactorWidth,5/resolutionFactorHeight);
messageToUser3.guiText.text="Med".ToString();
}
else{
if(languageIndex==1){
messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser3.guiText.text=string.Empty.ToString();
difficultyText=Instantiate(Resources.Load("difficultyMediumTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x+0.65f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==2){
messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser3.guiText.text=string.Empty.ToString();
difficultyText=Instantiate(Resources.Load("difficultyMediumTextKorean"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==3){
messageToUser3.guiText.pixelOffset=new Vector2(117/resolutionFactorWidth,5/resolutionFactorHeight);
messageToUser3.guiText.text="Moyen".ToString();
}
else{
if(languageIndex==4){
messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser3.guiText.text=string.Empty.ToString();
difficultyText=Instantiate(Resources.Load("difficultyMediumTextChinese"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
}
}
}
}
}
else{
// The catch-all difficulty branch. Any index that is neither 1 nor 2 shows as Hard.
if(languageIndex==0){
messageToUser3.guiText.pixelOffset=new Vector2(110/resolutionFactorWidth,5/resolutionFactorHeight);
messageToUser3.guiText.text="Hard".ToString();
}
else{
if(languageIndex==1){
messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser3.guiText.text=string.Empty.ToString();
difficultyText=Instantiate(Resources.Load("difficultyHardTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x+0.65f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==2){
messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser3.guiText.text=string.Empty.ToString();
difficultyText=Instantiate(Resources.Load("difficultyHardTextKorean"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==3){
// Difficile gets an x offset of 126, against 117 for the other French difficulty words.
messageToUser3.guiText.pixelOffset=new Vector2(126/resolutionFactorWidth,5/resolutionFactorHeight);
messageToUser3.guiText.text="Difficile".ToString();
}
else{
if(languageIndex==4){
messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser3.guiText.text=string.Empty.ToString();
difficultyText=Instantiate(Resources.Load("difficultyHardTextChinese"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
}
}
}
}
}
}
// cameraAngleIndex 0 gives Above and 1 gives Court. Any other value matches neither branch, so
// messageToUser4 keeps its earlier text and no camera-angle prefab is made. This fourth row uses a
// GUIText y offset of -36 and a prefab y offset of -0.255 of screenWidth, below the GUI camera.
if(cameraAngleIndex==0){
if(languageIndex==0){
messageToUser4.guiText.pixelOffset=new Vector2(115/resolutionFactorWidth,-36/resolutionFactorHeight);
messageToUser4.guiText.text="Above".ToString();
}
else{
if(languageIndex==1){
messageToUser4.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser4.guiText.text=string.Empty.ToString();
cameraAngleText=Instantiate(Resources.Load("cameraAngleAboveTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x+0.71f*screenWidth,GUIcamera.transform.localPosition.y-0.255f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
cameraAngleText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==2){
messageToUser4.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser4.guiText.text=string.Empty.ToString();
cameraAngleText=Instantiate(Resources.Load("cameraAngleAboveTextKorean"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y-0.255f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
cameraAngleText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==3){
messageToUser4.guiText.pixelOffset=new Vector2(135/resolutionFactorWidth,-36/resolutionFactorHeight);
messageToUser4.guiText.text="Au-dessus".ToString();
}
else{
if(languageIndex==4){
messageToUser4.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser4.guiText.text=string.Empty.ToString();
cameraAngleText=Instantiate(Resources.Load("cameraAngleAboveTextChinese"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y-0.255f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
cameraAngleText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
}
}
}
}
}
else{
if(cameraAngleIndex==1){
if(languageIndex==0){
messageToUser4.guiText.pixelOffset=new Vector2(115/resolutionFactorWidth,-36/resolutionFactorHeight);
messageToUser4.guiText.text="Court".ToString();
}
else{
if(languageIndex==1){
messageToUser4.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser4.guiText.text=string.Empty.ToString();
// For this language the court-view prefab is placed at 0.75 of screenWidth across, right of the
// 0.71 its Above prefab uses.
cameraAngleText=Instantiate(Resources.Load("cameraAngleCourtTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x+0.75f*screenWidth,GUIcamera.transform.localPosition.y-0.255f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
cameraAngleText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==2){
messageToUser4.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser4.guiText.text=string.Empty.ToString();
cameraAngleText=Instantiate(Resources.Load("cameraAngleCourtTextKorean"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y-0.255f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
cameraAngleText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
else{
if(languageIndex==3){
messageToUser4.guiText.pixelOffset=new Vector2(115/resolutionFactorWidth,-36/resolutionFactorHeight);
messageToUser4.guiText.text="court".ToString();
}
else{
if(languageIndex==4){
messageToUser4.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
messageToUser4.guiText.text=string.Empty.ToString();
cameraAngleText=Instantiate(Resources.Load("cameraAngleCourtTextChinese"),new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y-0.255f*screenWidth,10),Quaternion.Euler(0,0,0))as GameObject;
cameraAngleText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
}
}
}
}
}
}
}
// Waits one second before clearing gamePrefsSelected again, so the flag stays false until the
// labels have been placed and the wait has passed.
yield return new WaitForSeconds(1);
gamePrefsSelected=false;
}
/// <summary>
/// Coroutine that draws the aim line. It first yields one frame, so it reads the swipe and target
/// positions as they stand on the next frame, not at the moment setAim started it.
/// </summary>
public virtual IEnumerator  renderLine (){
yield return null;
if (pointOn)
{
	// With pointOn, the line starts at swipeStartPos whichever value playerHitForehand has.
	if(playerHitForehand) lineRenderer.SetPosition(0, swipeStartPos);
	else lineRenderer.SetPosition(0, swipeStartPos);
	// The end point always follows activeTargetTransform, which setAim has just moved.
	lineRenderer.SetPosition(1, activeTargetTransform.position);
}
else
{
	// Without pointOn, the line starts at a fixed offset from the player: 2 along x, 6 up and -1
	// along z. A player at the origin gives a start of (2, 6, -1).
	lineRenderer.SetPosition(0, playerCharacterTransform.position + new Vector3(2,6,-1));
	lineRenderer.SetPosition(1, activeTargetTransform.position);
}
// The renderer is turned on only after both end points are set, so the line never shows with old
// end points in this step.
lineRenderer.renderer.enabled=true;
}
/// <summary>
/// Clears renderLineEnabled so that later setAim calls stop starting renderLine. It then hides the
/// line at once, before its single yield.
/// </summary>
public virtual IEnumerator  hideLine (){
renderLineEnabled=false;
lineRenderer.renderer.enabled=false;
yield return null;
}
/// <summary>
/// Sets the shot target from the swipe stored in swipeBeganPos and swipeEndPos. Both must be set
/// before the call, and screenWidth and screenHeight must be non-zero or the divisions are
/// undefined. The target y of 0.01 keeps it just above the court surface.
/// </summary>
public virtual void setAim() {
	// The shot goes where the swipe points, seen from behind the player: its sideways pixels, as a
	// share of the screen's width, move the target across the court, 30 units for a whole width, as
	// the d-pad moves the tap plane (dPadUpdate); rightward is toward -z. Straight up aims at the
	// middle of the service box across from the server, 9.1 deep (half the service line's 18.2) and
	// 5.6 from the centre line (half the sideline's 11.2), on +z from the deuce court. In a rally
	// the swipe's length up or down the screen sets the depth: 0.6 of the screen's height reaches
	// the AI's baseline at 33.2, a longer swipe goes long, a short one drops short of the service
	// line.
	float aimShift = -30*(swipeEndPos.x - swipeBeganPos.x)/screenWidth;
	// In a rally the depth uses the absolute vertical swipe, so a downward swipe aims as deep as
	// an upward one of the same length. For example, on a 1000-pixel-high screen a 300-pixel swipe
	// gives 33.2 × 300 / 600 = 16.6. A swipe with no vertical movement puts the target at x 0, and
	// sideways swipes move it along z.
	if (serveMode)
	{
		// Worked example: with playerPositionsIndex 1 and a swipe a quarter of the screen width to
		// the right, aimShift is -30 × 0.25 = -7.5, so the target z is -5.6 - 7.5 = -13.1. For any
		// other index the same swipe gives 5.6 - 7.5 = -1.9.
		if (playerPositionsIndex == 1) activeTargetTransform.position = new Vector3(9.1f, 0.01f, -5.6f + aimShift);
		else activeTargetTransform.position = new Vector3(9.1f, 0.01f, 5.6f + aimShift);
	}
	else activeTargetTransform.position = new Vector3(33.2f*Mathf.Abs(swipeEndPos.y - swipeBeganPos.y)/(0.6f*screenHeight), 0.01f, aimShift);
	// The line is only redrawn while renderLineEnabled is set. Because renderLine waits a frame,
	// it draws to the target position it finds then, which is this new position unless something
	// moves the target again in that frame.
	if (renderLineEnabled) StartCoroutine(renderLine());
}
}
