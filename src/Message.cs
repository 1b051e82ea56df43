/*
 * Types text letter by letter into the Text on the object named Messenger: four intro lines, four
 * seconds apart, then each new value written to the static call field.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;

[Serializable]
public class Message : MonoBehaviour
{
	public string[] messages;

	[NonSerialized]
	public static string call;

	public string oldCall;

	public Message()
	{
	}

	public virtual IEnumerator Start()
	{
		Message.call = "0";
		oldCall = "0";
		messages = new string[]
		{
			"Welcome to hyperspace...",
			"Get ready!",
			"Tilt device to stear the gun...",
			"Tap and hold to set power..."
		};
		for (int i = 0; i < messages.Length; i++)
		{
			// Each character takes 0.05 s, so a 4-second gap fits 80 characters.
			StartCoroutine(Message.PrintMessage(messages[i]));
			yield return new WaitForSeconds(4f);
		}
	}

	public virtual void FixedUpdate()
	{
		// Only a change is shown; setting call to its current value again prints nothing.
		if (call != oldCall)
		{
			StartCoroutine(PrintMessage(call));
			oldCall = call;
		}
	}

	public static IEnumerator PrintMessage(object message)
	{
		GameObject messager = GameObject.Find("Messenger");
		Text txt = (messager.GetComponent(typeof(Text)) as Text);
		txt.text = string.Empty;
		string str = message.ToString();
		for (int i = 0; i < str.Length; i++)
		{
			txt.text = txt.text + str[i];
			yield return new WaitForSeconds(0.05f);
		}
	}

	public virtual void Main()
	{
	}
}
