// Builds the scene and plays it in real time, then posts each argument 4 s apart.
using UnityEngine;
using UnityEngine.UI;

Text text = new GameObject("Messenger").AddComponent<Text>();
new GameObject("Hints").AddComponent<Message>();
Transform swing = new GameObject("Swing").AddComponent<Controller>().transform;

void Play(int seconds)
{
	for (int i = 0; i < seconds; i++)
	{
		Engine.Play(1);
		Console.WriteLine($"{Time.time:F2} {swing.position} {text.text}");
		Thread.Sleep(1000);
	}
}

Play(16);
foreach (string post in args)
{
	Message.call = post;
	Play(4);
}
