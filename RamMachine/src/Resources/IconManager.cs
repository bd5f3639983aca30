using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace RamMachine.Resources
{
	/// <summary>
	/// Gives the icons embedded in the program, each one loaded once. The manifest resource of an
	/// icon is named "RamMachine.Resources.Icons.&lt;IconName&gt;.ico".
	/// </summary>
	public class IconManager
	{
		#region Singleton
		private static readonly IconManager m_Instance = new IconManager();

		public static IconManager Instance
		{
			get { return m_Instance; }
		}

		private IconManager()
		{
		}
		#endregion

		private readonly Dictionary<IconName, Icon> m_Icons = new Dictionary<IconName, Icon>();

		public Icon this[IconName name]
		{
			get
			{
				Icon icon;
				if (!m_Icons.TryGetValue(name, out icon))
				{
					string resourceName = "RamMachine.Resources.Icons." + name + ".ico";
					using (Stream stream = typeof(IconManager).Assembly.GetManifestResourceStream(resourceName))
					{
						if (stream == null)
						{
							throw new FileNotFoundException("The program has no embedded icon " + resourceName + ".");
						}
						icon = new Icon(stream);
					}
					m_Icons.Add(name, icon);
				}
				return icon;
			}
		}
	}
}
