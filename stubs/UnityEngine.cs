// Stand-in for the Unity engine, which does not run here: only the members that src/ uses.
using System;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public static Quaternion identity;
	}

	public struct Matrix4x4
	{
		public float m00, m11, m22;

		// Keeps only the scale: nothing here draws.
		public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale)
		{
			return new Matrix4x4 { m00 = scale.x, m11 = scale.y, m22 = scale.z };
		}
	}

	public static class GUI
	{
		public static Matrix4x4 matrix;
		public static int depth;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public struct Vector2
	{
	}

	public struct Rect
	{
	}

	public class GUIStyle
	{
	}
}
