/*
 * Localizes the main screen's image buttons by switching off every label child that does not match
 * the chosen language, so only the current language's label stays visible. Each method reads the
 * shared languageIndex field and, for each button it handles, looks up children by exact name with
 * Transform.Find and deactivates them with SetActiveRecursively(false). The long methods spell out
 * the four names to hide for each index from 0 to 4, while the short ones pass a button and a name
 * prefix to hideOtherLanguages. Nothing here turns a label back on, so languageIndex must be set,
 * and all labels active, before a method runs.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
	/// <summary>
	/// Hides the language labels under buyNowButton and restorePurchasesButton that do not belong
	/// to languageIndex. The child names give the mapping used throughout the class: 0 keeps
	/// English, 1 Japanese, 2 Korean, 3 French and 4 Chinese. For example, index 3 hides
	/// buyEnglish, buyJapanese, buyKorean and buyChinese, which leaves buyFrench on. Any other
	/// value matches no block, so every label is left as it was.
	/// </summary>
	public virtual void  proShopButtonLanguages ()
	{
		// One variable is reused for every lookup. It only ever holds the most recent Find result,
		// and no value carries over from one block to the next.
		Transform hiResButton;
		// These are separate ifs, not else-ifs. Because languageIndex is not changed inside the
		// method, at most one block in each group of five runs, and the order of the blocks has no
		// effect.
		if (languageIndex == 0)
		{
		    // Transform.Find matches a direct child by its exact name. If a child is missing or
		    // renamed, it returns null and the next line throws. That stops the method, so labels
		    // later in the method stay active.
		    hiResButton = buyNowButton.transform.Find("buyJapanese");
		    // SetActiveRecursively(false) deactivates the label object together with all of its
		    // descendants. Any sprite or text nested under the label goes dark with it.
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = buyNowButton.transform.Find("buyKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = buyNowButton.transform.Find("buyFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = buyNowButton.transform.Find("buyChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
		// Index 1 keeps buyJapanese by hiding the English, Korean, French and Chinese labels. Each
		// block leaves out exactly one name, and that is how the surviving language is chosen.
		if (languageIndex == 1)
		{
		    hiResButton = buyNowButton.transform.Find("buyEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = buyNowButton.transform.Find("buyKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = buyNowButton.transform.Find("buyFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = buyNowButton.transform.Find("buyChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		// Index 2 leaves buyKorean as the only active buy label.
		if (languageIndex == 2)
		{
		    hiResButton = buyNowButton.transform.Find("buyEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = buyNowButton.transform.Find("buyJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = buyNowButton.transform.Find("buyFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = buyNowButton.transform.Find("buyChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		if (languageIndex == 3)
		{
		    hiResButton = buyNowButton.transform.Find("buyEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = buyNowButton.transform.Find("buyJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = buyNowButton.transform.Find("buyKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = buyNowButton.transform.Find("buyChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		// Index 4 hides the first four languages and leaves buyChinese on.
		if (languageIndex == 4)
		{
		    hiResButton = buyNowButton.transform.Find("buyEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = buyNowButton.transform.Find("buyJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = buyNowButton.transform.Find("buyKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = buyNowButton.transform.Find("buyFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		// The second group applies the same index-to-language mapping to restorePurchasesButton,
		// using the prefix restore. It runs after the buy group, so a throw from a missing buy
		// label leaves all of the restore labels on.
		if (languageIndex == 0)
		{
		    hiResButton = restorePurchasesButton.transform.Find("restoreJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = restorePurchasesButton.transform.Find("restoreKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = restorePurchasesButton.transform.Find("restoreFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = restorePurchasesButton.transform.Find("restoreChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 1)
		{
		    hiResButton = restorePurchasesButton.transform.Find("restoreEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = restorePurchasesButton.transform.Find("restoreKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = restorePurchasesButton.transform.Find("restoreFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = restorePurchasesButton.transform.Find("restoreChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		if (languageIndex == 2)
		{
		    hiResButton = restorePurchasesButton.transform.Find("restoreEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = restorePurchasesButton.transform.Find("restoreJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = restorePurchasesButton.transform.Find("restoreFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = restorePurchasesButton.transform.Find("restoreChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		if (languageIndex == 3)
		{
		    hiResButton = restorePurchasesButton.transform.Find("restoreEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = restorePurchasesButton.transform.Find("restoreJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = restorePurchasesButton.transform.Find("restoreKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = restorePurchasesButton.transform.Find("restoreChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		if (languageIndex == 4)
		{
		    hiResButton = restorePurchasesButton.transform.Find("restoreEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = restorePurchasesButton.transform.Find("restoreJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = restorePurchasesButton.transform.Find("restoreKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = restorePurchasesButton.transform.Find("restoreFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	}

	/// <summary>
	/// The intro's upgrade button for languages other than English. English (index 0) uses the
	/// separate proShopButton, so proShopButtonTranslated carries only the Japanese, Korean, French
	/// and Chinese labels (children prefixed proShop); for index 1 to 4 the three others are
	/// hidden. Indices 0, 5 and 6 change nothing. Not to be confused with proShopButtonLanguages
	/// above, which handles the buy and restore buttons.
	/// </summary>
	public virtual void  proShopButtonLanguage ()
	{
		hideOtherLanguages(proShopButtonTranslated, "proShop", 1);
	}
	
	/// <summary>
	/// Hides the non-matching labels on the career home screen's two buttons: competeButtonHiRes,
	/// whose children use the prefix tournament, and trainingButtonHiRes, whose children use the
	/// prefix training. The index mapping is the same as in proShopButtonLanguages. For example,
	/// index 0 hides tournamentJapanese, tournamentKorean, tournamentFrench and tournamentChinese,
	/// which leaves tournamentEnglish visible. Because the method only deactivates, calling it a
	/// second time after languageIndex changes hides the newly chosen language too. Either way, a
	/// button then has no visible label.
	/// </summary>
	public virtual void  careerHomeButtonLanguages ()
	{
		Transform hiResButton;
		// The compete button comes first. Its five blocks differ only in which tournament name
		// they leave out.
		if (languageIndex == 0)
		{
		    hiResButton = competeButtonHiRes.transform.Find("tournamentJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = competeButtonHiRes.transform.Find("tournamentKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = competeButtonHiRes.transform.Find("tournamentFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = competeButtonHiRes.transform.Find("tournamentChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 1)
		{
		    hiResButton = competeButtonHiRes.transform.Find("tournamentEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = competeButtonHiRes.transform.Find("tournamentKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = competeButtonHiRes.transform.Find("tournamentFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = competeButtonHiRes.transform.Find("tournamentChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		if (languageIndex == 2)
		{
		    hiResButton = competeButtonHiRes.transform.Find("tournamentEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = competeButtonHiRes.transform.Find("tournamentJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = competeButtonHiRes.transform.Find("tournamentFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = competeButtonHiRes.transform.Find("tournamentChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		// Index 3 keeps tournamentFrench.
		if (languageIndex == 3)
		{
		    hiResButton = competeButtonHiRes.transform.Find("tournamentEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = competeButtonHiRes.transform.Find("tournamentJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = competeButtonHiRes.transform.Find("tournamentKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = competeButtonHiRes.transform.Find("tournamentChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		if (languageIndex == 4)
		{
		    hiResButton = competeButtonHiRes.transform.Find("tournamentEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = competeButtonHiRes.transform.Find("tournamentJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = competeButtonHiRes.transform.Find("tournamentKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = competeButtonHiRes.transform.Find("tournamentFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		// The training button is handled second, with the same five cases. A Find that throws
		// above means none of these blocks run.
		if (languageIndex == 0)
		{
		    hiResButton = trainingButtonHiRes.transform.Find("trainingJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainingButtonHiRes.transform.Find("trainingKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainingButtonHiRes.transform.Find("trainingFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainingButtonHiRes.transform.Find("trainingChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 1)
		{
		    hiResButton = trainingButtonHiRes.transform.Find("trainingEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainingButtonHiRes.transform.Find("trainingKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainingButtonHiRes.transform.Find("trainingFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainingButtonHiRes.transform.Find("trainingChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		if (languageIndex == 2)
		{
		    hiResButton = trainingButtonHiRes.transform.Find("trainingEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainingButtonHiRes.transform.Find("trainingJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainingButtonHiRes.transform.Find("trainingFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainingButtonHiRes.transform.Find("trainingChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		if (languageIndex == 3)
		{
		    hiResButton = trainingButtonHiRes.transform.Find("trainingEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainingButtonHiRes.transform.Find("trainingJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainingButtonHiRes.transform.Find("trainingKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainingButtonHiRes.transform.Find("trainingChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		// Index 4 keeps trainingChinese and hides the other four training labels.
		if (languageIndex == 4)
		{
		    hiResButton = trainingButtonHiRes.transform.Find("trainingEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainingButtonHiRes.transform.Find("trainingJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainingButtonHiRes.transform.Find("trainingKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainingButtonHiRes.transform.Find("trainingFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	}
	
	/// <summary>
	/// Applies the same mapping to the five drill buttons, in this order: speedTrainingHiRes,
	/// powerTrainingHiRes, topspinTrainingHiRes, serveTrainingHiRes and accuracyTrainingHiRes. Each
	/// drill has one child per language, named by its prefix plus the language. For a valid index,
	/// four labels per drill are hidden, which is twenty in all. Index 1, for instance, leaves
	/// speedJapanese, powerJapanese, topspinJapanese, serveJapanese and accuracyJapanese as the
	/// only drill labels on. Out-of-range indices hide nothing.
	/// </summary>
	public virtual void  trainingButtonLanguages ()
	{
		Transform hiResButton;
		
		// Speed drill labels. Index 0 keeps speedEnglish.
		if (languageIndex == 0)
		{
		    hiResButton = speedTrainingHiRes.transform.Find("speedJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = speedTrainingHiRes.transform.Find("speedKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = speedTrainingHiRes.transform.Find("speedFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = speedTrainingHiRes.transform.Find("speedChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
		// Index 1 keeps speedJapanese.
		if (languageIndex == 1)
		{
		    hiResButton = speedTrainingHiRes.transform.Find("speedEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = speedTrainingHiRes.transform.Find("speedKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = speedTrainingHiRes.transform.Find("speedFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = speedTrainingHiRes.transform.Find("speedChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		if (languageIndex == 2)
		{
		    hiResButton = speedTrainingHiRes.transform.Find("speedEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = speedTrainingHiRes.transform.Find("speedJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = speedTrainingHiRes.transform.Find("speedFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = speedTrainingHiRes.transform.Find("speedChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		if (languageIndex == 3)
		{
		    hiResButton = speedTrainingHiRes.transform.Find("speedEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = speedTrainingHiRes.transform.Find("speedJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = speedTrainingHiRes.transform.Find("speedKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = speedTrainingHiRes.transform.Find("speedChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		if (languageIndex == 4)
		{
		    hiResButton = speedTrainingHiRes.transform.Find("speedEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = speedTrainingHiRes.transform.Find("speedJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = speedTrainingHiRes.transform.Find("speedKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = speedTrainingHiRes.transform.Find("speedFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
		// Power drill labels follow, using the same five cases and the prefix power.
		if (languageIndex == 0)
		{
		    hiResButton = powerTrainingHiRes.transform.Find("powerJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = powerTrainingHiRes.transform.Find("powerKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = powerTrainingHiRes.transform.Find("powerFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = powerTrainingHiRes.transform.Find("powerChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		if (languageIndex == 1)
		{
		    hiResButton = powerTrainingHiRes.transform.Find("powerEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = powerTrainingHiRes.transform.Find("powerKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = powerTrainingHiRes.transform.Find("powerFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = powerTrainingHiRes.transform.Find("powerChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
		// Index 2 keeps powerKorean.
		if (languageIndex == 2)
		{
		    hiResButton = powerTrainingHiRes.transform.Find("powerEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = powerTrainingHiRes.transform.Find("powerJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = powerTrainingHiRes.transform.Find("powerFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = powerTrainingHiRes.transform.Find("powerChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		if (languageIndex == 3)
		{
		    hiResButton = powerTrainingHiRes.transform.Find("powerEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = powerTrainingHiRes.transform.Find("powerJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = powerTrainingHiRes.transform.Find("powerKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = powerTrainingHiRes.transform.Find("powerChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		if (languageIndex == 4)
		{
		    hiResButton = powerTrainingHiRes.transform.Find("powerEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = powerTrainingHiRes.transform.Find("powerJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = powerTrainingHiRes.transform.Find("powerKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = powerTrainingHiRes.transform.Find("powerFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
		// Topspin drill labels use the prefix topspin.
		if (languageIndex == 0)
		{
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = topspinTrainingHiRes.transform.Find("topspinChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 1)
		{
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = topspinTrainingHiRes.transform.Find("topspinChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		if (languageIndex == 2)
		{
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = topspinTrainingHiRes.transform.Find("topspinChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		// Index 3 keeps topspinFrench.
		if (languageIndex == 3)
		{
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = topspinTrainingHiRes.transform.Find("topspinChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		if (languageIndex == 4)
		{
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = topspinTrainingHiRes.transform.Find("topspinFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
		// Serve drill labels use the prefix serve.
		if (languageIndex == 0)
		{
		    hiResButton = serveTrainingHiRes.transform.Find("serveJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = serveTrainingHiRes.transform.Find("serveKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = serveTrainingHiRes.transform.Find("serveFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = serveTrainingHiRes.transform.Find("serveChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 1)
		{
		    hiResButton = serveTrainingHiRes.transform.Find("serveEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = serveTrainingHiRes.transform.Find("serveKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = serveTrainingHiRes.transform.Find("serveFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = serveTrainingHiRes.transform.Find("serveChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		if (languageIndex == 2)
		{
		    hiResButton = serveTrainingHiRes.transform.Find("serveEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = serveTrainingHiRes.transform.Find("serveJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = serveTrainingHiRes.transform.Find("serveFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = serveTrainingHiRes.transform.Find("serveChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		if (languageIndex == 3)
		{
		    hiResButton = serveTrainingHiRes.transform.Find("serveEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = serveTrainingHiRes.transform.Find("serveJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = serveTrainingHiRes.transform.Find("serveKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = serveTrainingHiRes.transform.Find("serveChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		// Index 4 keeps serveChinese.
		if (languageIndex == 4)
		{
		    hiResButton = serveTrainingHiRes.transform.Find("serveEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = serveTrainingHiRes.transform.Find("serveJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = serveTrainingHiRes.transform.Find("serveKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = serveTrainingHiRes.transform.Find("serveFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
		// Accuracy drill labels come last. A child name missing earlier in the method leaves every
		// one of these untouched.
		if (languageIndex == 0)
		{
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = accuracyTrainingHiRes.transform.Find("accuracyChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 1)
		{
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = accuracyTrainingHiRes.transform.Find("accuracyChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		if (languageIndex == 2)
		{
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = accuracyTrainingHiRes.transform.Find("accuracyChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		if (languageIndex == 3)
		{
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
			hiResButton = accuracyTrainingHiRes.transform.Find("accuracyChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		if (languageIndex == 4)
		{
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = accuracyTrainingHiRes.transform.Find("accuracyFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	}
	
	/// <summary>
	/// Localizes the single trainButtonHiRes, whose label children use the prefix trainNow. The
	/// mapping is the same, so index 2, for example, hides trainNowEnglish, trainNowJapanese,
	/// trainNowFrench and trainNowChinese and leaves trainNowKorean. Any index outside 0 to 4
	/// leaves all five labels on.
	/// </summary>
	public virtual void  trainButtonLanguages ()
	{
		Transform hiResButton;
		// Index 0 keeps trainNowEnglish.
		if (languageIndex == 0)
		{
		    hiResButton = trainButtonHiRes.transform.Find("trainNowJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainButtonHiRes.transform.Find("trainNowKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainButtonHiRes.transform.Find("trainNowFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainButtonHiRes.transform.Find("trainNowChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 1)
		{
		    hiResButton = trainButtonHiRes.transform.Find("trainNowEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainButtonHiRes.transform.Find("trainNowKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainButtonHiRes.transform.Find("trainNowFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainButtonHiRes.transform.Find("trainNowChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	
		if (languageIndex == 2)
		{
		    hiResButton = trainButtonHiRes.transform.Find("trainNowEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainButtonHiRes.transform.Find("trainNowJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainButtonHiRes.transform.Find("trainNowFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainButtonHiRes.transform.Find("trainNowChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		if (languageIndex == 3)
		{
		    hiResButton = trainButtonHiRes.transform.Find("trainNowEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainButtonHiRes.transform.Find("trainNowJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainButtonHiRes.transform.Find("trainNowKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainButtonHiRes.transform.Find("trainNowChinese");
		    hiResButton.gameObject.SetActiveRecursively(false);

		}
	
		// Index 4 keeps trainNowChinese.
		if (languageIndex == 4)
		{
		    hiResButton = trainButtonHiRes.transform.Find("trainNowEnglish");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainButtonHiRes.transform.Find("trainNowJapanese");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainButtonHiRes.transform.Find("trainNowKorean");
		    hiResButton.gameObject.SetActiveRecursively(false);
		    hiResButton = trainButtonHiRes.transform.Find("trainNowFrench");
		    hiResButton.gameObject.SetActiveRecursively(false);
		}
	}

	/// <summary>
	/// The try-again question after a failed drill: trainingYesButtonHiRes and trainingNoButtonHiRes,
	/// with label children named trainingYes and trainingNo plus the language. Called right after the
	/// two buttons are shown, it hides the other four languages' labels.
	/// </summary>
	public virtual void trainingFailedButtonLanguages()
	{
		// Each button gets its own call, so the Yes labels are settled before the No labels.
		hideOtherLanguages(trainingYesButtonHiRes, "trainingYes");
		hideOtherLanguages(trainingNoButtonHiRes, "trainingNo");
	}

	/// <summary>
	/// Undoes trainingFailedButtonLanguages once the drill has restarted: the one label it left on,
	/// the current language's, is hidden too, so no label of the Yes/No buttons stays on while the
	/// buttons are away. The next failure shows the buttons again with SetActiveRecursively(true),
	/// which brings every label back before trainingFailedButtonLanguages picks one. Only
	/// restartTraining calls it, and nothing starts restartTraining: retryTraining restarts a drill.
	/// </summary>
	public virtual void resetTrainingFailedButtonLanguages()
	{
		// The bounds check keeps the array access from throwing. A languageIndex of -1, or one at
		// or past languageNames.Length, skips both lookups and leaves the labels as they are.
		if (languageIndex >= 0 && languageIndex < languageNames.Length)
		{
			// The child name is built by concatenation. For example, index 2 looks for
			// "trainingYes" followed by languageNames[2]. That result must equal a child's name
			// exactly, or Find returns null, the line throws, and the No label below stays on.
			trainingYesButtonHiRes.transform.Find("trainingYes" + languageNames[languageIndex]).gameObject.SetActiveRecursively(false);
			// This mirrors the Yes lookup for the No button and uses the same languageNames entry,
			// so both buttons lose the same language's label.
			trainingNoButtonHiRes.transform.Find("trainingNo" + languageNames[languageIndex]).gameObject.SetActiveRecursively(false);
		}
	}
}
