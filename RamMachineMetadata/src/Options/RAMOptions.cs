using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml;

namespace RamMachine.Metadata.Options
{
	/// <summary>
	/// The program's options in three groups. A new instance holds the defaults. The options are
	/// kept in an XML file with one element per group and one child element per setting; every
	/// value, colours included, is stored as invariant text (e.g. "DeepSkyBlue", "255, 90, 90").
	/// </summary>
	public class RAMOptions
	{
		private const string m_RootElementName = "RAMOptions";

		#region Groups
		private AnimationSettings m_AnimationSettings = new AnimationSettings();
		private AppearanceSettings m_AppearanceSettings = new AppearanceSettings();
		private MiscellaneousSettings m_MiscellaneousSettings = new MiscellaneousSettings();

		public AnimationSettings AnimationSettings
		{
			get { return m_AnimationSettings; }
		}

		public AppearanceSettings AppearanceSettings
		{
			get { return m_AppearanceSettings; }
		}

		public MiscellaneousSettings MiscellaneousSettings
		{
			get { return m_MiscellaneousSettings; }
		}

		/// <summary>
		/// The groups; each group's XML element is named after its type.
		/// </summary>
		private object[] Groups
		{
			get { return new object[] { m_AnimationSettings, m_AppearanceSettings, m_MiscellaneousSettings }; }
		}
		#endregion

		#region Saving
		/// <summary>
		/// Writes every setting of every group to the file, replacing it.
		/// </summary>
		public void SaveToFile(string fileName)
		{
			XmlDocument document = new XmlDocument();
			document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
			XmlElement root = document.CreateElement(m_RootElementName);
			document.AppendChild(root);

			foreach (object group in Groups)
			{
				XmlElement groupElement = document.CreateElement(group.GetType().Name);
				root.AppendChild(groupElement);
				foreach (PropertyInfo setting in group.GetType().GetProperties())
				{
					XmlElement settingElement = document.CreateElement(setting.Name);
					settingElement.InnerText = TypeDescriptor.GetConverter(setting.PropertyType).ConvertToInvariantString(setting.GetValue(group, null));
					groupElement.AppendChild(settingElement);
				}
			}

			document.Save(fileName);
		}
		#endregion

		#region Loading
		/// <summary>
		/// Reads the options from the file. A missing file gives the defaults, and so does any
		/// setting the file leaves out. A file that is not such an options file, or holds a value
		/// that is not valid, throws an exception whose message names the file and the fault.
		/// </summary>
		public static RAMOptions LoadFromFile(string fileName)
		{
			RAMOptions options = new RAMOptions();
			if (!File.Exists(fileName))
			{
				return options;
			}

			XmlDocument document = new XmlDocument();
			try
			{
				document.Load(fileName);
			}
			catch (XmlException ex)
			{
				throw new InvalidDataException(string.Format("The options file \"{0}\" is damaged and cannot be read: {1}", fileName, ex.Message), ex);
			}

			if (document.DocumentElement.Name != m_RootElementName)
			{
				throw new InvalidDataException(string.Format("The file \"{0}\" is not an options file: its root element is <{1}> instead of <{2}>.", fileName, document.DocumentElement.Name, m_RootElementName));
			}

			foreach (object group in options.Groups)
			{
				foreach (XmlElement groupElement in document.DocumentElement.GetElementsByTagName(group.GetType().Name))
				{
					ReadGroup(fileName, groupElement, group);
				}
			}

			return options;
		}

		/// <summary>
		/// Sets every setting of the group that the element holds; unknown elements are skipped.
		/// </summary>
		private static void ReadGroup(string fileName, XmlElement groupElement, object group)
		{
			foreach (XmlNode settingNode in groupElement.ChildNodes)
			{
				PropertyInfo setting = group.GetType().GetProperty(settingNode.Name);
				if (settingNode.NodeType != XmlNodeType.Element || setting == null)
				{
					continue;
				}

				try
				{
					setting.SetValue(group, TypeDescriptor.GetConverter(setting.PropertyType).ConvertFromInvariantString(settingNode.InnerText), null);
				}
				catch (Exception ex)
				{
					// The setters' range faults come wrapped by reflection. Only the first line of
					// the cause is shown: the rest repeats the parameter name and value.
					Exception cause = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
					string reason = cause.Message.Split('\n')[0].Trim();
					throw new InvalidDataException(string.Format("The options file \"{0}\" is damaged: \"{1}\" is not a valid value of {2}.{3}. {4}", fileName, settingNode.InnerText, groupElement.Name, setting.Name, reason), cause);
				}
			}
		}
		#endregion
	}
}
