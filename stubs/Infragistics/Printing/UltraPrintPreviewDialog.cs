// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Infragistics.Win.Printing
{
	/// <summary>The print preview dialog (Document, ShowDialog), created in a form's component container.</summary>
	public class UltraPrintPreviewDialog : PrintPreviewDialog
	{
		public UltraPrintPreviewDialog(IContainer container)
		{
			if( container != null ) {
				container.Add(this);
			}
			// Mono's preview dialog starts at 400 x 300 in the screen's corner: too small to read a page.
			Size = new System.Drawing.Size(800, 700);
			StartPosition = FormStartPosition.CenterParent;
		}

		/// <summary>
		/// Mono's preview makes its own preview controller only when the document's controller is not a
		/// PrintControllerWithStatusDialog (which Mono's PrintDialog leaves on the document, so the preview
		/// would print), and it leaves its preview controller on the document (so a later Print would only
		/// preview): the document gets a plain printer controller before and after the preview.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			ResetPrintController();
			base.OnLoad(e);
		}

		protected override void OnClosed(EventArgs e)
		{
			ResetPrintController();
			base.OnClosed(e);
		}

		private void ResetPrintController()
		{
			if( Document != null ) {
				Document.PrintController = new StandardPrintController();
			}
		}
	}
}
