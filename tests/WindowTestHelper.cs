using System;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace RamMachine.Tests
{
	/// <summary>
	/// Runs window code on its own STA thread (under Xvfb in tests/run.sh) and counts the pages a
	/// print document prints.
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
