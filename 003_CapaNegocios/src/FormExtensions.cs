/*
 * Shows modal message boxes that use the owner form's title as their caption and return the user's
 * choice. The error and information boxes fall back to a box with no owner when the form is null
 * or disposed.
 */
using System.Windows.Forms;

namespace CapaNegocios
{
    public class FormExtensions
    {
        public static DialogResult ShowError(Form owner, string mensaje)
        {
            if (owner == null || owner.IsDisposed)
            {
                // With a null owner, owner?.Text gives a null caption. A disposed owner still
                // gives its Text but is not passed as the parent window.
                return MessageBox.Show(mensaje, owner?.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return MessageBox.Show(owner, mensaje, owner.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowMessage(Form owner, string mensaje) 
        {
            if (owner == null || owner.IsDisposed)
            {
                return MessageBox.Show(mensaje, owner?.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return MessageBox.Show(owner, mensaje, owner.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowPregunta(Form owner, string mensaje) 
        {                
            // With YesNo buttons, Button1 is Yes, so pressing Enter answers Yes.
            return MessageBox.Show(owner, mensaje, owner.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

    }
}
