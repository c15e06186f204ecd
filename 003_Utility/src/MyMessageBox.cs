/*
 * Shows a message dialog through MessageBoxEx and returns a standard DialogResult, so callers can
 * use it like MessageBox.Show. Each short Show overload fills in defaults (no owner, empty
 * caption, OK button, no icon, Button1) and forwards to the full Show. The ShowTouch overloads
 * forward the same way to the full ShowTouch, which builds the same dialog with large buttons and
 * a 14-point font. Both full methods turn the string the dialog returns into a DialogResult by
 * matching its text.
 */
using ProgettoMaster.RFMaster;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Utility
{
	public class MyMessageBox
	{

		public static DialogResult Show(string text)
		{
			return (MyMessageBox.Show(null, text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 0));
		}

		public static DialogResult Show(IWin32Window owner, string text)
		{
			return (MyMessageBox.Show(owner, text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 0));
		}

		public static DialogResult Show(string text, string caption)
		{
			return (MyMessageBox.Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 0));
		}

		public static DialogResult Show(IWin32Window owner, string text, string caption)
		{
			return (Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 0));
		}

		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
		{
			return (MyMessageBox.Show(null, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 0));
		}

		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
		{
			return (Show(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 0));
		}

		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return (MyMessageBox.Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1, 0));
		}

		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return (MyMessageBox.Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1, 0));
		}

		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton? defaultButton)
		{
			return (MyMessageBox.Show(null, text, caption, buttons, icon, defaultButton, 0));
		}

		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton? defaultButton)
		{
			return (MyMessageBox.Show(owner, text, caption, buttons, icon, defaultButton, 0));
		}

		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton? defaultButton, MessageBoxOptions options)
		{
			return (MyMessageBox.Show(null, text, caption, buttons, icon, defaultButton, options));
		}

		/// <summary>
		/// Builds one MessageBoxEx, shows it and maps the answer. The text must not be null,
		/// because EndsWith is called on it before anything else.
		/// </summary>
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton? defaultButton, MessageBoxOptions options, Dictionary<string, string> bottoniCustom = null)
		{
			DialogResult converitoDR = DialogResult.None;

			// Only one trailing Environment.NewLine is removed. Text ending in two line breaks
			// still ends in one after this step.
			if (text.EndsWith(Environment.NewLine))
			{
				text = text.Remove(text.Length - Environment.NewLine.Length, Environment.NewLine.Length);
			}

			MessageBoxEx mee = new MessageBoxEx();

			mee.Caption = caption;
			mee.Text = text;
			mee.Icon = icon;

			// Custom buttons replace the standard set entirely. When the dictionary has at least
			// one entry, buttons is ignored and each key/value pair is added in the dictionary's
			// enumeration order.
			if (bottoniCustom == null || bottoniCustom.Count == 0)
			{
				mee.AddButtons(buttons);
			}
			else
			{
				foreach (KeyValuePair<string, string> kvp in bottoniCustom)
				{
					mee.AddButton(kvp.Key, kvp.Value);
				}
			}

			mee.Icon = icon;

			// Only null versus non-null matters here. Null starts the dialog with no button
			// selected, while any non-null value leaves NoBtnSelection unset, whichever button it
			// names.
			if (defaultButton == null)
			{
				mee.NoBtnSelection = true;
			}

			string esito = mee.Show(owner);

			// The returned string is matched exactly and case-sensitively against the standard
			// button names.
			if (esito == "Cancel")
			{
				converitoDR = DialogResult.Cancel;
			}
			else if (esito == "Yes")
			{
				converitoDR = DialogResult.Yes;
			}
			else if (esito == "No")
			{
				converitoDR = DialogResult.No;
			}
			else if (esito == "Abort")
			{
				converitoDR = DialogResult.Abort;
			}
			else if (esito == "Retry")
			{
				converitoDR = DialogResult.Retry;
			}
			else if (esito == "Ignore")
			{
				converitoDR = DialogResult.Ignore;
			}
			else
			{
				// Any other string, including "OK", becomes OK. Results that match none of the
				// names above therefore cannot be told apart from OK.
				converitoDR = DialogResult.OK;
			}


			return converitoDR;

		}

		#region molto in alto
		public static DialogResult ShowTouch(IWin32Window owner, string text)
		{
			return MyMessageBox.ShowTouch(owner, text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 0);
		}

		public static DialogResult ShowTouch(IWin32Window owner, string text, string caption)
		{
			return MyMessageBox.ShowTouch(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 0);
		}
		public static DialogResult ShowTouch(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
		{
			return ShowTouch(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 0);
		}
		public static DialogResult ShowTouch(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return ShowTouch(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1, 0);
		}
		public static DialogResult ShowTouch(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton? defaultButton)
		{
			return ShowTouch(owner, text, caption, buttons, icon, defaultButton, 0);
		}
		/// <summary>
		/// Follows the same steps as the full Show, including the null-text, trailing-newline,
		/// custom-button and result-mapping rules. It then switches the dialog to large buttons and
		/// a 14-point font.
		/// </summary>
		public static DialogResult ShowTouch(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton? defaultButton, MessageBoxOptions options, Dictionary<string, string> bottoniCustom = null)
		{
			DialogResult converitoDR = DialogResult.None;

			if (text.EndsWith(Environment.NewLine))
			{
				text = text.Remove(text.Length - Environment.NewLine.Length, Environment.NewLine.Length);
			}

			MessageBoxEx mee = new MessageBoxEx();

			mee.Caption = caption;
			mee.Text = text;
			mee.Icon = icon;

			if (bottoniCustom == null || bottoniCustom.Count == 0)
			{
				mee.AddButtons(buttons);
			}
			else
			{
				foreach (KeyValuePair<string, string> kvp in bottoniCustom)
				{
					mee.AddButton(kvp.Key, kvp.Value);
				}
			}

			mee.Icon = icon;
			mee.ButtonStyle = ButtonStyle.Big;
			// The font family comes from Tema.GetFontFamily only when the current theme is
			// ClientViewStyle.Style4 and CompatibilitaFontXP is off. Otherwise the dialog keeps
			// its existing family and only the size changes.
			if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4 && !OpzioniClient.GetOpzioni().CompatibilitaFontXP)
			{
				mee.Font = new System.Drawing.Font(Tema.GetFontFamily(), 14);
			}
			else
			{
				mee.Font = new System.Drawing.Font(mee.Font.FontFamily, 14);
			}

			if (defaultButton == null)
			{
				mee.NoBtnSelection = true;
			}

			string esito = mee.Show(owner);

			if (esito == "Cancel")
			{
				converitoDR = DialogResult.Cancel;
			}
			else if (esito == "Yes")
			{
				converitoDR = DialogResult.Yes;
			}
			else if (esito == "No")
			{
				converitoDR = DialogResult.No;
			}
			else if (esito == "Abort")
			{
				converitoDR = DialogResult.Abort;
			}
			else if (esito == "Retry")
			{
				converitoDR = DialogResult.Retry;
			}
			else if (esito == "Ignore")
			{
				converitoDR = DialogResult.Ignore;
			}
			else
			{
				converitoDR = DialogResult.OK;
			}


			return converitoDR;

		}
		#endregion molto in alto
	}
}
