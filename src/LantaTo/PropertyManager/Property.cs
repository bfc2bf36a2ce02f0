using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace LantaTo.PropertyManager
{
    /// <summary>
    /// One row of a PropertyManageCls: what the grid shows and the value it edits.
    /// </summary>
    public class Property
    {
        public String Name { get; set; }
        public String DisplayName { get; set; }
        public Object Value { get; set; }
        public String Description { get; set; }
        public String Category { get; set; }
        public TypeConverter Converter { get; set; }
        public UITypeEditor Editor { get; set; }
    }
}
