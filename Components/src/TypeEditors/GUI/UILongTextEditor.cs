/*
 * Property-grid editor for long texts: the "..." button of a string property opens
 * fr_LongTextEditor on the current value and returns the text typed there when OK is pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Components.TypeEditors.GUI
{
    /// <summary>
    /// Edits a string property in a multi-line dialog (fr_LongTextEditor).
    /// </summary>
    public class UILongTextEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService vService = provider == null ? null :
                (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            fr_LongTextEditor vFrame = new fr_LongTextEditor();
            vFrame.SelectedText = (string)value;

            DialogResult vResult = vService != null ? vService.ShowDialog(vFrame) : vFrame.ShowDialog();
            if (vResult != DialogResult.OK)
                return value;

            return vFrame.SelectedText;
        }
    }
}
