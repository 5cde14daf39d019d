/*
 * Declares P/Invoke entry points into user32 for registering a named window message and setting a
 * window's show state.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralsavel.Helpers
{
	public static class WinApi
	{
		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		public static extern uint RegisterWindowMessage(string lpString);

		[DllImport("user32.dll")]
		public static extern bool ShowWindow(IntPtr hWnd, uint nCmdShow);
	}
}
