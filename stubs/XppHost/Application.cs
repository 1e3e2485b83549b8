// Stand-in of the X++ host (the X++ application runtime), which can't be had here: the application classes
// and tables that the project's files call (data contracts and form properties, the product tables,
// TmpSysQuery, queries, the table dictionary and the table lookup), doing their work plainly.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public enum Types { String, Integer }

    public enum FormPropertyKind { Value }

    public enum TableScope { CurrentTableOnly, IncludeBaseTables }

    /// <summary>One value, starting at its type's default.</summary>
    public class FormProperty
    {
        private object value;

        public FormProperty(Types _type)
        {
            value = _type == Types.String ? (object)"" : 0;
        }

        public object parmValue()
        {
            return value;
        }

        public object parmValue(object _value)
        {
            value = _value;
            return value;
        }

        public void setValueOrBinding(object _value)
        {
            value = _value;
        }
    }

    [DataContract]
    public class FormDataContract : XppObjectBase
    {
        public void @new() { }

        public FormDataContract properties()
        {
            return this;
        }

        public FormProperty addProperty(string _name, Types _type)
        {
            return new FormProperty(_type);
        }
    }

    public class EcoResProduct : Common
    {
        public string DisplayProductNumber
        {
            get { return (string)Field(fieldId()); }
            set { FieldSet(value, fieldId()); }
        }

        public string SearchName
        {
            get { return (string)Field(fieldId()); }
            set { FieldSet(value, fieldId()); }
        }
    }

    public class EcoResProductMaster : EcoResProduct { }

    public class EcoResDistinctProduct : EcoResProduct { }

    public class EcoResDistinctProductVariant : EcoResDistinctProduct { }

    /// <summary>Temp table of table and field labels.</summary>
    public class TmpSysQuery : Common
    {
        public static readonly int __k_TmpSysQueryId = PredefinedFunctions.Tablename2id(nameof(TmpSysQuery));
        public static readonly int __k_Table_Id_ID = PredefinedFunctions.Fieldname2id(__k_TmpSysQueryId, nameof(Table_Id));
        public static readonly int __k_Tablelabel_ID = PredefinedFunctions.Fieldname2id(__k_TmpSysQueryId, nameof(Tablelabel));
        public static readonly int __k_FieldLabel_ID = PredefinedFunctions.Fieldname2id(__k_TmpSysQueryId, nameof(FieldLabel));

        public override bool isTmp()
        {
            return true;
        }

        public int Table_Id
        {
            get { return (int)Field(fieldId()); }
            set { FieldSet(value, fieldId()); }
        }

        public int Field_Id
        {
            get { return (int)Field(fieldId()); }
            set { FieldSet(value, fieldId()); }
        }

        public string Tablelabel
        {
            get { return (string)Field(fieldId()); }
            set { FieldSet(value, fieldId()); }
        }

        public string FieldLabel
        {
            get { return (string)Field(fieldId()); }
            set { FieldSet(value, fieldId()); }
        }
    }

    public class Set : XppObjectBase
    {
        private readonly HashSet<object> elements = new HashSet<object>();

        /// <summary>
        /// The type argument is ignored in this stub, so values of any type can be added, unlike
        /// X++, where a Set holds only values of the type it was created with.
        /// </summary>
        public Set(Types _type) { }

        public bool In(object _value)
        {
            return elements.Contains(_value);
        }

        public bool @add(object _value)
        {
            return elements.Add(_value);
        }
    }

    public static class Global
    {
        /// <summary>
        /// Only converts the value to a string here, whereas X++'s queryValue also escapes
        /// characters that have a meaning in a query range.
        /// </summary>
        public static string queryValue(object _value)
        {
            return CastHelper.ObjectToString(_value);
        }
    }

    public class Query : XppObjectBase
    {
        private readonly List<QueryBuildDataSource> dataSources = new List<QueryBuildDataSource>();

        /// <summary>
        /// The table id is ignored here: the data source filters whatever rows run is given, and
        /// run reads only the first data source added.
        /// </summary>
        public QueryBuildDataSource addDataSource(int _tableId)
        {
            QueryBuildDataSource dataSource = new QueryBuildDataSource();
            dataSources.Add(dataSource);
            return dataSource;
        }

        /// <summary>The rows of its data source that meet the ranges, in the order of the sort fields.</summary>
        internal List<Common> run(IEnumerable<Common> _rows)
        {
            return dataSources[0].select(_rows);
        }
    }

    public class QueryBuildDataSource
    {
        private readonly List<KeyValuePair<int, QueryBuildRange>> ranges = new List<KeyValuePair<int, QueryBuildRange>>();
        private readonly List<int> sortFields = new List<int>();

        public QueryBuildRange addRange(int _fieldId)
        {
            QueryBuildRange range = new QueryBuildRange();
            ranges.Add(new KeyValuePair<int, QueryBuildRange>(_fieldId, range));
            return range;
        }

        public void addSortField(int _fieldId)
        {
            sortFields.Add(_fieldId);
        }

        internal List<Common> select(IEnumerable<Common> _rows)
        {
            Comparer<Common> order = Comparer<Common>.Create((a, b) => sortFields.Select(f => Comparer<object>.Default.Compare(a.Field(f), b.Field(f))).FirstOrDefault(c => c != 0));
            // Each range must equal the field's text exactly, so a range left at "" matches only
            // an empty field, whereas in X++ an empty range value puts no restriction on the data
            // source.
            return _rows.Where(row => ranges.All(r => CastHelper.ObjectToString(row.Field(r.Key)) == r.Value.value())).OrderBy(row => row, order).ToList();
        }
    }

    /// <summary>An equality range.</summary>
    public class QueryBuildRange
    {
        private string rangeValue = "";

        public string value()
        {
            return rangeValue;
        }

        public string value(string _value)
        {
            rangeValue = _value;
            return rangeValue;
        }
    }

    public class QueryRun
    {
        private readonly Query runQuery;

        public QueryRun(Query _query)
        {
            runQuery = _query;
        }

        public Query query()
        {
            return runQuery;
        }
    }

    public class SysDictTable : XppObjectBase
    {
        private readonly XppTable table;

        public SysDictTable(int _tableId)
        {
            table = XppRegistry.Table(_tableId);
        }

        public int Fieldcnt(TableScope _scope)
        {
            return fields(_scope).Count;
        }

        public int Fieldcnt2id(int _index, TableScope _scope)
        {
            return fields(_scope)[_index - 1].Id;
        }

        public SysDictField fieldObject(int _fieldId)
        {
            return new SysDictField(table.Field(_fieldId));
        }

        private List<XppField> fields(TableScope _scope)
        {
            return _scope == TableScope.IncludeBaseTables ? table.Fields : table.Fields.FindAll(f => f.IsSystem || f.Owner == table.Name);
        }
    }

    public class SysDictField : XppObjectBase
    {
        private readonly XppField field;

        internal SysDictField(XppField _field)
        {
            field = _field;
        }

        public string name()
        {
            return field.Name;
        }

        /// <summary>There are no label files: a field's label is its name.</summary>
        public string label(int _priority)
        {
            return field.Name;
        }

        public bool isSystem()
        {
            return field.IsSystem;
        }
    }

    /// <summary>Runs its query over the temp buffer's rows and hands them to the calling control.</summary>
    public class SysTableLookup : XppObjectBase
    {
        private readonly List<int> lookupFields = new List<int>();
        private FormStringControl callingControl;
        private int returnField;
        private Common tmpBuffer;
        private Query lookupQuery;

        /// <summary>
        /// The table id and the lookup-value flag are ignored here. Rows come only from the buffer
        /// and query set later, and performFormLookup hands them to the control instead of opening
        /// a lookup form as X++ does.
        /// </summary>
        public static SysTableLookup newParameters(int _tableId, FormStringControl _callingControl, bool _useLookupValue)
        {
            return new SysTableLookup { callingControl = _callingControl };
        }

        public void addLookupfield(int _fieldId, bool _returnItem = false)
        {
            lookupFields.Add(_fieldId);
            if (_returnItem)
                returnField = _fieldId;
        }

        public Common parmTmpBuffer(Common _tmpBuffer)
        {
            tmpBuffer = _tmpBuffer;
            return tmpBuffer;
        }

        public Query parmQuery(Query _query)
        {
            lookupQuery = _query;
            return lookupQuery;
        }

        public void performFormLookup()
        {
            callingControl.showLookup(lookupQuery.run(tmpBuffer.rows()), lookupFields, returnField);
        }
    }
}
