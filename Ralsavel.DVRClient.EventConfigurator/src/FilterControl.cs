using System;
using System.Windows.Forms;

namespace Ralsavel.DVRClient.EventConfigurator
{
	/// <summary>
	/// A text box that hands its text to the FilterTextChanged handlers as it changes.
	/// </summary>
	public class FilterControl : TextBox
	{
		bool raiseFilterTextChanged = true;

		public event Action<string> FilterTextChanged;

		/// <summary>
		/// Clears the text; the handlers hear of it only when raiseEvent is true.
		/// </summary>
		public void ClearFilterText(bool raiseEvent)
		{
			raiseFilterTextChanged = raiseEvent;
			Text = "";
			raiseFilterTextChanged = true;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (raiseFilterTextChanged && FilterTextChanged != null)
				FilterTextChanged(Text);
		}
	}
}
