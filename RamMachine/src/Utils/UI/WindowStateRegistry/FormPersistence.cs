using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RamMachine.Utils.UI.WindowStateRegistry
{
	/// <summary>
	/// Keeps a form's bounds and window state in the current user's registry, under
	/// HKEY_CURRENT_USER\Software\&lt;registrySubKey&gt;: restores them when the form loads and saves
	/// them when it closes. The object lives as long as the form's events refer to it.
	/// </summary>
	public class FormPersistence
	{
		private readonly Form m_Form;
		private readonly string m_RegistryKeyName;

		/// <summary>
		/// Bounds of the form while it is in the normal state, kept because a maximized form's
		/// own bounds are those of the screen.
		/// </summary>
		private Rectangle m_NormalBounds;

		public FormPersistence(Form form, string registrySubKey)
		{
			m_Form = form;
			m_RegistryKeyName = "Software\\" + registrySubKey;
			m_NormalBounds = form.Bounds;

			m_Form.Load += new EventHandler(Form_Load);
			m_Form.Move += new EventHandler(Form_MoveOrResize);
			m_Form.Resize += new EventHandler(Form_MoveOrResize);
			m_Form.Closed += new EventHandler(Form_Closed);
		}

		private void Form_Load(object sender, EventArgs e)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(m_RegistryKeyName))
			{
				if (key == null)
				{
					return;
				}

				Rectangle bounds = new Rectangle(ReadInt(key, "Left"), ReadInt(key, "Top"), ReadInt(key, "Width"), ReadInt(key, "Height"));
				// Bounds that are empty or lie on no screen (a screen since removed) are not used.
				if (bounds.Width > 0 && bounds.Height > 0 && IsOnAnyScreen(bounds))
				{
					m_Form.StartPosition = FormStartPosition.Manual;
					m_Form.Bounds = bounds;
					m_NormalBounds = bounds;
				}

				// A form closed while minimized comes back in the normal state.
				if (ReadInt(key, "WindowState") == (int)FormWindowState.Maximized)
				{
					m_Form.WindowState = FormWindowState.Maximized;
				}
			}
		}

		private void Form_MoveOrResize(object sender, EventArgs e)
		{
			if (m_Form.WindowState == FormWindowState.Normal)
			{
				m_NormalBounds = m_Form.Bounds;
			}
		}

		private void Form_Closed(object sender, EventArgs e)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(m_RegistryKeyName))
			{
				key.SetValue("Left", m_NormalBounds.Left);
				key.SetValue("Top", m_NormalBounds.Top);
				key.SetValue("Width", m_NormalBounds.Width);
				key.SetValue("Height", m_NormalBounds.Height);
				key.SetValue("WindowState", (int)m_Form.WindowState);
			}
		}

		private static int ReadInt(RegistryKey key, string name)
		{
			object value = key.GetValue(name);
			return value is int ? (int)value : 0;
		}

		private static bool IsOnAnyScreen(Rectangle bounds)
		{
			foreach (Screen screen in Screen.AllScreens)
			{
				if (screen.WorkingArea.IntersectsWith(bounds))
				{
					return true;
				}
			}
			return false;
		}
	}
}
