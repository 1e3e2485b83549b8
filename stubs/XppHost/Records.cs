// Stand-in of the X++ host (the X++ application runtime), which can't be had here: table buffers, an
// in-memory store per table, and the select (Find, Where, EndFind) that the project's files run on it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.AX.DataAccess.Kernel;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>A table buffer: field values by id (RecId among them) and the table it belongs to.</summary>
    public class Common
    {
        private readonly Dictionary<int, object> values = new Dictionary<int, object>();
        private readonly List<Common> tmpRows = new List<Common>();
        private readonly int tableId;
        internal exprNode where;

        public Common()
        {
            tableId = GetType() == typeof(Common) ? 0 : XppRegistry.TableOf(GetType()).Id;
        }

        public Common(int _tableId)
        {
            tableId = _tableId;
        }

        public Common(ICursor _cursor) : this() { }

        public int TableId => tableId;

        public long RecId => values.TryGetValue(recIdField(), out object recId) ? (long)recId : 0;

        public virtual int __tablehandle()
        {
            return tableId;
        }

        public virtual Common makeRecord()
        {
            return (Common)Activator.CreateInstance(GetType());
        }

        /// <summary>A temp table keeps its rows in the buffer that inserted them.</summary>
        public virtual bool isTmp()
        {
            return false;
        }

        /// <summary>An unset field reads as its type's default; a field the table lacks reads as null.</summary>
        public object Field(int _fieldId)
        {
            if (values.TryGetValue(_fieldId, out object value))
                return value;
            XppField field = XppRegistry.Table(tableId)?.Field(_fieldId);
            return field == null ? null : field.DefaultValue();
        }

        public void FieldSet(object _value, int _fieldId)
        {
            values[_fieldId] = _value;
        }

        public object LoadField(int _fieldId)
        {
            return Field(_fieldId);
        }

        public void Clear()
        {
            values.Clear();
        }

        public void SetNullCursor()
        {
            Clear();
        }

        public void Insert()
        {
            values[recIdField()] = XppStore.NextRecId();
            rows().Add(copy());
        }

        internal void update()
        {
            List<Common> stored = rows();
            stored[stored.FindIndex(r => r.RecId == RecId)] = copy();
        }

        public void selectForUpdate(bool _forUpdate) { }

        public void Find(int _tableId)
        {
            where = null;
        }

        public void FirstOnly() { }

        /// <summary>Loads the first record that matches the where clause, or leaves the buffer empty.</summary>
        public void EndFind()
        {
            Common found = rows().FirstOrDefault(r => where == null || (bool)where.Value(r));
            if (found == null)
                Clear();
            else
                load(found);
            where = null;
        }

        public Common orig()
        {
            Common stored = rows().Find(r => RecId != 0 && r.RecId == RecId);
            return stored == null ? new Common() : stored.copy();
        }

        public Common data()
        {
            return copy();
        }

        public Common data(Common _buffer)
        {
            load(_buffer);
            return this;
        }

        public Common GetMapTable()
        {
            return this;
        }

        public object GetDebuggerDisplay(string _fieldName)
        {
            return Field(PredefinedFunctions.Fieldname2id(tableId, _fieldName));
        }

        public void SetNullableFieldValue(string _fieldName, object _value)
        {
            FieldSet(_value, PredefinedFunctions.Fieldname2id(tableId, _fieldName));
        }

        /// <summary>The stored rows of the table, or a temp buffer's own rows, in insert order.</summary>
        internal List<Common> rows()
        {
            return isTmp() ? tmpRows : XppStore.Rows(tableId);
        }

        internal Common copy()
        {
            Common record = makeRecord();
            record.load(this);
            return record;
        }

        internal void load(Common _record)
        {
            values.Clear();
            foreach (KeyValuePair<int, object> value in _record.values)
                values[value.Key] = value.Value;
        }

        /// <summary>The id of the named field of this buffer's table, for the stand-in's own tables.</summary>
        internal int fieldId([CallerMemberName] string _name = null)
        {
            return PredefinedFunctions.Fieldname2id(tableId, _name);
        }

        private static int recIdField()
        {
            return XppRegistry.Id("field", nameof(Common) + ".RecId");
        }
    }

    /// <summary>The in-memory database: the rows of each table, and the RecId sequence.</summary>
    public static class XppStore
    {
        private static readonly Dictionary<int, List<Common>> tables = new Dictionary<int, List<Common>>();
        private static long lastRecId;

        internal static List<Common> Rows(int _tableId)
        {
            lock (tables)
            {
                if (!tables.TryGetValue(_tableId, out List<Common> rows))
                    tables.Add(_tableId, rows = new List<Common>());
                return rows;
            }
        }

        internal static long NextRecId()
        {
            lock (tables)
                return ++lastRecId;
        }

        /// <summary>Empties every table, as a new database would be.</summary>
        public static void Clear()
        {
            lock (tables)
                tables.Clear();
        }
    }

    public class TableSystemFields
    {
        public TableSystemFields(Common _buffer) { }
    }

    public class TableExtensionFields
    {
        public TableExtensionFields(Common _buffer) { }
    }
}

namespace Microsoft.Dynamics.AX.DataAccess.Kernel
{
    using Microsoft.Dynamics.Ax.Xpp;

    public interface ICursor { }

    /// <summary>A node of a where clause, evaluated on a stored row.</summary>
    public abstract class exprNode
    {
        internal abstract object Value(Common _row);
    }

    public class valueNode : exprNode
    {
        private readonly object value;

        public valueNode(object _value)
        {
            value = _value;
        }

        internal override object Value(Common _row)
        {
            return value;
        }
    }

    internal sealed class fieldNode : exprNode
    {
        private readonly int fieldId;

        internal fieldNode(int _fieldId)
        {
            fieldId = _fieldId;
        }

        internal override object Value(Common _row)
        {
            return _row.Field(fieldId);
        }
    }

    internal sealed class binNode : exprNode
    {
        private const int equalTo = 18;
        private readonly exprNode left;
        private readonly exprNode right;
        private readonly int op;

        internal binNode(exprNode _left, exprNode _right, int _operator)
        {
            left = _left;
            right = _right;
            op = _operator;
        }

        internal override object Value(Common _row)
        {
            if (op != equalTo)
                throw new NotSupportedException("Operator " + op + " is not supported in a where clause.");
            return Equals(left.Value(_row), right.Value(_row));
        }
    }
}
