using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace RamMachine.Tests
{
	/// <summary>
	/// Runs window code on its own STA thread (under Xvfb in tests/run.sh), clicks tools, answers
	/// the dialogs they open and counts the pages a print document prints.
	/// </summary>
	internal static class WindowTestHelper
	{
		internal const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

		/// <summary>
		/// A field of the object or of one of its base classes, private ones included.
		/// </summary>
		internal static object Field(object owner, string name)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, Members);
				if (field != null)
				{
					return field.GetValue(owner);
				}
			}
			throw new MissingFieldException(owner.GetType().Name, name);
		}

		/// <summary>
		/// Calls a method of the object (or, given a Type, a static one) or of a base class.
		/// </summary>
		internal static object Call(object owner, string name, params object[] arguments)
		{
			for (Type type = owner as Type ?? owner.GetType(); type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethods(Members).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == arguments.Length);
				if (method != null)
				{
					return method.Invoke(owner is Type ? null : owner, arguments);
				}
			}
			throw new MissingMethodException(owner.GetType().Name, name);
		}

		/// <summary>
		/// Lets the window handle its messages until done, for 30 seconds at most.
		/// </summary>
		internal static void WaitUntil(Func<bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds(30);
			while (!done())
			{
				Xunit.Assert.True(DateTime.Now < end, "The window did not get there in time.");
				Application.DoEvents();
				Thread.Sleep(1);
			}
		}

		/// <summary>
		/// A click on a menu or toolbar tool of the main window or of an editor.
		/// </summary>
		internal static void Click(Form owner, string key)
		{
			UltraToolbarsManager toolbars = (UltraToolbarsManager)Field(owner, "ultraToolbarsManager1");
			Call(owner, "ultraToolbarsManager1_ToolClick", toolbars, new ToolClickEventArgs(toolbars.Tools[key]));
			Application.DoEvents();
		}

		/// <summary>
		/// Hands every modal dialog shown while the action runs once to answer. A dialog that the
		/// answer opens needs an Answering of its own: Mono does not tick a timer again while its
		/// tick handler runs.
		/// </summary>
		internal static void Answering(Action<Form> answer, Action action)
		{
			Answering(form => { answer(form); return true; }, action);
		}

		/// <summary>
		/// As above; a dialog is handed on again at the next tick while answer returns false.
		/// </summary>
		internal static void Answering(Func<Form, bool> answer, Action action)
		{
			HashSet<Form> answered = new HashSet<Form>();
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
			{
				timer.Interval = 50;
				timer.Tick += (sender, e) =>
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
					{
						if (form.Visible && form.Modal && !answered.Contains(form) && answer(form))
						{
							answered.Add(form);
						}
					}
				};
				timer.Start();
				action();
			}
		}

		/// <summary>
		/// The system dialog (file, print, page setup) that Mono shows in this form, or null.
		/// </summary>
		internal static CommonDialog SystemDialog(Form form)
		{
			FieldInfo owner = form.GetType().GetField("owner", Members);
			return owner == null ? null : owner.GetValue(form) as CommonDialog;
		}

		/// <summary>
		/// Types the name into an open or save dialog and presses its Open/Save button.
		/// </summary>
		internal static void ChooseFile(Form form, string fileName)
		{
			FileDialog dialog = (FileDialog)SystemDialog(form);
			((ComboBox)Field(dialog, "fileNameComboBox")).Text = fileName;
			Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
		}

		/// <summary>
		/// Answers every message box shown while the action runs with the given button, and returns
		/// the boxes' texts.
		/// </summary>
		internal static List<string> Answering(DialogResult answer, Action action)
		{
			List<string> texts = new List<string>();
			Answering(form =>
			{
				string text = MessageText(form);
				if (text != null)
				{
					texts.Add(text);
					form.DialogResult = answer;
				}
				return text != null;
			}, action);
			return texts;
		}

		internal static string MessageText(Form form)
		{
			FieldInfo text = form.GetType().GetField("msgbox_text", Members);
			return text == null ? null : (string)text.GetValue(form);
		}

		internal static void Run(Action action)
		{
			Exception failure = null;
			Thread thread = new Thread(() =>
			{
				try
				{
					action();
				}
				catch (Exception e)
				{
					failure = e;
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			if (failure != null)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
			}
		}

		/// <summary>
		/// Shows the control on a form and lets it handle its pending messages.
		/// </summary>
		internal static Form Show(Control control)
		{
			Form form = new Form();
			form.ClientSize = new System.Drawing.Size(600, 500);
			control.Dock = DockStyle.Fill;
			form.Controls.Add(control);
			form.Show();
			Application.DoEvents();
			return form;
		}

		internal static int CountPages(PrintDocument document)
		{
			int pages = 0;
			PrintPageEventHandler count = (sender, e) => pages++;
			document.PrintPage += count;
			document.PrintController = new PreviewPrintController();
			document.Print();
			document.PrintPage -= count;
			return pages;
		}
	}
}
