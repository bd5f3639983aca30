using System;
using System.Drawing.Printing;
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
