/*
 * Gives a set of Show overloads that all funnel into activatemsg. The overloads fill in defaults:
 * Application.ProductName as the caption, OK as the buttons, MessageBoxIcon.None as the icon and
 * an empty custom-icon string. The string overload passes its custom icon name and sets the
 * standard icon to None. activatemsg builds an msgbox form, shows it modally, disposes it and
 * returns the user's choice.
 */
using System.Windows.Forms;

namespace Start_Shell_2011
{
	internal class MessageBoxExt
	{
		public static DialogResult Show(string text)
		{
            return MessageBoxExt.activatemsg(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.None, "");
		}

		public static DialogResult Show(string text, string caption)
		{
			return MessageBoxExt.activatemsg(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, "");
		}

		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
		{
			return MessageBoxExt.activatemsg(text, caption, buttons, MessageBoxIcon.None, "");
		}

		public static DialogResult Show(string text, string caption, MessageBoxIcon icon)
		{
			return MessageBoxExt.activatemsg(text, caption, MessageBoxButtons.OK, icon, "");
		}

		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBoxExt.activatemsg(text, caption, buttons, icon, "");
		}

		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, string myicon)
		{
            return MessageBoxExt.activatemsg(text, caption, buttons, MessageBoxIcon.None, myicon);
        }

		private static DialogResult activatemsg(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, string myicon)
		{
			msgbox frm = new msgbox(text, caption, buttons, icon, myicon);
			frm.ShowDialog();
			// The result is read before Dispose, so the caller still gets the choice after the
			// form is released.
			DialogResult dialogResult = frm.DialogResult;
			frm.Dispose();
			return dialogResult;
		}
	}
}
