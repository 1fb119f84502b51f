// Stand-in for the sprite library's PackedSprite (an animated sprite component). It draws
// nothing; it keeps the animation playing and the frame shown so that they can be read back.
using UnityEngine;

public class PackedSprite : MonoBehaviour
{
	public string animationName;
	public int currentFrame;
	public bool animating;

	public void PlayAnim(string name, int frame)
	{
		animationName = name;
		currentFrame = frame;
		animating = true;
	}

	public void PauseAnim()
	{
		animating = false;
	}

	public void StopAnim()
	{
		animating = false;
		currentFrame = 0;
	}

	public void SetCurFrame(int frame)
	{
		currentFrame = frame;
	}
}
