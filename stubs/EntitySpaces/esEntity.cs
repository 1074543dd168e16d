// Stand-in for the EntitySpaces ORM (not served): entities and collections over one DataSet XML
// file, queries by column value, and the column metadata that callers look types up in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace EntitySpaces.DynamicQuery
{
    public enum esSystemType
    {
        Boolean,
        DateTime,
        Guid,
        String,
    }

    /// <summary>
    /// A column of a query; comparing it with a value makes a Where condition.
    /// </summary>
    public class esQueryItem
    {
        internal readonly string ColumnName;

        public esQueryItem(string columnName)
        {
            ColumnName = columnName;
        }

        public static esComparison operator ==(esQueryItem item, object value)
        {
            return new esComparison(item.ColumnName, value);
        }

        public static esComparison operator !=(esQueryItem item, object value)
        {
            throw new NotSupportedException("Only equality is supported.");
        }
    }

    public class esComparison
    {
        internal readonly string ColumnName;
        internal readonly object Value;

        internal esComparison(string columnName, object value)
        {
            ColumnName = columnName;
            Value = value;
        }
    }

    public class esDynamicQuery
    {
        private readonly Func<esComparison, bool> load;
        private esComparison where;

        protected esDynamicQuery(Func<esComparison, bool> load)
        {
            this.load = load;
        }

        public void Where(esComparison comparison)
        {
            where = comparison;
        }

        /// <summary>
        /// Loads the rows that match the Where condition; true when there was one.
        /// </summary>
        public bool Load()
        {
            return load(where);
        }
    }
}

namespace EntitySpaces.Core
{
    public class esColumnMetadata
    {
        public string Name { get; private set; }
        public Type Type { get; private set; }
        public esSystemType esType { get; private set; }

        public esColumnMetadata(string name, Type type)
        {
            Name = name;
            Type = type;
            esType = (esSystemType)Enum.Parse(typeof(esSystemType), type.Name);
        }
    }

    public class esColumnMetadataCollection : List<esColumnMetadata>
    {
        /// <summary>
        /// The column of that exact name, or null.
        /// </summary>
        public esColumnMetadata FindByColumnName(string name)
        {
            return Find(c => c.Name == name);
        }
    }

    public class esMeta
    {
        public esColumnMetadataCollection Columns { get; private set; }
        /// <summary>The table's name, also the element name of its rows in the data file.</summary>
        public string Source { get; private set; }

        public esMeta(string source, esColumnMetadataCollection columns)
        {
            Source = source;
            Columns = columns;
        }
    }

    public abstract class esEntity
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal DataRow Row;

        [Browsable(false)]
        public abstract esMeta Meta { get; }

        [Browsable(false)]
        public esEntity es
        {
            get { return this; }
        }

        public object GetColumn(string name)
        {
            object value;
            values.TryGetValue(name, out value);
            return value;
        }

        /// <summary>
        /// Keeps the value as given; it takes the column's type when it is saved.
        /// </summary>
        public void SetColumn(string name, object value)
        {
            values[name] = value;
        }

        internal void Read(DataRow row)
        {
            Row = row;
            foreach (esColumnMetadata column in Meta.Columns)
                values[column.Name] = ValueOf(row, column.Name);
        }

        internal bool IsDirty
        {
            get
            {
                foreach (esColumnMetadata column in Meta.Columns)
                    if (!Equals(ToColumnType(column, GetColumn(column.Name)), ValueOf(Row, column.Name)))
                        return true;
                return false;
            }
        }

        internal void Write()
        {
            foreach (esColumnMetadata column in Meta.Columns)
                Row[column.Name] = ToColumnType(column, GetColumn(column.Name)) ?? DBNull.Value;
        }

        /// <summary>A row's value of a column, null for DBNull.</summary>
        internal static object ValueOf(DataRow row, string name)
        {
            return row.IsNull(name) ? null : row[name];
        }

        private static object ToColumnType(esColumnMetadata column, object value)
        {
            if (value == null || column.Type.IsInstanceOfType(value))
                return value;
            if (column.Type == typeof(Guid))
                return new Guid(value.ToString());
            return Convert.ChangeType(value, column.Type, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// The entities of one table, read from and saved to the data file named by the connection.
    /// </summary>
    public abstract class esEntityCollection<T> : IEnumerable<T> where T : esEntity, new()
    {
        private readonly string connection;
        private readonly List<T> entities = new List<T>();
        private DataSet data;

        protected esEntityCollection(string connection)
        {
            this.connection = connection;
        }

        public T this[int index]
        {
            get { return entities[index]; }
        }

        public bool IsDirty
        {
            get { return entities.Exists(e => e.IsDirty); }
        }

        public void LoadAll()
        {
            Load(null);
        }

        protected bool Load(esComparison where)
        {
            esMeta meta = new T().Meta;
            data = new DataSet("Project");
            DataTable table = data.Tables.Add(meta.Source);
            foreach (esColumnMetadata column in meta.Columns)
            {
                DataColumn dc = table.Columns.Add(column.Name, column.Type);
                if (column.Type == typeof(DateTime))
                    dc.DateTimeMode = DataSetDateTime.Unspecified;
            }
            if (File.Exists(connection))
                data.ReadXml(connection, XmlReadMode.IgnoreSchema);
            entities.Clear();
            foreach (DataRow row in table.Rows)
            {
                if (where != null && !Equals(esEntity.ValueOf(row, where.ColumnName), where.Value))
                    continue;
                T entity = new T();
                entity.Read(row);
                entities.Add(entity);
            }
            return entities.Count > 0;
        }

        /// <summary>
        /// Writes the changed entities back to the data file, inside the open transaction scope.
        /// </summary>
        public void Save()
        {
            foreach (T entity in entities)
                if (entity.IsDirty)
                    entity.Write();
            esTransactionScope.Enlist(connection);
            data.WriteXml(connection);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return entities.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
