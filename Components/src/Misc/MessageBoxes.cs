using System.Windows.Forms;

namespace Components.Misc
{
    /// <summary>
    /// Boîtes de message communes à Phoenix Suite.
    /// </summary>
    public static class MessageBoxes
    {
        /// <summary>
        /// Affiche un message d'erreur avec un seul bouton OK.
        /// </summary>
        public static DialogResult ShowError(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
