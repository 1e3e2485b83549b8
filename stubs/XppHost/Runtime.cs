// Stand-in of the X++ host (the X++ application runtime), which can't be had here: the runtime helpers,
// attributes and extension plumbing that the project's files call. No extensions are registered, so the
// chain-of-command and event helpers answer "none" and traces and publisher scopes do nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using Dynamics.AX.Application;
using Microsoft.Dynamics.AX.DataAccess.Kernel;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>
    /// Keeps a process-wide registry that gives each kind and name an id on first ask, and builds a
    /// table's fields by reflection from the Common subclass of that name, system fields first. The
    /// id and name lookups, casts, truth tests and JSON round trips all answer from this registry.
    /// A table looked up by name is searched for in the loaded assemblies and in the assemblies
    /// they reference that build on the host. Session statics live in one dictionary for the whole
    /// process.
    /// </summary>
    public enum CompilerElementType { Class, Table, Form }

    [AttributeUsage(AttributeTargets.Class)]
    public class CompilerTypeAttribute : Attribute
    {
        public CompilerTypeAttribute(CompilerElementType _type) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class OptionalParameterGeneratedMethodAttribute : Attribute { }

    /// <summary>Names the build class of a run-time form control.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FormControlAttribute : Attribute
    {
        public readonly string BuildClassName;

        public FormControlAttribute(string _controlName, string _resource, string _buildClassName)
        {
            BuildClassName = _buildClassName;
        }
    }

    /// <summary>Names the control type that a build class designs.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FormDesignControlAttribute : Attribute
    {
        public readonly string ControlName;

        public FormDesignControlAttribute(string _controlName)
        {
            ControlName = _controlName;
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class FormPropertyAttribute : Attribute
    {
        public FormPropertyAttribute(FormPropertyKind _kind, string _name) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class FormCommandAttribute : Attribute
    {
        public FormCommandAttribute(string _name) { }
    }

    [DataContract]
    public class XppObjectBase
    {
        public virtual int handle()
        {
            return PredefinedFunctions.ClassName2Id(GetType().Name);
        }

        protected virtual bool __shouldCallNew(Type _type)
        {
            return true;
        }

        public object VerifyKernelClass()
        {
            return this;
        }
    }

    /// <summary>Ids by name: classes, tables, fields, indexes and types get a stable id on first ask.</summary>
    internal static class XppRegistry
    {
        private static readonly object gate = new object();
        private static readonly Dictionary<string, int> ids = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<int, string> names = new Dictionary<int, string>();
        private static readonly Dictionary<int, XppTable> tables = new Dictionary<int, XppTable>();

        /// <summary>
        /// One counter serves every kind, so ids follow the order of first ask: if "table:A" is
        /// asked first it gets 1, and a later "class:B" gets 2. The X++ runtime takes table, field
        /// and class ids from the application metadata instead.
        /// </summary>
        internal static int Id(string _kind, string _name)
        {
            lock (gate)
            {
                string key = _kind + ":" + _name;
                if (!ids.TryGetValue(key, out int id))
                {
                    id = ids.Count + 1;
                    ids.Add(key, id);
                    names.Add(id, key);
                }
                return id;
            }
        }

        internal static string Name(string _kind, int _id)
        {
            lock (gate)
            {
                string prefix = _kind + ":";
                return names.TryGetValue(_id, out string key) && key.StartsWith(prefix) ? key.Substring(prefix.Length) : "";
            }
        }

        /// <summary>A type of the application: of the host or of an assembly that builds on it, loaded or referenced.</summary>
        internal static Type FindType(Func<Type, bool> _match)
        {
            string host = typeof(Common).Assembly.GetName().Name;
            Queue<Assembly> pending = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
            HashSet<string> seen = new HashSet<string>(pending.Select(a => a.GetName().Name));
            while (pending.Count > 0)
            {
                Assembly assembly = pending.Dequeue();
                AssemblyName[] references = assembly.GetReferencedAssemblies();
                if (assembly != typeof(Common).Assembly && !references.Any(a => a.Name == host))
                    continue;
                Type found = assembly.GetTypes().FirstOrDefault(_match);
                if (found != null)
                    return found;
                foreach (AssemblyName reference in references.Where(r => seen.Add(r.Name)))
                    pending.Enqueue(Assembly.Load(reference));
            }
            return null;
        }

        internal static XppTable TableOf(Type _type)
        {
            lock (gate)
            {
                int id = Id("table", _type.Name);
                if (!tables.TryGetValue(id, out XppTable table))
                {
                    table = new XppTable(id, _type);
                    tables.Add(id, table);
                }
                return table;
            }
        }

        internal static XppTable Table(int _tableId)
        {
            lock (gate)
            {
                return tables.TryGetValue(_tableId, out XppTable table) ? table : null;
            }
        }

        /// <summary>A table is a Common subclass of that name; a name that names none gives null.</summary>
        internal static XppTable Table(string _name)
        {
            lock (gate)
            {
                if (ids.TryGetValue("table:" + _name, out int id) && tables.TryGetValue(id, out XppTable known))
                    return known;
            }
            Type type = FindType(t => t.IsSubclassOf(typeof(Common)) && string.Equals(t.Name, _name, StringComparison.OrdinalIgnoreCase));
            return type == null ? null : TableOf(type);
        }
    }

    /// <summary>A table's dictionary: the system fields, then the fields its class and base table classes declare.</summary>
    internal sealed class XppTable
    {
        internal readonly int Id;
        internal readonly string Name;
        internal readonly Type Type;
        internal readonly List<XppField> Fields = new List<XppField>();

        internal XppTable(int _id, Type _type)
        {
            Id = _id;
            Name = _type.Name;
            Type = _type;
            Fields.Add(new XppField(nameof(Common), "RecId", typeof(long), true));
            Fields.Add(new XppField(nameof(Common), "RecVersion", typeof(int), true));
            Stack<Type> chain = new Stack<Type>();
            for (Type t = _type; t != typeof(Common); t = t.BaseType)
                chain.Push(t);
            foreach (Type t in chain)
                foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    Fields.Add(new XppField(t.Name, p.Name, p.PropertyType, false));
        }

        internal XppField Field(int _fieldId)
        {
            return Fields.Find(f => f.Id == _fieldId);
        }

        internal XppField Field(string _name)
        {
            return Fields.Find(f => string.Equals(f.Name, _name, StringComparison.OrdinalIgnoreCase));
        }
    }

    internal sealed class XppField
    {
        internal readonly int Id;
        internal readonly string Owner;
        internal readonly string Name;
        internal readonly Type ValueType;
        internal readonly bool IsSystem;

        /// <summary>An inherited field keeps the id of the table that declares it.</summary>
        internal XppField(string _owner, string _name, Type _valueType, bool _isSystem)
        {
            Id = XppRegistry.Id("field", _owner + "." + _name);
            Owner = _owner;
            Name = _name;
            ValueType = _valueType;
            IsSystem = _isSystem;
        }

        internal object DefaultValue()
        {
            return ValueType == typeof(string) ? "" : Activator.CreateInstance(ValueType);
        }
    }

    public static class PredefinedFunctions
    {
        public static int Tablename2id(string _name)
        {
            XppTable table = XppRegistry.Table(_name);
            return table == null ? 0 : table.Id;
        }

        /// <summary>
        /// Only tables already reached by name or type are known here, so any other id gives an
        /// empty string; the X++ runtime names every table id of the application.
        /// </summary>
        public static string Tableid2name(int _tableId)
        {
            XppTable table = XppRegistry.Table(_tableId);
            return table == null ? "" : table.Name;
        }

        public static int Fieldname2id(int _tableId, string _name)
        {
            XppField field = XppRegistry.Table(_tableId)?.Field(_name);
            return field == null ? 0 : field.Id;
        }

        public static string Fieldid2name(int _tableId, int _fieldId, int _arrayIndex)
        {
            XppField field = XppRegistry.Table(_tableId)?.Field(_fieldId);
            return field == null ? "" : field.Name;
        }

        public static int Indexname2id(int _tableId, string _name)
        {
            return XppRegistry.Id("index", Tableid2name(_tableId) + "." + _name);
        }

        public static int ClassName2Id(string _name)
        {
            return XppRegistry.Id("class", _name);
        }

        internal static string ClassId2Name(int _classId)
        {
            return XppRegistry.Name("class", _classId);
        }

        public static int Typename2id(string _name)
        {
            return XppRegistry.Id("type", _name);
        }

        public static string GetNullString()
        {
            return "";
        }

        public static string ObjectToString(object _value)
        {
            return CastHelper.ObjectToString(_value);
        }

        public static exprNode newFieldExpr(Common _buffer, int _fieldId)
        {
            return new fieldNode(_fieldId);
        }

        public static exprNode newBinNode(exprNode _left, exprNode _right, int _operator)
        {
            return new binNode(_left, _right, _operator);
        }

        /// <summary>Sets the where clause of the select that the buffer runs at EndFind.</summary>
        public static void Where(exprNode _condition, Common _buffer)
        {
            _buffer.where = _condition;
        }
    }

    public static class CastHelper
    {
        public static string ObjectToString(object _value)
        {
            return Convert.ToString(_value, System.Globalization.CultureInfo.InvariantCulture) ?? "";
        }

        public static int ObjectToInt(object _value)
        {
            return _value == null ? 0 : Convert.ToInt32(_value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static bool ToBoolean(object _value)
        {
            return _value != null && Convert.ToBoolean(_value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static Common ObjectToCommon(object _value)
        {
            return _value as Common;
        }
    }

    public static class TrueFalseHelper
    {
        /// <summary>A buffer is true when it holds a record, a number when it is not zero, an object when there is one.</summary>
        public static bool TrueFalse(object _value)
        {
            switch (_value)
            {
                case null: return false;
                case Common buffer: return buffer.RecId != 0;
                case bool flag: return flag;
                case int number: return number != 0;
                case string text: return text.Length > 0;
                default: return true;
            }
        }
    }

    public static class EdtHelper
    {
        private static readonly Dictionary<string, int> stringSizes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            { "URL", 255 },
            { "TableName", 40 },
            { "FieldName", 40 },
            { "RangeTableLabel", 60 },
            { "RangeFieldLabel", 60 },
        };

        /// <summary>Cuts the string to its type's length; an unlisted type leaves it whole.</summary>
        public static string GetEdtStringTruncated(string _value, string _edtName)
        {
            // Only the five types listed here have a length; the X++ runtime takes each extended
            // data type's string size from its metadata.
            if (_value != null && stringSizes.TryGetValue(_edtName, out int size) && _value.Length > size)
                return _value.Substring(0, size);
            return _value;
        }
    }

    public static class FormJsonSerializer
    {
        public static string serializeClass(object _object)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new DataContractJsonSerializer(_object.GetType()).WriteObject(stream, _object);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>Finds the class from its id through its name.</summary>
        public static object deserializeObject(int _classId, string _json)
        {
            string name = PredefinedFunctions.ClassId2Name(_classId);
            Type type = XppRegistry.FindType(t => t.Name == name && !t.IsNested && !t.IsSubclassOf(typeof(Common)));
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(_json)))
            {
                return new DataContractJsonSerializer(type).ReadObject(stream);
            }
        }
    }

    public static class XppSessionStaticVariableHelper
    {
        private static readonly Dictionary<string, object> session = new Dictionary<string, object>();

        public static string GetKey(long _typeHandle, int _slot)
        {
            return _typeHandle + ":" + _slot;
        }

        public static object GetObjectInSession(string _key)
        {
            lock (session)
                return session.TryGetValue(_key, out object value) ? value : null;
        }

        public static void SetObjectInSession(string _key, object _value)
        {
            lock (session)
                session[_key] = _value;
        }
    }

    public static class ReflectionCallHelper
    {
        private sealed class Scope : IDisposable
        {
            public void Dispose() { }
        }

        public static void InitializeXppType(string _name) { }

        public static void TrackFormInitializationMethodStarted(string _method, object _formRun) { }

        public static void TrackFormInitializationMethodEnded(string _method, object _formRun) { }

        public static IDisposable DisposableInitExtDesignETWEvent()
        {
            return new Scope();
        }
    }

    public static class ManagedSessionState
    {
        public static bool EnterPublisherScope(string _scope, int _kind, string _model)
        {
            return false;
        }

        public static void LeavePublisherScope(string _scope, int _kind, string _model) { }
    }

    public static class ExtensionClassDebugSupport
    {
        public static object GetExtensionsOnObject(Type _type, object _instance)
        {
            return null;
        }
    }

    public static class FormExtensionDataMethodResolver
    {
        public static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(string _formName)
        {
            return _formRun => { };
        }
    }

    public static class FormNestedElementsCoCSubscriptionsManager
    {
        public static bool HasExtensionMethod(string _method, string _element, string _formName)
        {
            return false;
        }

        public static void InitializeCoCState(object _instance, string _method, string _element, string _formName) { }

        public static object MakeCoCNextCallOnNonOverridenMethod(string _method, object[] _arguments)
        {
            return null;
        }
    }

    public enum XppEventHandlerCalledWhen { Pre, Post }

    public delegate void XppPrePostDelegate(XppPrePostArgs _args);

    public class XppPrePostArgs
    {
        private readonly Dictionary<string, object> arguments = new Dictionary<string, object>();
        private object returnValue;

        public XppPrePostArgs(object _instance) { }

        public void addArg(string _name, object _value) { arguments[_name] = _value; }

        public object getArg(string _name) { return arguments[_name]; }

        public void setArg(string _name, object _value) { arguments[_name] = _value; }

        public void setCalledWhen(XppEventHandlerCalledWhen _when) { }

        public void setReturnValue(object _value) { returnValue = _value; }

        public object getReturnValue() { return returnValue; }
    }
}

namespace Microsoft.Dynamics.AX.XppExecutionTraces
{
    public static class Microsoft_Dynamics_AX_XppExecutionTraces
    {
        public static void WriteEventXppMethodEnter(string _source, string _method, uint _line) { }

        public static void WriteEventXppMethodExit(string _source, string _method, uint _line) { }
    }
}

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class DataContractAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class DataMemberAttribute : Attribute
    {
        public DataMemberAttribute(string _name = null) { }
    }
}
