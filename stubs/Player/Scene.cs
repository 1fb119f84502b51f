// Stands in for the Unity player's scene load: it builds the scene that Unity's scene file held
// (the controller object, its Inspector references, the trigger objects) on the engine stand-in.
using System;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Player
{
	public static class Scene
	{
		// The scripts that sit on the court's trigger colliders.
		public static readonly Type[] TriggerScripts =
		{
			typeof(netClearance), typeof(triggerHitAllowed),
			typeof(serveTargetTrigger), typeof(serve2TargetTrigger),
			typeof(speedTargetTrigger), typeof(speed2TargetTrigger),
			typeof(topspinTargetTrigger), typeof(topspin2TargetTrigger),
		};

		// The GUI sprites that the scene held under guiHiRes: launchIntro shows guiHiRes recursively
		// and then hides each of these that the intro does not want.
		static readonly string[] GuiSprites =
		{
			"AIvsAIbuttonHiRes", "accuracyTrainingHiRes", "advancedButtonHiRes", "ballIsInHiRes",
			"ballIsOutHiRes", "bounceMarkerButtonHiRes", "buyNowButton", "cameraAngleButton",
			"cameraSpriteHiRes", "careerButtonHiRes", "challengeNoHiRes", "challengeYesHiRes",
			"chineseButton", "competeButtonHiRes", "continueMatchButtonHiRes", "copyrightSpriteHiRes",
			"creditsButtonHiRes", "difficultySettingButton", "englishButton", "exitAppButton",
			"exitButtonHiRes", "flatShotButton", "flatSwipeHiRes", "frenchButton", "germanButton",
			"helpScreen1ButtonHiRes", "helpScreen2ButtonHiRes", "helpScreenButtonHiRes",
			"instantAdvancedButtonHiRes", "instantBeginnerButtonHiRes", "instantIntermediateButtonHiRes",
			"instructions1ButtonHiRes", "instructions2ButtonHiRes", "instructionsButtonHiRes",
			"intermediateButton2HiRes", "japaneseButton", "koreanButton", "languageButton",
			"moveLeftButtonHiRes", "moveRightButtonHiRes", "optionsButton", "optionsTitleHiRes",
			"playFromInstructionsHiRes", "playMatchButtonHiRes", "powerTrainingHiRes", "prefsButtonHiRes",
			"proShopButton", "proShopButtonTranslated", "quickPlayButton", "rallyButtonHiRes",
			"replayMatchNoButtonHiRes", "replayMatchYesButtonHiRes", "resetGameButtonHiRes",
			"resetNoButtonHiRes", "resetYesButtonHiRes", "restorePurchasesButton", "runModeButtonHiRes",
			"serveTrainingHiRes", "spanishButton", "speedTrainingHiRes", "topspin2SwipeHiRes",
			"topspinShotButton", "topspinSwipeHiRes", "topspinTrainingHiRes", "trainButtonHiRes",
			"trainingButtonHiRes", "trainingNoButtonHiRes", "trainingYesButtonHiRes",
			"wouldLikeSpriteHiRes"
		};

		// The controller's references to prefab assets.
		static readonly string[] Prefabs = { "tennisBallPrefabIphone" };

		// Empties the engine (saved settings are read again from PLAYERPREFS_DIR) and the plug-ins,
		// then loads the scene. Start runs on the first frame, as in Unity.
		public static mainScreenController Build()
		{
			Engine.Reset();
			EtceteraAndroid.Reset();
			AdMobAndroid.Reset();
			IABAndroid.answerPaid(false);
			IABAndroidManager.Reset();
			ScreenText.Reset();

			GameObject mainController = new GameObject("mainController");
			mainController.tag = "mainController";
			mainController.AddComponent<AudioSource>();
			mainScreenController controller = mainController.AddComponent<mainScreenController>();
			FillReferences(controller);
			foreach (string sprite in GuiSprites)
				Field(controller, sprite).transform.parent = controller.guiHiRes.transform;
			// The ball prefab's rigidbody. The ball machine and the drills' practice feed push the
			// ball (AddForce, about -300 along the court over one 0.02 s step); at this mass it goes
			// at about 35, as fast as a stroke, over the net into the player's half.
			controller.tennisBallPrefabIphone.rigidbody.mass = 0.17f;
			// The power drill's pins stand on the court with rigidbodies of their own, for the ball
			// to knock up (launchPlayerPowerTraining sets them up, checkPins reads their height).
			foreach (GameObject pin in new[] { controller.bowlingPin1, controller.bowlingPin2, controller.bowlingPin3 }) {
				pin.active = true;
				pin.AddComponent<Rigidbody>();
			}

			foreach (Type script in TriggerScripts) {
				// Made inactive so that Awake waits until the Inspector field is set, as a scene
				// load sets every field before any Awake runs.
				GameObject trigger = new GameObject(script.Name);
				trigger.placeholder = true;
				trigger.active = false;
				Component c = trigger.AddComponent(script);
				netClearance net = c as netClearance;
				if (!(net is null))
					net.mainController = mainController;
				trigger.active = true;
			}
			return controller;
		}

		// Every Inspector reference of the controller that nothing assigned gets a blank
		// placeholder named after the field, hidden until the code shows it.
		static void FillReferences(mainScreenController controller)
		{
			FieldInfo[] fields = typeof(mainScreenController).GetFields(BindingFlags.Instance | BindingFlags.Public);
			Array.Sort(fields, (a, b) => string.CompareOrdinal(a.Name, b.Name));
			foreach (FieldInfo field in fields) {
				Type type = field.FieldType;
				if (!typeof(Object).IsAssignableFrom(type) || type.IsAbstract || !((Object)field.GetValue(controller) is null))
					continue;
				field.SetValue(controller, Placeholder(field.Name, type));
			}
		}

		public static GameObject Field(mainScreenController controller, string name)
		{
			return (GameObject)typeof(mainScreenController).GetField(name).GetValue(controller);
		}

		static Object Placeholder(string name, Type type)
		{
			// A reference to a prefab asset stays an asset (a blank prefab in src/Resources of the
			// field's name); any other object is a scene object.
			if (Array.IndexOf(Prefabs, name) >= 0)
				return Resources.Load(name);
			if (type == typeof(GameObject) || type == typeof(Object))
				return HiddenObject(name);
			if (typeof(Component).IsAssignableFrom(type)) {
				GameObject holder = HiddenObject(name);
				return type == typeof(Transform) ? holder.transform : holder.AddComponent(type);
			}
			Object asset = (Object)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { name }, null);
			asset.name = name;
			return asset;
		}

		static GameObject HiddenObject(string name)
		{
			GameObject g = new GameObject(name);
			g.placeholder = true;
			g.active = false;
			return g;
		}
	}
}
