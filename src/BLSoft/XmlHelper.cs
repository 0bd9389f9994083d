/*
 * Writes any XmlSerializer-ready value to a file, creating its folder first. Deserialize reads
 * through XmlReader, so a URL works as well as a path.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace BLSoft
{
	public static class XmlHelper
	{
		public static void Serialize<T>(T value, string file)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			using (StreamWriter writer = new StreamWriter(file))
			{
				new XmlSerializer(typeof(T)).Serialize(writer, value);
			}
		}

		// file: a path or a URL
		public static T Deserialize<T>(string file)
		{
			using (XmlReader reader = XmlReader.Create(file))
			{
				return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
			}
		}
	}
}
