// Stands in for the phone's touch screen: a swipe (straight or curved, with one finger or two) or a
// drag on the d-pad becomes the touches of a few frames, queued on the engine's Input.feed (the
// player's swipe, swipe2 and dpad commands; the tests).
using UnityEngine;

namespace Player
{
	public static class Touches
	{
		// Frames the finger moves between coming down and lifting.
		const int MoveFrames = 3;

		// A finger comes down at (x1, y1), moves over a few frames and lifts at (x2, y2), in screen
		// pixels from the lower left. Its path's middle leaves the straight line by bend pixels, to
		// the left of its way (right if negative), in an arc. With two fingers a second one swipes
		// beside it, 60 pixels to its right. Returns the frames the gesture takes.
		public static int Swipe(float x1, float y1, float x2, float y2, float bend = 0, int fingers = 1)
		{
			Vector3 side = new Vector3(y1 - y2, x2 - x1, 0).normalized * bend;
			Enqueue(fingers, x1, y1, TouchPhase.Began);
			for (int i = 1; i <= MoveFrames; i++) {
				float t = (float)i / (MoveFrames + 1);
				float arc = Mathf.Sin(Mathf.PI * t);
				Enqueue(fingers, x1 + (x2 - x1) * t + side.x * arc, y1 + (y2 - y1) * t + side.y * arc, TouchPhase.Moved);
			}
			Enqueue(fingers, x2, y2, TouchPhase.Ended);
			return MoveFrames + 2;
		}

		// One frame's touches: each finger at (x, y), the next 60 pixels to the right.
		static void Enqueue(int fingers, float x, float y, TouchPhase phase)
		{
			Touch[] touches = new Touch[fingers];
			for (int f = 0; f < fingers; f++)
				touches[f] = new Touch(f, new Vector2(x + 60 * f, y), phase);
			Input.feed.Enqueue(touches);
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
