/*
 * Every frame, sets x, y and z of the object's world position to sin(time)/20, so it sways
 * diagonally between -0.05 and 0.05 around the origin.
 */
using System;
using UnityEngine;

[Serializable]
public class Controller : MonoBehaviour
{
	public Controller()
	{
	}

	public virtual void Update()
	{
		float swing = Mathf.Sin(Time.time * 1) / 20;
		Vector3 position = transform.position;
		position.x = swing;
		// Vector3 is a copy, so the change only applies once assigned back.
		transform.position = position;
		swing = Mathf.Sin(Time.time * 1) / 20;
		position = transform.position;
		position.y = swing;
		transform.position = position;
		swing = Mathf.Sin(Time.time * 1) / 20;
		position = transform.position;
		position.z = swing;
		transform.position = position;
	}

	public virtual void Main()
	{
	}
}
