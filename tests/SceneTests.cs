/*
 * Tests AlienishDictionary at level 1 and OnGUI's scaling, from a class that derives from the
 * scene and wakes itself in its constructor.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace ggj2014.finland.northkarelia.fennevan.unhuman
{
	// The test class is the scene, woken as Unity wakes it.
	public class SceneTests: _SceneBase
	{
		public SceneTests()
		{
			typeof(_SceneBase).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
		}

		/// <summary>
		/// At level 1, tagged hello and friend become zorg and blip, friend's meaning shows as ?,
		/// and tagged robot vanishes from both halves.
		/// </summary>
		[Theory]
		[InlineData("<t>hello</t><t>friend</t>!", "zorg blip !", "hello ? !")]
		[InlineData("<t>hello</t> <t>friend</t>", "zorg blip", "hello ?")]
		[InlineData("<t>robot</t><t>hello</t>", "zorg", "hello")]
		[InlineData("Say <t>hello</t>", "Say zorg", "Say hello")]
		public void TranslatesTaggedWordsUpToTheLevel(string line, string alienish, string meanings)
		{
			Singleton<Manager>.Instance.alienishLevel = 1;
			Assert.Equal(new KeyValuePair<string, string>(alienish, meanings), AlienishDictionary(line));
		}

		[Fact]
		public void ScalesTheLayoutToTheScreen()
		{
			// An expected scale of 2 by 0.5 here implies a 1024 by 768 layout; depth starts at 1
			// so its reset to 0 shows.
			Screen.width = 2048;
			Screen.height = 384;
			GUI.depth = 1;
			OnGUI();
			Assert.Equal(new Vector3(2, 0.5f, 1), new Vector3(GUI.matrix.m00, GUI.matrix.m11, GUI.matrix.m22));
			Assert.Equal(0, GUI.depth);
		}
	}
}
