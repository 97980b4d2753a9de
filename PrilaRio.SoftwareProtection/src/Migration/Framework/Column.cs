/*
 * Holds one column definition for the migration framework: name, DbType, size, property flags and
 * default value. Each constructor sets a different subset of these, and any field it does not set
 * keeps its type default (size 0, no flags, null default). IsIdentity and IsPrimaryKey read single
 * bits of the ColumnProperty flags.
 */
using System.Data;

namespace PrilaRio.SoftwareProtection.Migration.Framework
{
    class Column : IColumn
    {
        private string _name;
        private DbType _type;
        private int _size;
        private ColumnProperty _property;
        private object _defaultValue;

        public Column(string name)
        {
            Name = name;
        }

        public Column(string name, DbType type)
        {
            Name = name;
            Type = type;
        }

        public Column(string name, DbType type, int size)
        {
            Name = name;
            Type = type;
            Size = size;
        }

        public Column(string name, DbType type, object defaultValue)
        {
            Name = name;
            Type = type;
            DefaultValue = defaultValue;
        }

        /// <summary>
        /// Size stays 0 here, and DefaultValue stays null.
        /// </summary>
        public Column(string name, DbType type, ColumnProperty property)
        {
            Name = name;
            Type = type;
            this.ColumnProperty = property;
        }

        public Column(string name, DbType type, int size, ColumnProperty property)
        {
            Name = name;
            Type = type;
            Size = size;
            this.ColumnProperty = property;
        }

        public Column(string name, DbType type, int size, ColumnProperty property, object defaultValue)
        {
            Name = name;
            Type = type;
            Size = size;
            this.ColumnProperty = property;
            DefaultValue = defaultValue;
        }

        public Column(string name, DbType type, ColumnProperty property, object defaultValue)
        {
            Name = name;
            Type = type;
            this.ColumnProperty = property;
            DefaultValue = defaultValue;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public DbType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public int Size
        {
            get
            {
                return _size;
            }
            set
            {
                _size = value;
            }
        }

        public ColumnProperty ColumnProperty
        {
            get { return _property; }
            set { _property = value; }
        }

        public object DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }

        /// <summary>
        /// This is a bitwise test, so it still holds when flags are combined. PrimaryKey | Identity
        /// makes both IsIdentity and IsPrimaryKey true, while PrimaryKey alone makes this false.
        /// </summary>
        public bool IsIdentity
        {
            get { return (ColumnProperty & ColumnProperty.Identity) == ColumnProperty.Identity; }
        }

        public bool IsPrimaryKey
        {
            get { return (ColumnProperty & ColumnProperty.PrimaryKey) == ColumnProperty.PrimaryKey; }
        }
    }
}
