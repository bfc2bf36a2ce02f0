/*
 * Edits a property value in a modal form whose type is given at construction: the form is built
 * with the current value, shown as a dialog, and its GetValue result is returned only on OK.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;


namespace LantaTo.PropertyManager
{
    public class PropertyEditor : UITypeEditor
    {
        /// <summary>
        /// Must be a Form type with a constructor taking the value and a public parameterless
        /// GetValue method, or EditValue throws.
        /// </summary>
        private Type SpecialForm;

        public PropertyEditor(Type form)
        {
            this.SpecialForm = form;
        }


        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override Object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            //实例化用户编辑窗口
            Object ob = Activator.CreateInstance(SpecialForm, value);

            using (Form FrmEdit = (Form)ob)
            {
                FrmEdit.ShowDialog();

                // Cancel, or closing the window, hands back the original value unchanged.
                if (FrmEdit.DialogResult == DialogResult.OK)
                    return SpecialForm.GetMethod("GetValue").Invoke(ob, null);
                else
                    return value;
            }
        }
    }
}
