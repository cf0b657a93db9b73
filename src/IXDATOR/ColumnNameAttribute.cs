using System;

namespace IXDATOR
{
    /// <summary>
    /// Names the column a PlayerStats property stands under.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ColumnNameAttribute : Attribute
    {
        public ColumnNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
