/*
 * Base MonoBehaviour for scenes. Awake copies the scene's XML config from the Manager singleton,
 * and OnGUI scales the immediate-mode GUI from a 1024x768 layout to the real screen.
 * AlienishDictionary uses that config to turn tagged text into an alien rendering and a version
 * the player can read at the current alienishLevel.
 */
using System;
using UnityEngine;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;

namespace ggj2014.finland.northkarelia.fennevan.unhuman
{
	public abstract class _SceneBase: MonoBehaviour
	{
		protected XmlNode sceneConfig;

		protected _SceneBase(){}

		private void Awake()
		{
			sceneConfig = Singleton<Manager>.Instance.sceneConfig;
		}
		
		protected void Start()
		{
		
		}

		protected void OnGUI()
		{

			float widthF = Screen.width / 1024f; 
			float heightF = Screen.height / 768f;
			// For example, a 2048x1536 screen gives a scale of 2, so a Rect at (100,100) is drawn
			// at (200,200).
			GUI.matrix = Matrix4x4.TRS (new Vector3(0,0,0), Quaternion.identity, new Vector3(widthF, heightF, 1)); 
			GUI.depth = 0;
		}

		protected KeyValuePair<string, string> AlienishDictionary(string toTranslate)
		{
			XmlNode known_words = sceneConfig.SelectSingleNode ("//alienish_dictionary");
			string translation = string.Empty;
			string correct = string.Empty;
			// Words are marked as "<t>meaning</t>". Splitting on "</t>" turns "Hi <t>food</t>"
			// into "Hi <t>food" and "".
			foreach(string s in Regex.Split(toTranslate,"</t>")) 
			{
							
				if (s.Trim()==string.Empty) 
				{
					translation += " ";
					correct += " ";
					
				} else if (s.Contains("<t>")) 
				{
					string plain = s.Remove(s.IndexOf("<t>")).TrimStart();
					string meaning = s.Substring(s.IndexOf("<t>")).Trim().Substring(3);
					translation += plain;
					correct += plain;
					XmlNode word = FindWord(known_words, meaning);
					// An unknown word is dropped from both strings, though its plain prefix is
					// already added.
					if (word == null) { Debug.Log("Word '"+meaning+"' doesn't have a translation in the AlienishDictionary"); continue; }
					translation += word.InnerText+" ";
					// The meaning shows only when the word's difficulty is at most alienishLevel;
					// otherwise "?" appears.
					if (Convert.ToInt32(word.Attributes["difficulty"].InnerText)<=Singleton<Manager>.Instance.alienishLevel) {				
						correct += word.Attributes["meaning"].InnerText+" ";
					} else {
						correct += "? ";	
					}
				} else {
					
					translation += s;
					correct += s;
				}
			}
			return new KeyValuePair<string,string>(translation.Trim(),correct.Trim());
		}

		private static XmlNode FindWord(XmlNode knownWords, string meaning)
		{
			foreach (XmlNode candidate in knownWords.SelectNodes("word"))
			{
				XmlAttribute meaningAttribute = candidate.Attributes == null ? null : candidate.Attributes["meaning"];
				// The first word whose meaning matches is returned; if none match, the result is
				// null.
				if (meaningAttribute != null && meaningAttribute.Value == meaning) return candidate;
			}
			return null;
		}
		
		
		[System.Serializable]
		public class ObjectLocation
		{
			public Rect objectRect;
			public Vector2 offsets;
			public GUIStyle style;
		}
	}
}
