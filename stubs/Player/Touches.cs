// Stands in for the phone's touch screen: a swipe or a drag on the d-pad becomes the touches of a
// few frames, queued on the engine's Input.feed (the player's swipe and dpad commands; the tests).
using UnityEngine;

namespace Player
{
	public static class Touches
	{
		// Frames the finger moves between coming down and lifting.
		const int MoveFrames = 3;

		// A finger comes down at (x1, y1), moves over a few frames and lifts at (x2, y2), in screen
		// pixels from the lower left. Returns the frames the gesture takes.
		public static int Swipe(float x1, float y1, float x2, float y2)
		{
			Input.feed.Enqueue(new[] { new Touch(0, new Vector2(x1, y1), TouchPhase.Began) });
			for (int i = 1; i <= MoveFrames; i++) {
				float t = (float)i / (MoveFrames + 1);
				Input.feed.Enqueue(new[] { new Touch(0, new Vector2(x1 + (x2 - x1) * t, y1 + (y2 - y1) * t), TouchPhase.Moved) });
			}
			Input.feed.Enqueue(new[] { new Touch(0, new Vector2(x2, y2), TouchPhase.Ended) });
			return MoveFrames + 2;
		}

		// A drag on the d-pad by (dx, dy) pixels from its centre. The game takes a touch that comes
		// down in the lower left quarter of the screen as one on the d-pad, measured from the
		// middle of that quarter.
		public static int DPad(float dx, float dy)
		{
			float x = Screen.width * 0.125f;
			float y = Screen.height * 0.25f;
			return Swipe(x, y, x + dx, y + dy);
		}
	}
}
