/*
 * Wraps XtraMessageBox so that each kind of message gets a fixed caption from Captions, a button
 * set and an icon, and returns the chosen DialogResult. ExceptionError instead shows an
 * ExceptionDialogView as a modal dialog centered on its parent, passing the exception and an
 * optional comment.
 */
using System;

using DevExpress.XtraEditors;

using Resources = ZalmeMex.Resources;

using System.Windows.Forms;

using ZalmeMex.Resources;
using ZalmeMex.Views.Shared;

namespace ZalmeMex.Views.Helpers
{
    public static class MessageBoxHelper
    {
        public static DialogResult Info(string message)
        {
            return XtraMessageBox.Show(message, Captions.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The message always goes through string.Format, even with no parameters, so literal
        /// braces in it must be doubled or the call throws FormatException.
        /// </summary>
        public static DialogResult Info(string message, params object[] parameters)
        {
            return Info(string.Format(message, parameters));
        }

        public static DialogResult ExceptionError(Exception ex, string comment = null)
        {
            var dialog = new ExceptionDialogView
            {
                StartPosition = FormStartPosition.CenterParent,
                Exception = ex,
                Comment = comment
            };

            return dialog.ShowDialog();
        }

        public static DialogResult Error(string message)
        {
            return XtraMessageBox.Show(message, Captions.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult Warning(string message)
        {
            return XtraMessageBox.Show(message, Captions.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult Warning(string message, params object[] parameters)
        {
            return XtraMessageBox.Show(
                string.Format(message, parameters),
                Captions.Warning,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Offers OK and Cancel, so callers check for OK or Cancel, while Question returns Yes or
        /// No.
        /// </summary>
        public static DialogResult WarningQuestion(string message)
        {
            return XtraMessageBox.Show(message, Captions.Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
        }

        public static DialogResult Question(string message)
        {
            return XtraMessageBox.Show(message, Captions.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
