using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MovieCollection
{
	public static class NativeMethods
	{
		private const int WS_MINIMIZEBOX = 0x00020000; // Winuser.h
		private const int CS_DBLCLKS = 0x8;

#pragma warning disable IDE1006 // Naming Styles

		/// <summary>
		/// Represents the attribute to modify values of.
		/// </summary>
		public enum DWMWINDOWATTRIBUTE
		{
			DWMWA_WINDOW_CORNER_PREFERENCE = 33
		}

		/// <summary>
		/// Corner preference for <see cref="DWMWINDOWATTRIBUTE.DWMWA_WINDOW_CORNER_PREFERENCE"/>.
		/// </summary>
		public enum DWM_WINDOW_CORNER_PREFERENCE
		{
			DWMWCP_DEFAULT = 0,
			DWMWCP_DONOTROUND = 1,
			DWMWCP_ROUND = 2,
			DWMWCP_ROUNDSMALL = 3
		}

		/// <summary>
		/// PreserveSig false turns a failing HRESULT into a thrown exception instead of a returned
		/// code.
		/// </summary>
		[DllImport("dwmapi.dll", CharSet = CharSet.Unicode, PreserveSig = false)]
		internal static extern void DwmSetWindowAttribute(IntPtr hwnd, DWMWINDOWATTRIBUTE attribute, ref DWM_WINDOW_CORNER_PREFERENCE pvAttribute, uint cbAttribute);

#pragma warning restore IDE1006 // Naming Styles

		/// <summary>
		/// Mutates the passed CreateParams and returns that same object, so it fits directly into a
		/// CreateParams override.
		/// </summary>
		public static CreateParams CreateParamsMinimizable(CreateParams baseParams)
		{
			baseParams.Style |= WS_MINIMIZEBOX;

			baseParams.ClassStyle |= CS_DBLCLKS;

			return baseParams;
		}

		/// <summary>
		/// Sets the corner preference of the specified window to <see cref="DWM_WINDOW_CORNER_PREFERENCE.DWMWCP_ROUND"/>.
		/// </summary>
		/// <param name="form">The window to have its corner preference updated.</param>
		public static void SetRoundedCorners(Form form)
		{
			var osVersion = Environment.OSVersion.Version;

			// only supported in Windows 11
			if (osVersion.Major >= 10 && osVersion.Build >= 22000)
			{
				DWMWINDOWATTRIBUTE attribute = DWMWINDOWATTRIBUTE.DWMWA_WINDOW_CORNER_PREFERENCE;
				DWM_WINDOW_CORNER_PREFERENCE preference = DWM_WINDOW_CORNER_PREFERENCE.DWMWCP_ROUND;
				// Reading form.Handle creates the window handle if it doesn't exist yet; the size
				// passed matches the four-byte enum value.
				DwmSetWindowAttribute(form.Handle, attribute, ref preference, sizeof(uint));
			}
		}
	}
}
