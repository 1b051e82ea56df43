// A plain stand-in for Unity: what the scripts and the example call, and the engine's part.
using System.Collections;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z);

	public class Transform
	{
		public Vector3 position;
	}

	public class Component
	{
		internal GameObject gameObject;
		public Transform transform;
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		/// <summary>
		/// Only public methods are found here, unlike Unity, which also calls private Start, Update
		/// and FixedUpdate.
		/// </summary>
		internal object Call(string name) => GetType().GetMethod(name)?.Invoke(this, null);

		public void StartCoroutine(IEnumerator routine) => Engine.Step(routine);
	}

	public record WaitForSeconds(float seconds);

	public class Mathf
	{
		public static float Sin(float f) => MathF.Sin(f);
	}

	public class Time
	{
		public static float time;
	}

	public class GameObject(string name)
	{
		internal static List<Component> scene = new();
		string name = name;
		Transform transform = new();

		public static GameObject Find(string name) => scene.Find(c => c.gameObject.name == name)?.gameObject;

		public Component GetComponent(Type type) => scene.Find(c => c.gameObject == this && type.IsInstanceOfType(c));

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this, transform = transform };
			scene.Add(component);
			return component;
		}
	}

	// Plays 0.02 s frames: Start once, then FixedUpdate and Update, called by name.
	public static class Engine
	{
		static List<(IEnumerator routine, float at)> waiting = new();

		public static void Clear()
		{
			GameObject.scene.Clear();
			waiting.Clear();
			Time.time = 0;
		}

		public static void Play(float seconds)
		{
			for (float end = Time.time + seconds; Time.time < end; )
			{
				Time.time += 0.02f;
				foreach (MonoBehaviour script in GameObject.scene.OfType<MonoBehaviour>())
				{
					if (!script.started && script.Call("Start") is IEnumerator routine)
					{
						Step(routine);
					}
					script.started = true;
					script.Call("FixedUpdate");
					script.Call("Update");
				}
				foreach (var due in waiting.FindAll(w => w.at <= Time.time))
				{
					waiting.Remove(due);
					Step(due.routine);
				}
			}
		}

		internal static void Step(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				// Every yielded value is cast to WaitForSeconds, so yield return null fails here,
				// unlike Unity, which waits one frame.
				waiting.Add((routine, Time.time + ((WaitForSeconds) routine.Current).seconds));
			}
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
