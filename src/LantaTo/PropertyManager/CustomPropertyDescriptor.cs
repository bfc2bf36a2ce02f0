/*
 * Adapts one Property so a PropertyGrid can show and edit it. Labels, category, converter and
 * editor come from the Property, and reads and writes go straight to its Value, whatever component
 * the grid passes in.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace LantaTo.PropertyManager
{
    /// <summary>
    /// Shows one Property in a PropertyGrid and reads and writes its Value.
    /// </summary>
    public class CustomPropertyDescriptor : PropertyDescriptor
    {
        private Property mProperty;

        public CustomPropertyDescriptor(ref Property property, Attribute[] attributes)
            : base(property.Name, attributes)
        {
            mProperty = property;
        }

        public override string DisplayName
        {
            get { return mProperty.DisplayName; }
        }

        public override string Category
        {
            // A null category falls back to the base class, which takes it from the attributes
            // given to the constructor.
            get { return mProperty.Category ?? base.Category; }
        }

        public override string Description
        {
            get { return mProperty.Description; }
        }

        public override Type ComponentType
        {
            get { return typeof(PropertyManageCls); }
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override Type PropertyType
        {
            // The type is derived from the current value, so it changes when Value changes, and
            // the grid's default converter and editor change with it; a null value reads as
            // object.
            get { return mProperty.Value == null ? typeof(object) : mProperty.Value.GetType(); }
        }

        public override TypeConverter Converter
        {
            get { return mProperty.Converter ?? base.Converter; }
        }

        public override object GetEditor(Type editorBaseType)
        {
            if (mProperty.Editor != null && editorBaseType == typeof(UITypeEditor))
                return mProperty.Editor;
            return base.GetEditor(editorBaseType);
        }

        public override bool CanResetValue(object component)
        {
            // With no reset and no serialization, the grid offers no Reset and does not show the
            // value in bold as changed.
            return false;
        }

        public override object GetValue(object component)
        {
            return mProperty.Value;
        }

        public override void ResetValue(object component)
        {
        }

        public override void SetValue(object component, object value)
        {
            mProperty.Value = value;
            // Raises the change event, so handlers added through AddValueChanged learn of the
            // edit.
            OnValueChanged(component, EventArgs.Empty);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
    }
}
