// Stands in for the Chloe ORM package, which the registry here does not serve: only the
// mapping attributes that src/ uses, with no context, query or database code.
using System;

namespace Chloe.Annotations
{
    /// <summary>
    /// Names the table a class maps to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string name)
        {
            this.Name = name;
        }
        public string Name { get; set; }
    }

    /// <summary>
    /// Marks a mapped column; IsPrimaryKey makes it the table's key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public bool IsPrimaryKey { get; set; }
    }

    /// <summary>
    /// The database generates the column's value on insert.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AutoIncrementAttribute : Attribute
    {
    }

    /// <summary>
    /// The member has no column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NotMappedAttribute : Attribute
    {
    }
}
