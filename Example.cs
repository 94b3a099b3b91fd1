// Plays the engine's part: gives the camera its car and calls LateUpdate each frame.
using System;
using UnityEngine;

public static class Example
{
	public static void Main ()
	{
		var cam = new CarCamAround ();
		for (string line; (line = Console.ReadLine ()) != null;)
		{
			float[] f = Array.ConvertAll (line.Split (' '), float.Parse);
			Time.deltaTime = f[0];
			if (f.Length > 2)
			{
				cam.target ??= new Transform ();
				cam.target.position = new Vector3 (f[1], 0, f[2]);
			}
			cam.LateUpdate ();
			Vector3 p = cam.transform.position, e = cam.transform.eulerAngles;
			Console.WriteLine ($"{p.x:F2} {p.y:F2} {p.z:F2} {e.x:F2} {e.y:F2}");
		}
	}
}
