/*
 * Answers two registered window messages: one gets result 1, the other calls ShowWindow on a
 * minimized form and then activates it; other messages go to the base handler.
 */
using System;
using System.Windows.Forms;
using Ralsavel.Helpers;

namespace Ralsavel.DVRClientTasks
{
	public class ClientTaskMainForm : Form
	{
		protected override void WndProc( ref Message m )
		{
			if (m.Msg == WinApi.RegisterWindowMessage( "RM_IS_MAIN_WINDOW" )) m.Result = (IntPtr)1;
			else if (m.Msg == WinApi.RegisterWindowMessage( "RM_SET_ACTIVE" ))
			{
				if (WindowState == FormWindowState.Minimized) WinApi.ShowWindow( Handle, 9u );
				Activate();
			}
			else base.WndProc( ref m );
		}
	}
}
