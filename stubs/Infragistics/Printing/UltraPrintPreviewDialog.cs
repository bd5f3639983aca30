// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
using System;
using System.ComponentModel;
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
		}
	}
}
