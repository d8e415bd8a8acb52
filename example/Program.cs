/*
 * Runs one scene by hand: sets a 2048 by 1536 screen and the alienish level, wakes, starts and
 * draws the scene, then prints the GUI scale and the pair AlienishDictionary returns for the first
 * argument.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace ggj2014.finland.northkarelia.fennevan.unhuman
{
	// Does Unity's part for one scene: wakes, starts and draws it once.
	public class ExampleScene: _SceneBase
	{
		public static void Main(string[] args)
		{
			Screen.width = 2048;
			Screen.height = 1536;
			// Needs at least two arguments, and args[1] must parse as an integer or Convert
			// throws.
			Singleton<Manager>.Instance.alienishLevel = Convert.ToInt32(args[1]);
			ExampleScene scene = new ExampleScene();
			// Awake is a non-public instance method, so reflection finds and calls it.
			typeof(_SceneBase).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(scene, null);
			scene.Start();
			scene.OnGUI();
			Console.WriteLine("GUI scale: " + GUI.matrix.m00 + " x " + GUI.matrix.m11);
			KeyValuePair<string, string> line = scene.AlienishDictionary(args[0]);
			Console.WriteLine(line.Key);
			Console.WriteLine(line.Value);
		}
	}
}
