/*
 * Collection of Property items that is also its own type descriptor, so a property grid shows each
 * item as a separate property rather than the collection's own members. Add keeps names unique by
 * appending only when no stored item has the same Name. GetProperties with attributes wraps every
 * item in a CustomPropertyDescriptor in list order, and GetPropertyOwner returns the collection
 * for each one. The other descriptor methods defer to TypeDescriptor for the class itself.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

namespace LantaTo.PropertyManager
{
    public class PropertyManageCls : CollectionBase, ICustomTypeDescriptor
    {

        /// <summary>
        /// Null is ignored; if an item with the same Name exists, the new value is dropped and the
        /// existing item stays, not replaced.
        /// </summary>
        public void Add(Property value)
        {
            int indexExist = -1;
            if (value != null)
            {
                if (List.Count > 0)
                {
                    // The list is copied, cleared and refilled in the same order, so the only net
                    // change is one append at the end when the name is new.
                    IList<Property> tempList = new List<Property>();
                    for (int i = 0; i < List.Count; i++)
                    {
                        Property propItem = (Property)(List[i]);

                        if (value.Name == propItem.Name)
                        {
                            indexExist = i;
                        }
                        tempList.Add(propItem);
                    }
                    if (indexExist == -1)
                    {
                        tempList.Add(value);
                    }
                    List.Clear();

                    foreach (Property propTempItemTemp in tempList)
                    {
                        base.List.Add(propTempItemTemp);
                    }

                }
                else
                {
                    base.List.Add(value);
                }
            }
        }

        /// <summary>
        /// Null or an empty list is a no-op; otherwise the list's own Remove decides which entry
        /// matches.
        /// </summary>
        public void Remove(Property value)
        {
            if (value != null && List.Count > 0)
                base.List.Remove(value);
        }

        /// <summary>
        /// Setting by index replaces the slot directly and skips Add's duplicate-name check.
        /// </summary>
        public Property this[int index]
        {
            get { return (Property)base.List[index]; }
            set { base.List[index] = value; }
        }

        #region ICustomTypeDescriptor 成员

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // One descriptor per item, in list order; the attribute array is passed to each
            // descriptor and does not filter out items.
            PropertyDescriptor[] newProps = new PropertyDescriptor[this.Count];
            for (int i = 0; i < this.Count; i++)
            {
                Property prop = (Property)this[i];
                newProps[i] = new CustomPropertyDescriptor (ref prop, attributes);
            }
            return new PropertyDescriptorCollection(newProps);
        }

        /// <summary>
        /// This overload returns the class's ordinary reflected properties, not the items, so only
        /// callers passing attributes see the item list.
        /// </summary>
        public PropertyDescriptorCollection GetProperties()
        {
            return TypeDescriptor.GetProperties(this, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        #endregion
    }
}
