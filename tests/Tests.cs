/*
 * Each test rebuilds the static scene from a cleared clock and plays the stub engine for set
 * times, then checks the swing's position or the Messenger's text against expected values.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Tests
{
	Text text;
	Message hints;

	public Tests()
	{
		Engine.Clear();
		text = new GameObject("Messenger").AddComponent<Text>();
		hints = new GameObject("Hints").AddComponent<Message>();
	}

	[Fact]
	public void ControllerSwingsAroundTheOrigin()
	{
		Transform swing = new GameObject("Swing").AddComponent<Controller>().transform;
		swing.position = new Vector3(3, -2, 1);
		Engine.Play(1.57f);
		// Play(1.57f) runs 79 frames of 0.02 s, so the expected value uses the reached Time.time,
		// about 1.58.
		float swung = Mathf.Sin(Time.time) / 20;
		Assert.Equal(new Vector3(swung, swung, swung), swing.position);
	}

	[Fact]
	public void HintsAreTypedFourSecondsApart()
	{
		Engine.Play(3);
		foreach (string hint in hints.messages)
		{
			Assert.Equal(hint, text.text);
			Engine.Play(4);
		}
	}

	[Fact]
	public void PostedTextIsTypedOnceWhenPostedTwice()
	{
		Engine.Play(14);
		Message.call = "Level 2";
		Engine.Play(1);
		Message.call = "Level 2";
		Engine.Play(0.1f);
		Assert.Equal("Level 2", text.text);
	}
}
