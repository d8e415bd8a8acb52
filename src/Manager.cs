/*
 * Holds shared scene settings: the alienish level and the root element of config.xml, loaded from
 * the program's directory at construction.
 */
using System;
using System.IO;
using System.Xml;

namespace ggj2014.finland.northkarelia.fennevan.unhuman
{
	public class Manager
	{
		public XmlNode sceneConfig;
		public int alienishLevel;

		public Manager()
		{
			XmlDocument config = new XmlDocument();
			config.Load(Path.Combine(AppContext.BaseDirectory, "config.xml"));
			sceneConfig = config.DocumentElement;
		}
	}
}
