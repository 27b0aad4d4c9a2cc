/*
 * Stand-in for AMS.Profile, a settings library that no registry serves. Xml keeps entries in
 * sections under a root element named RootName, in an XML file named after the program's
 * executable (the assembly that creates it) plus ".xml", in the working directory.
 */
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;

namespace AMS.Profile
{
	public class Xml
	{
		readonly string name;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Xml()
		{
			name = Path.GetFileName(Assembly.GetCallingAssembly().Location) + ".xml";
			RootName = "profile";
		}

		public string RootName { get; set; }

		/// <summary>
		/// Writes the value as the text of section/entry, creating the file, section and entry as
		/// needed.
		/// </summary>
		public void SetValue(string section, string entry, object value)
		{
			XmlDocument doc = new XmlDocument();
			if (File.Exists(name)) doc.Load(name);
			XmlElement root = doc.DocumentElement;
			if (root == null || root.Name != RootName)
			{
				if (root != null) doc.RemoveChild(root);
				root = doc.CreateElement(RootName);
				doc.AppendChild(root);
			}
			XmlElement s = Find(root, "section", section) ?? Add(root, "section", section);
			(Find(s, "entry", entry) ?? Add(s, "entry", entry)).InnerText = value == null ? "" : value.ToString();
			doc.Save(name);
		}

		/// <summary>
		/// The text of section/entry, or null when the file, section or entry is missing.
		/// </summary>
		public object GetValue(string section, string entry)
		{
			if (!File.Exists(name)) return null;
			XmlDocument doc = new XmlDocument();
			doc.Load(name);
			XmlElement root = doc.DocumentElement;
			XmlElement s = root.Name == RootName ? Find(root, "section", section) : null;
			XmlElement e = s == null ? null : Find(s, "entry", entry);
			return e == null ? null : e.InnerText;
		}

		static XmlElement Find(XmlElement parent, string tag, string name)
		{
			foreach (XmlElement e in parent.SelectNodes(tag))
				if (e.GetAttribute("name") == name) return e;
			return null;
		}

		static XmlElement Add(XmlElement parent, string tag, string name)
		{
			XmlElement child = parent.OwnerDocument.CreateElement(tag);
			child.SetAttribute("name", name);
			parent.AppendChild(child);
			return child;
		}
	}
}
