/*
 * Turns the point and game counters held on mainScreenController into what the player sees and
 * hears after a point: tennis point values, message objects loaded by name through Resources, a
 * three-column scoreboard and, in some tournaments, the umpire's voice. displayScore maps the raw
 * point counts onto 0, 15, 30, 40 and 50, where 50 is treated as advantage. It then tests for a
 * match point, then for a decided match, and only when neither holds does it pick a score or serve
 * call for the side that playerPositionsIndex marks. A decided match sets gameOver and starts
 * playerWins or playerLoses. The spoken call goes through announceScore, which sets the announced
 * flag that displayScore tests, and then through the callScore coroutine, which plays one or two
 * clips; resetScore zeroes the points and clears that flag.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour {
/// <summary>
/// Rebuilds the whole score display from the counters as they stand, so it shows whatever they hold
/// when it is called. The steps run in a fixed order: map the points, test for a match point, test
/// for a decided match, build the call message (which the two earlier flags can block), then scale
/// and place every message object, hide the call during a challenge, announce, and write the
/// scoreboard. Each call instantiates new objects, and at most one object is created per call for
/// each of the four local references below.
/// </summary>
public virtual void displayScore() {
	// clearText runs before this call has created any message object, so whatever it acts on comes
	// from earlier calls and never from the objects built further down.
	clearText();
	
	// aiScore counts points in the current game, and 0 to 4 become 0, 15, 30, 40 and 50.
	// Everything below reads 50 as advantage: the scoreboard prints ad and announceScore plays the
	// advantage clip. A count outside 0 to 4 matches no branch and leaves aiTennisScore at the
	// value from the previous call. Deuce after a lost advantage therefore shows only if both
	// counters are back at 3.
	if (aiScore == 0) aiTennisScore = 0;
	else if (aiScore == 1) aiTennisScore = 15;
	else if (aiScore == 2) aiTennisScore = 30;
	else if (aiScore == 3) aiTennisScore = 40;
	else if (aiScore == 4) aiTennisScore = 50;
	
	// The player's count maps the same way. Example: playerScore 4 and aiScore 3 give 50 and 40,
	// which is advantage to the player. Unless a match point or a decided match blocks it, that
	// score gets the advantage branch further down instead of a regular call, and the scoreboard
	// shows ad over 40.
	if (playerScore == 0) playerTennisScore = 0;
	else if (playerScore == 1) playerTennisScore = 15;
	else if (playerScore == 2) playerTennisScore = 30;
	else if (playerScore == 3) playerTennisScore = 40;
	else if (playerScore == 4) playerTennisScore = 50;
   
	// Set when the match point test passes, whether or not a message object was made for the
	// current languageIndex. Later it blocks the regular score or serve call, so a match point
	// shows its own message in place of the score.
	var matchPointIsInvoked  = false;
	// Stays null when there is no match point or when languageIndex is outside 0 to 4. The tidy-up
	// near the end checks it for null before rescaling it.
	GameObject matchPointMessageObj = null;
   
   // Games part of the player's match point: the player must have at least gamesPerSet minus one
   // games and lead by at least one, or the match must be a single game. With gamesPerSet 4, games
   // of 3-2 pass (3 >= 3, lead 1), 3-3 fail (lead 0) and 5-4 pass. With gamesPerSet 1 the first
   // part is 0 >= 0 and the second part holds through the gamesPerSet test, so any games score
   // passes.
   if ((playerGameScore >= (gamesPerSet-1)) && ((playerGameScore-aiGameScore) >= 1 || gamesPerSet == 1)) {
       // Points part: under the mapping above, the player must be one point from taking the game.
       // 40 against 0, 15 or 30 passes, and 50 against 40 or less passes. 40-40 fails because
       // neither side is yet one point from the game, and 40 against the AI's 50 fails both tests.
       if ((((playerTennisScore>=40) && (aiTennisScore<=30))) || ((playerTennisScore>=50) && (aiTennisScore<=40))) {
           // The flag is set before the language is chosen, so an unknown languageIndex still
           // blocks the score call even though no match point message appears.
           matchPointIsInvoked = true;
			// Each language has its own prefab, loaded by name from a Resources folder and placed
			// at x 0, the GUI camera's local height and z 20. languageIndex 0 uses the name with
			// no suffix.
			if (languageIndex == 0) {
        		matchPointMessageObj = (Instantiate(Resources.Load("matchPointMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				// The starting scale is 0.8 times screenWidth over 1000, for example 0.64 at a
				// width of 800. The tidy-up near the end sets this object's scale again.
				matchPointMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 1) {  //* Japanese language
        		matchPointMessageObj = (Instantiate(Resources.Load("matchPointMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				matchPointMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 2) {  //* Korean language
        		matchPointMessageObj = (Instantiate(Resources.Load("matchPointMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				matchPointMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 3) {  //* French language
        		matchPointMessageObj = (Instantiate(Resources.Load("matchPointMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				matchPointMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 4) {  //* Chinese language
        		// languageIndex 4 starts larger, at 1.2 instead of 0.8 (1.2 at a width of 1000),
        		// and is then rescaled by the same later step as the others.
        		matchPointMessageObj = (Instantiate(Resources.Load("matchPointMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				matchPointMessageObj.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
			}
       }
   }
   else if ((aiGameScore >= (gamesPerSet-1))) if (((aiGameScore-playerGameScore) >= 1 || gamesPerSet == 1)) if ((((aiTennisScore>=40) && (playerTennisScore<=30))) || ((aiTennisScore>=50) && (playerTennisScore<=40))) {
           // This blocks the score call in the same way as in the player's branch, including when
           // no prefab matches languageIndex.
           matchPointIsInvoked = true;
			if (languageIndex == 0) {
        		matchPointMessageObj = (Instantiate(Resources.Load("matchPointMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				matchPointMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 1) {  //* Japanese language
        		matchPointMessageObj = (Instantiate(Resources.Load("matchPointMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				matchPointMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 2) {  //* Korean language
        		matchPointMessageObj = (Instantiate(Resources.Load("matchPointMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				matchPointMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 3) {  //* French language
        		matchPointMessageObj = (Instantiate(Resources.Load("matchPointMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				matchPointMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 4) {  //* Chinese language
        		matchPointMessageObj = (Instantiate(Resources.Load("matchPointMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				matchPointMessageObj.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
			}
       }

		// gameIsInvoked records that this call found the match decided. Like matchPointIsInvoked,
		// it keeps the score or serve call from being created further down.
		var gameIsInvoked  = false;
   		// A decided match gets two objects: player1MessageObj for the top line, and winsMessageObj
   		// for the result line, which holds a lost prefab when the AI wins. Both stay null on other
   		// calls and for a languageIndex outside 0 to 4.
   		GameObject player1MessageObj = null;
		GameObject winsMessageObj = null;
       
   // The player has won once they reach gamesPerSet games with a lead of at least two, or in a
   // one-game match. With gamesPerSet 4, 4-2 and 5-3 win, while 4-3 does not, so play goes on
   // until the gap is two. The player's side is tested first, and the AI's win is checked only
   // when this test fails.
   if ((playerGameScore >= gamesPerSet) && (((playerGameScore-aiGameScore) >= 2) || (gamesPerSet == 1))) {
            // The flag is set before any language lookup, so an unknown languageIndex still blocks
            // the score call below.
            gameIsInvoked = true;
			if (languageIndex == 0) {
        		// The top line is created 30 units above the GUI camera's height at z 20. The
        		// tidy-up near the end moves it to a height derived from screenWidth and to z 5,
        		// so these creation coordinates do not last.
        		player1MessageObj = (Instantiate(Resources.Load("player1Message"),new Vector3(0, GUIcamera.transform.localPosition.y+30, 20),Quaternion.Euler(0,0,0))as GameObject);
				player1MessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 1) {  //* Japanese language
        		player1MessageObj = (Instantiate(Resources.Load("player1MessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y+30, 20),Quaternion.Euler(0,0,0))as GameObject);
				player1MessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 2) {  //* Korean language
        		player1MessageObj = (Instantiate(Resources.Load("player1MessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y+30, 20),Quaternion.Euler(0,0,0))as GameObject);
				player1MessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 3) {  //* French language
        		player1MessageObj = (Instantiate(Resources.Load("player1MessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y+30, 20),Quaternion.Euler(0,0,0))as GameObject);
				player1MessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 4) {  //* Chinese language
        		player1MessageObj = (Instantiate(Resources.Load("player1MessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y+30, 20),Quaternion.Euler(0,0,0))as GameObject);
				// For the top line, languageIndex 4 starts at 1.1 rather than the 1.2 used for the
				// match point message, and both values are replaced by the final rescale.
				player1MessageObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
			}                       //*To further grow screen size

			// The result line comes from a second, separate lookup on languageIndex and is created
			// at the camera's height, below the top line.
			if (languageIndex == 0) {
        		winsMessageObj = (Instantiate(Resources.Load("winsMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				winsMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 1) {  //* Japanese language
        		winsMessageObj = (Instantiate(Resources.Load("winsMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				winsMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 2) {  //* Korean language
        		winsMessageObj = (Instantiate(Resources.Load("winsMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				winsMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 3) {  //* French language
        		winsMessageObj = (Instantiate(Resources.Load("winsMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				winsMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 4) {  //* Chinese language
        		winsMessageObj = (Instantiate(Resources.Load("winsMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				winsMessageObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
			}                       //*To further grow screen size
            // gameOver is set on the controller within this same call, before the coroutine is
            // started. Nothing in displayScore sets it back to false.
            gameOver = true;
            // playerWins is started each time displayScore finds this state. Calling displayScore
            // twice on a decided score therefore starts it twice and creates the two messages
            // twice.
            StartCoroutine(playerWins());
            // The text is offset 50 pixels down from its anchor, and dividing by
            // resolutionFactorHeight adapts this, so a factor of 2 gives -25. The x offset is 0
            // whatever the width factor.
            messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -50/resolutionFactorHeight);
            // The text is plain English for every languageIndex and puts the player's games first,
            // so games of 4 and 2 give "Player1 wins match 4 - 2".
            messageToUser.guiText.text = (("Player1 wins match "+playerGameScore)+" - ")+aiGameScore;
   }
   else if (aiGameScore >= gamesPerSet) if ((((aiGameScore-playerGameScore) >= 2) || (gamesPerSet == 1))) {
			gameIsInvoked = true;
			// In this branch the top line uses the same player1Message prefabs as when the player
			// wins; only the result line differs.
			if (languageIndex == 0) {
        		player1MessageObj = (Instantiate(Resources.Load("player1Message"),new Vector3(0, GUIcamera.transform.localPosition.y+30, 20),Quaternion.Euler(0,0,0))as GameObject);
				player1MessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 1) {  //* Japanese language
        		player1MessageObj = (Instantiate(Resources.Load("player1MessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y+30, 20),Quaternion.Euler(0,0,0))as GameObject);
				player1MessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 2) {  //* Korean language
        		player1MessageObj = (Instantiate(Resources.Load("player1MessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y+30, 20),Quaternion.Euler(0,0,0))as GameObject);
				player1MessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 3) {  //* French language
        		player1MessageObj = (Instantiate(Resources.Load("player1MessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y+30, 20),Quaternion.Euler(0,0,0))as GameObject);
				player1MessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 4) {  //* Chinese language
        		player1MessageObj = (Instantiate(Resources.Load("player1MessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y+30, 20),Quaternion.Euler(0,0,0))as GameObject);
				player1MessageObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
			}                       //*To further grow screen size
			
			// The lost prefabs are stored in winsMessageObj, so the single tidy-up for
			// winsMessageObj near the end also places and scales them.
			if (languageIndex == 0) {
        		winsMessageObj = (Instantiate(Resources.Load("lostMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				winsMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 1) {  //* Japanese language
        		winsMessageObj = (Instantiate(Resources.Load("lostMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				winsMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 2) {  //* Korean language
        		winsMessageObj = (Instantiate(Resources.Load("lostMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				winsMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 3) {  //* French language
        		winsMessageObj = (Instantiate(Resources.Load("lostMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				winsMessageObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
			}
			else if (languageIndex == 4) {  //* Chinese language
        		winsMessageObj = (Instantiate(Resources.Load("lostMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
				winsMessageObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
			}                       //*To further grow screen size
            // As in the player's branch, gameOver is set in the same call that starts the
            // coroutine, and displayScore never clears it.
            gameOver = true;
            // playerLoses is started in place of playerWins, once for every call that finds the AI
            // ahead by the winning margin.
            StartCoroutine(playerLoses());
            messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -50/resolutionFactorHeight);
            // Here the AI's games come first: aiName, then for example " wins match 4 - 1" when
            // the AI has 4 games and the player 1.
            messageToUser.guiText.text = (((aiName+" wins match ")+aiGameScore)+" - ")+playerGameScore;
       }

		// This holds the score or serve call. The two blocks below create at most one such object
		// per call, because they need different playerPositionsIndex values, their score branches
		// are else-if chains, and serveIndex 1 and 2 exclude each other. It stays null when
		// nothing matches, for example when serveIndex is neither 1 nor 2.
		GameObject message_over40InvokedObj = null;

   // This block handles playerPositionsIndex 0 or 1, the values that put the scoreboard's dash on
   // the p1 row. It is skipped on a let, on a match point and once the match is decided, so those
   // states show no score call. A playerPositionsIndex outside 0 to 3 matches neither this block
   // nor the next.
   if (playerPositionsIndex==0 || playerPositionsIndex==1) if ((!(isLet) && !(matchPointIsInvoked)) && !(gameIsInvoked)) {
       // Regular scores only: neither side is on 50, and the score is not 40-40. Advantage and
       // deuce are handled by the else-if branches that follow this one.
       if ((playerTennisScore != 50) && (aiTennisScore != 50) && !((aiTennisScore == 40) && (playerTennisScore == 40))) {
           // Love all, before a game's first point. In this block the score prefabs name the
           // player's score first.
           if ((playerTennisScore == 0) && (aiTennisScore == 0)) {
               // serveIndex 1 gets an opening message at love all, and serveIndex 2 gets the
               // second-serve message further down.
               if (serveIndex == 1) {
                   // revealingChallenges is only ever set to true in displayScore, never cleared.
                   // A player ranked under 50 with revealChallengesIndex 0 sets it at the love-all
                   // first serve.
                   if (playerRanking < 50 && revealChallengesIndex==0) {
                   	  revealingChallenges=true;
                   }
                   
                   // The else below binds to the games test, not to the revealingChallenges test.
                   // With revealingChallenges false, games of 0-0 give the 4GameMatch message and
                   // any other games score gives player1ServesMessage. With revealingChallenges
                   // true, nothing is created at love all on the first serve.
                   if (!(revealingChallenges)) if ((playerGameScore == 0) && (aiGameScore == 0)) {
						if (languageIndex == 0) {
                           message_over40InvokedObj = (Instantiate(Resources.Load("4GameMatch"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
							message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
						}
						else if (languageIndex == 1) {  //* Japanese language
                           message_over40InvokedObj = (Instantiate(Resources.Load("4GameMatchJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
							message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
						}
						else if (languageIndex == 2) {  //* Korean language
                           message_over40InvokedObj = (Instantiate(Resources.Load("4GameMatchKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
							message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
						}
						else if (languageIndex == 3) {  //* French language
                           message_over40InvokedObj = (Instantiate(Resources.Load("4GameMatchFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
							message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
						}
						else if (languageIndex == 4) {  //* Chinese language
                           message_over40InvokedObj = (Instantiate(Resources.Load("4GameMatchChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
							// languageIndex 4 starts at 1.2 here and at 1.1 in the
							// player1ServesMessage branch, and the tidy-up's single scale replaces
							// both.
							message_over40InvokedObj.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
						}
                   } else {
						if (languageIndex == 0) {
                           // The suffixes follow the same languageIndex scheme as every other
                           // localised message in this method.
                           message_over40InvokedObj = (Instantiate(Resources.Load("player1ServesMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
							message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
						}
						else if (languageIndex == 1) {  //* Japanese language
                           message_over40InvokedObj = (Instantiate(Resources.Load("player1ServesMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
							message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
						}
						else if (languageIndex == 2) {  //* Korean language
                           message_over40InvokedObj = (Instantiate(Resources.Load("player1ServesMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
							message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
						}
						else if (languageIndex == 3) {  //* French language
                           message_over40InvokedObj = (Instantiate(Resources.Load("player1ServesMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
							message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
						}
						else if (languageIndex == 4) {  //* Chinese language
                           message_over40InvokedObj = (Instantiate(Resources.Load("player1ServesMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
							message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
						}
                   }
               }
                   // The else-if chain hangs off the languageIndex test, so the whole chain runs
                   // only when serveIndex is 2. At love all it applies whatever the games score
                   // and whatever revealingChallenges holds. The same second-serve lookup repeats
                   // in every score, advantage and deuce branch of both blocks, so a second serve
                   // shows this message in place of the score.
                   if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((playerTennisScore == 0) && (aiTennisScore == 15)) {
               if (serveIndex == 1) {
					// The score prefabs have no per-language name, and no scale is set here. Every
					// languageIndex gets the same object, sized only by the tidy-up near the end.
					message_over40InvokedObj = (Instantiate(Resources.Load("0-15message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((playerTennisScore == 0) && (aiTennisScore == 30)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("0-30message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((playerTennisScore == 0) && (aiTennisScore == 40)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("0-40message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((playerTennisScore == 15) && (aiTennisScore == 0)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("15-0message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((playerTennisScore == 15) && (aiTennisScore == 15)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("15-15message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((playerTennisScore == 15) && (aiTennisScore == 30)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("15-30message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((playerTennisScore == 15) && (aiTennisScore == 40)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("15-40message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((playerTennisScore == 30) && (aiTennisScore == 0)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("30-0message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((playerTennisScore == 30) && (aiTennisScore == 15)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("30-15message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((playerTennisScore == 30) && (aiTennisScore == 30)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("30-30message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((playerTennisScore == 30) && (aiTennisScore == 40)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("30-40message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((playerTennisScore == 40) && (aiTennisScore == 0)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("40-0message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((playerTennisScore == 40) && (aiTennisScore == 15)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("40-15message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((playerTennisScore == 40) && (aiTennisScore == 30)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("40-30message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           }
       }
       else if (playerTennisScore == 50) {
           if (serveIndex == 1) {
               message_over40InvokedObj = (Instantiate(Resources.Load("adInMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
           }
           if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
       }
       else if (aiTennisScore == 50) {
           if (serveIndex == 1) {
               message_over40InvokedObj = (Instantiate(Resources.Load("adOutMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
           }
           if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
       }
       else if ((aiTennisScore == 40) && (playerTennisScore == 40)) {
           if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("deuceMessage"), new Vector3(0, GUIcamera.transform.localPosition.y, 20), Quaternion.Euler(0,0,0)) as GameObject);
           }
           if (serveIndex == 2) if (languageIndex == 0) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                   message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                   message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                   message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                   message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
       }
   }
   // This mirror block handles playerPositionsIndex 2 or 3, where the scoreboard's dash is on the
   // COM row, and uses the same three guards. Its score prefabs name the AI's score first, so one
   // prefab set serves both blocks.
   if (playerPositionsIndex==2 || playerPositionsIndex==3) if ((!(isLet) && !(matchPointIsInvoked)) && !(gameIsInvoked)) {
       if ((playerTennisScore != 50) && (aiTennisScore != 50) && !((aiTennisScore == 40) && (playerTennisScore == 40))) {
           if ((aiTennisScore == 0) && (playerTennisScore == 0)) {
               // On the first serve at love all, games of 0-0 show 4GameMatch and any other games
               // score shows COMServesMessage, because the else binds to the games test. Unlike
               // the first block, this block neither sets nor checks revealingChallenges.
               if (serveIndex == 1) if ((playerGameScore == 0) && (aiGameScore == 0)) {
					if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("4GameMatch"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("4GameMatchJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("4GameMatchKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("4GameMatchFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("4GameMatchChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
					}
               }
               else {
					if (languageIndex == 0) {
                   		// COMServesMessage stands where player1ServesMessage stands in the first
                   		// block, with the same languageIndex suffixes and sizes.
                   		message_over40InvokedObj = (Instantiate(Resources.Load("COMServesMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                   		message_over40InvokedObj = (Instantiate(Resources.Load("COMServesMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                   		message_over40InvokedObj = (Instantiate(Resources.Load("COMServesMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                   		message_over40InvokedObj = (Instantiate(Resources.Load("COMServesMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                   		message_over40InvokedObj = (Instantiate(Resources.Load("COMServesMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
               }
                   // This is a separate statement rather than an else of the first-serve test; it
                   // still picks only one message because serveIndex cannot be 1 and 2 at once.
                   if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((aiTennisScore == 0) && (playerTennisScore == 15)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("0-15message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((aiTennisScore == 0) && (playerTennisScore == 30)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("0-30message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((aiTennisScore == 0) && (playerTennisScore == 40)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("0-40message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((aiTennisScore == 15) && (playerTennisScore == 0)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("15-0message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((aiTennisScore == 15) && (playerTennisScore == 15)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("15-15message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((aiTennisScore == 15) && (playerTennisScore == 30)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("15-30message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((aiTennisScore == 15) && (playerTennisScore == 40)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("15-40message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((aiTennisScore == 30) && (playerTennisScore == 0)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("30-0message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((aiTennisScore == 30) && (playerTennisScore == 15)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("30-15message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((aiTennisScore == 30) && (playerTennisScore == 30)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("30-30message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((aiTennisScore == 30) && (playerTennisScore == 40)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("30-40message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((aiTennisScore == 40) && (playerTennisScore == 0)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("40-0message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((aiTennisScore == 40) && (playerTennisScore == 15)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("40-15message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           } else if ((aiTennisScore == 40) && (playerTennisScore == 30)) {
               if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("40-30message"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
               }
               if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
           }
       }
       else if (playerTennisScore == 50) {
           if (serveIndex == 1) {
               message_over40InvokedObj = (Instantiate(Resources.Load("adOutMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
           }
           if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
       }
       else if (aiTennisScore == 50) {
           if (serveIndex == 1) {
               message_over40InvokedObj = (Instantiate(Resources.Load("adInMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
           }
           if (serveIndex == 2) if (languageIndex == 0) {
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                       message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
       }
       else if ((aiTennisScore == 40) && (playerTennisScore == 40)) {
           if (serveIndex == 1) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("deuceMessage"), new Vector3(0, GUIcamera.transform.localPosition.y, 20), Quaternion.Euler(0,0,0)) as GameObject);
           }
           if (serveIndex == 2) if (languageIndex == 0) {
                   message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessage"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 1) {  //* Japanese language
                   message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageJapanese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 2) {  //* Korean language
                   message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageKorean"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 3) {  //* French language
                   message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageFrench"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					else if (languageIndex == 4) {  //* Chinese language
                   message_over40InvokedObj = (Instantiate(Resources.Load("2ndServeMessageChinese"),new Vector3(0, GUIcamera.transform.localPosition.y, 20),Quaternion.Euler(0,0,0))as GameObject);
						message_over40InvokedObj.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					}
       }
   }
   // Every message object created above ends with this one scale, 1.01 times screenWidth over 1000
   // (1.01 at a width of 1000, 0.808 at 800), whatever size its language branch gave it. Changing
   // the earlier 0.8, 1.1 or 1.2 values therefore has no lasting effect. Each object is checked
   // for null first because any of them may not have been created.
   if (!((message_over40InvokedObj == null))) message_over40InvokedObj.transform.localScale = new Vector3(1.01f*screenWidth/1000,1.01f*screenWidth/1000,1);    //*To avoid being rendered invisible
   if (!((matchPointMessageObj == null))) matchPointMessageObj.transform.localScale = new Vector3(1.01f*screenWidth/1000,1.01f*screenWidth/1000,1);    //*To avoid being rendered invisible
   if (!((player1MessageObj == null))) {
		player1MessageObj.transform.localScale = new Vector3(1.01f*screenWidth/1000,1.01f*screenWidth/1000,1);    //*To avoid being rendered invisible
		// The top line of a decided match moves to z 5 and to a quarter of screenWidth above the
		// camera height, for example 250 units at a width of 1000. This replaces the y plus 30 and
		// z 20 it was created with.
		player1MessageObj.transform.localPosition = new Vector3(0, GUIcamera.transform.localPosition.y+(0.25f*screenWidth),5);
   }
   if (!((winsMessageObj == null))) {
		winsMessageObj.transform.localScale = new Vector3(1.01f*screenWidth/1000,1.01f*screenWidth/1000,1);    //*To avoid being rendered invisible
		// The result line sits just below the camera height, 0.01 of screenWidth down (10 units at
		// a width of 1000), also at z 5. The gap between the two lines therefore grows with the
		// screen width.
		winsMessageObj.transform.localPosition = new Vector3(0, GUIcamera.transform.localPosition.y+(-0.01f*screenWidth),5);
   }
	
   // While a challenge request is open, the score or serve call is still created and is then
   // deactivated along with its children. The match point and match result objects are not hidden.
   if (challengeRequestInvoked && message_over40InvokedObj != null) message_over40InvokedObj.SetActiveRecursively(false);
   // The score is announced only in tournaments 11, 12, 21 to 24, 102 and 103, only while
   // announced is false, and not while a challenge request is open. A let, a match point or a
   // decided match does not stop it. announceScore sets announced, and awardPoint clears it for
   // the next point.
   if ((((tournamentIndex==11 || tournamentIndex==12) || (tournamentIndex==21 || tournamentIndex==22)) || (tournamentIndex==23 || tournamentIndex==24)) || (tournamentIndex==102 || tournamentIndex==103)) if (!(announced) && !(challengeRequestInvoked)) announceScore();
   
   // The scoreboard is three GUIText columns at a row height of 146: labels at x -237, games at
   // -185 and points at -162. Both offsets are divided by the resolution factors, so with both
   // factors at 2 the labels sit at -118.5, 73.
   scoreBoardText.guiText.pixelOffset = new Vector2(-237/resolutionFactorWidth, 146/resolutionFactorHeight);
	// The dash marks the p1 row for positions 0 and 1 and the COM row for 2 and 3, the same split
	// that chose which block built the call above. Any other value shows no dash.
	if (playerPositionsIndex == 0 || playerPositionsIndex == 1) scoreBoardText.guiText.text = "p1  -\nCOM";
	else if (playerPositionsIndex == 2 || playerPositionsIndex == 3) scoreBoardText.guiText.text = "p1  \nCOM-";
	else scoreBoardText.guiText.text = "p1\nCOM";	
   scoreBoardText2.guiText.pixelOffset = new Vector2(-185/resolutionFactorWidth, 146/resolutionFactorHeight);
   // The games column puts the player above the AI, so 3 and 2 show "3" over "2".
   scoreBoardText2.guiText.text = ((playerGameScore+"\n")+aiGameScore);
   scoreBoardText3.guiText.pixelOffset = new Vector2(-162/resolutionFactorWidth, 146/resolutionFactorHeight);
   // The points column puts the player above the AI and prints 50 as ad. So 40-15 shows "40" over
   // "15", and player 40 with AI 50 shows "40" over "ad".
   if ((playerTennisScore != 50) && (aiTennisScore != 50)) scoreBoardText3.guiText.text = ((playerTennisScore+"\n")+aiTennisScore); else if (playerTennisScore == 50) scoreBoardText3.guiText.text = ("ad\n"+aiTennisScore); else if (aiTennisScore == 50) scoreBoardText3.guiText.text = ((playerTennisScore+"\n")+"ad");
}
/// <summary>
/// Nothing is displayed here. A following displayScore maps the zeroed counters back to 0 and, with
/// no let or match state blocking it, builds the love-all call for the marked side.
/// </summary>
public virtual void resetScore() {
	// A new match: no points yet, nothing called. The games stay: launchTestRally picks the first
	// server from them straight after, and a continued match keeps them.
	playerScore = 0;
	aiScore = 0;
	// The displayed values are zeroed directly as well, so announceScore and the scoreboard read 0
	// even before displayScore maps the counters again.
	playerTennisScore = 0;
	aiTennisScore = 0;
	// Clearing announced lets displayScore call announceScore again in the tournaments that
	// announce. announceScore itself never tests the flag.
	announced = false;
}
/// <summary>
/// Picks one or two clip names from the current tennis values and hands them to callScore. The flag
/// is set before the score is checked, so an uncalled love all still counts as announced, and
/// displayScore will not try again until the flag is cleared.
/// </summary>
public virtual void announceScore() {
	// The umpire calls the new score once (awardPoint clears announced): advantage, deuce, a
	// score all, or the player's score and then the AI's, a clip for each word (umpire0 is love).
	// Love all, before a game's first point, goes uncalled.
	announced = true;
	// Order matters here. Any 50 is tested first and plays umpireAdvantage with no second word,
	// whichever side holds it. 40-40 is tested before the general equal case, so it is called
	// deuce rather than 40 all. For unequal scores, player 30 and AI 15 play umpire30 and then
	// umpire15.
	if (playerTennisScore == 50 || aiTennisScore == 50) StartCoroutine(callScore("umpireAdvantage", ""));
	else if (playerTennisScore == 40 && aiTennisScore == 40) StartCoroutine(callScore("umpireDeuce", ""));
	else if (playerTennisScore == aiTennisScore) {
		// Equal scores below 40 say the value and then umpireAll, so 15-15 plays umpire15 followed
		// by umpireAll.
		if (playerTennisScore != 0) StartCoroutine(callScore("umpire"+playerTennisScore, "umpireAll"));
	}
	else StartCoroutine(callScore("umpire"+playerTennisScore, "umpire"+aiTennisScore));
}
/// <summary>
/// The body runs only when started with StartCoroutine, as announceScore does; calling it directly
/// runs none of it. Both names are Resources paths to AudioClip assets, and an empty secondCall
/// means a single word.
/// </summary>
public virtual System.Collections.IEnumerator callScore(string firstCall, string secondCall) {
	// The umpire's voice: one word, and the next once it has been said.
	audioSource1.audio.pitch = 1;
	audioSource1.audio.volume = 1;
	// PlayOneShot plays the clip without stopping what the source is already playing, so calls for
	// successive points can overlap.
	audioSource1.audio.PlayOneShot((AudioClip)Resources.Load(firstCall));
	// An empty secondCall ends the coroutine straight after the first clip, with no wait.
	if (secondCall != "") {
		// The wait counts from the start of the first clip, not its end, so a first word longer
		// than 0.6 seconds overlaps the second.
		yield return new WaitForSeconds(0.6f);
		audioSource1.audio.PlayOneShot((AudioClip)Resources.Load(secondCall));
	}
}
}
