// Stand-in of the X++ host (the X++ application runtime and its web client), which can't be had here: the
// form runtime that the project's forms build on. A form's design (its data sources and controls) comes from
// the plain XML file shipped with the form (designs/<form>.xml, embedded in the form's assembly).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>What a form is opened with: its name and the caller's record.</summary>
    public class xArgs : XppObjectBase
    {
        private string formName = "";
        private Common callerRecord;

        public string name()
        {
            return formName;
        }

        public string name(string _name)
        {
            formName = _name;
            return formName;
        }

        /// <summary>The caller object: the host opens the forms here, never another form.</summary>
        public object @object()
        {
            return null;
        }

        public Common record()
        {
            return callerRecord;
        }

        public Common record(Common _record)
        {
            callerRecord = _record;
            return callerRecord;
        }
    }

    public class Args : xArgs { }

    public class xFormRun : XppObjectBase
    {
        public virtual int kernelhandle()
        {
            return handle();
        }
    }

    /// <summary>The run-time form.</summary>
    public class FormRun : xFormRun
    {
        private readonly List<FormDataSource> dataSources = new List<FormDataSource>();
        private readonly List<FormControl> controls = new List<FormControl>();
        private xArgs formArgs;
        private Form formDesign;

        public void @new(xArgs _args)
        {
            formArgs = _args;
            formDesign = Form.load(GetType().Assembly, _args.name());
        }

        public Form form()
        {
            return formDesign;
        }

        public xArgs args()
        {
            return formArgs;
        }

        public void RegisterXppILImplementation(string _name) { }

        /// <summary>
        /// Builds a data source per design data source and a control per design control; a nested class of the
        /// form named after either replaces the plain one.
        /// </summary>
        public virtual void init()
        {
            foreach (FormBuildDataSource build in formDesign.dataSources)
            {
                FormDataSource dataSource = (FormDataSource)nested(typeof(FormDataSource), build.name(), formArgs.name() + "_" + build.name()) ?? new FormDataSource();
                dataSource.attach(build);
                dataSources.Add(dataSource);
            }
            foreach (FormBuildControl build in formDesign.design().descendants())
            {
                FormControl control = (FormControl)nested(typeof(FormControl), build.name()) ?? FormControl.construct(build, this);
                control.attach(this, build);
                controls.Add(control);
            }
            __InitMember();
            __InitDataMethods();
        }

        /// <summary>Makes each data source's first record, or an empty one, active.</summary>
        public virtual void run()
        {
            foreach (FormDataSource dataSource in dataSources)
                dataSource.executeQuery();
        }

        public virtual void __InitMember() { }

        public virtual void __InitDataMethods() { }

        /// <summary>Data methods are bound by name when a control reads or writes them.</summary>
        public void addDisplayMethod(string _method, int _kind, int _type, int _typeId, int _arrayIndex, string _dataSource, bool _editable) { }

        public FormObjectSet dataSource(string _name)
        {
            return dataSources.Find(d => d.name() == _name);
        }

        public int controlId(string _name)
        {
            return controls.FindIndex(c => c.name() == _name) + 1;
        }

        public FormControl control(int _controlId)
        {
            return _controlId >= 1 && _controlId <= controls.Count ? controls[_controlId - 1] : null;
        }

        private object nested(Type _baseType, params string[] _names)
        {
            foreach (string name in _names)
            {
                Type type = GetType().GetNestedType(name, BindingFlags.Public | BindingFlags.NonPublic);
                if (type != null && _baseType.IsAssignableFrom(type))
                    return Activator.CreateInstance(type, IntPtr.Zero, this);
            }
            return null;
        }
    }

    /// <summary>A form's design: its data sources and its controls.</summary>
    public class Form
    {
        internal readonly List<FormBuildDataSource> dataSources = new List<FormBuildDataSource>();
        private readonly FormBuildDesign formDesign = new FormBuildDesign();

        public FormBuildDesign design()
        {
            return formDesign;
        }

        internal static Form load(Assembly _assembly, string _formName)
        {
            using (Stream stream = _assembly.GetManifestResourceStream("designs/" + _formName + ".xml"))
            {
                if (stream == null)
                    throw new InvalidOperationException("Form " + _formName + " has no design.");
                XElement root = XElement.Load(stream);
                Form form = new Form();
                foreach (XElement dataSource in root.Elements("DataSource"))
                    form.dataSources.Add(new FormBuildDataSource((string)dataSource.Attribute("name"), (string)dataSource.Attribute("table")));
                form.formDesign.addDesigned(root.Element("Design"));
                return form;
            }
        }
    }

    public class FormBuildDataSource
    {
        private readonly string dataSourceName;
        private readonly string tableName;

        internal FormBuildDataSource(string _name, string _table)
        {
            dataSourceName = _name;
            tableName = _table;
        }

        public string name()
        {
            return dataSourceName;
        }

        public string table()
        {
            return tableName;
        }
    }

    public class FormBuildControl : XppObjectBase
    {
        private readonly List<FormBuildControl> children = new List<FormBuildControl>();
        private FormBuildControl parent;
        private string controlName = "";
        internal string dataSourceName;
        internal string dataField;
        internal string dataMethod;

        public string name()
        {
            return controlName;
        }

        public string name(string _name)
        {
            controlName = _name;
            return controlName;
        }

        /// <summary>The form's members are declared by its __InitMember.</summary>
        public void autoDeclaration(bool _autoDeclaration) { }

        /// <summary>Adds a control of the type whose build class names it in FormDesignControlAttribute.</summary>
        public FormBuildControl addControlEx(string _controlType, string _name, object _insertAfter, bool _designControl)
        {
            // The insert-after control and the design flag are ignored here, so the new control
            // always goes after its siblings, whereas X++ places it after the control given.
            Type buildType = XppRegistry.FindType(t => t.GetCustomAttribute<FormDesignControlAttribute>()?.ControlName == _controlType);
            if (buildType == null)
                throw new InvalidOperationException("No build class for control type " + _controlType + ".");
            FormBuildControl control = (FormBuildControl)Activator.CreateInstance(buildType);
            control.name(_name);
            add(control);
            return control;
        }

        internal IEnumerable<FormBuildControl> descendants()
        {
            return children.SelectMany(c => new[] { c }.Concat(c.descendants()));
        }

        /// <summary>A control's data source, or else its container's.</summary>
        internal string boundDataSource()
        {
            return dataSourceName ?? parent?.boundDataSource();
        }

        internal void addDesigned(XElement _container)
        {
            foreach (XElement element in _container.Elements())
            {
                FormBuildControl control;
                switch (element.Name.LocalName)
                {
                    case "Group": control = new FormBuildGroupControl(); break;
                    case "Grid": control = new FormBuildGridControl(); break;
                    case "String": control = new FormBuildStringControl(); break;
                    case "Integer": control = new FormBuildIntControl(); break;
                    default: throw new InvalidOperationException("Unknown control kind " + element.Name.LocalName + ".");
                }
                control.name((string)element.Attribute("name"));
                control.dataSourceName = (string)element.Attribute("dataSource");
                control.dataField = (string)element.Attribute("dataField");
                control.dataMethod = (string)element.Attribute("dataMethod");
                add(control);
                control.addDesigned(element);
            }
        }

        private void add(FormBuildControl _control)
        {
            _control.parent = this;
            children.Add(_control);
        }
    }

    public class FormContainer { }

    public class FormBuildContainerControl : FormBuildControl
    {
        public FormBuildContainerControl() { }

        public FormBuildContainerControl(FormContainer _container) { }
    }

    public class FormBuildDesign : FormBuildContainerControl
    {
        public FormBuildControl control(string _name)
        {
            return descendants().FirstOrDefault(c => c.name() == _name);
        }
    }

    public class FormBuildGroupControl : FormBuildContainerControl { }

    public class FormBuildGridControl : FormBuildContainerControl { }

    public class FormBuildStringControl : FormBuildControl { }

    public class FormBuildIntControl : FormBuildControl { }

    [FormDesignControl("QuickFilterControl")]
    public class QuickFilterControlBuild : FormBuildControl
    {
        internal string targetControl;
        internal string defaultColumn;

        public void targetControlName(string _controlName)
        {
            targetControl = _controlName;
        }

        public void defaultColumnName(string _columnName)
        {
            defaultColumn = _columnName;
        }
    }

    public class FormObjectSet
    {
        internal Common buffer;

        /// <summary>The one buffer that holds the active record.</summary>
        public Common cursor()
        {
            return buffer;
        }
    }

    public class FormDataSource : FormObjectSet
    {
        private string dataSourceName;
        private Query dataSourceQuery;

        public FormDataSource() { }

        public FormDataSource(IntPtr _handle) { }

        internal void attach(FormBuildDataSource _build)
        {
            XppTable table = XppRegistry.Table(_build.table());
            if (table == null)
                throw new InvalidOperationException("Data source " + _build.name() + " names no table.");
            dataSourceName = _build.name();
            buffer = (Common)Activator.CreateInstance(table.Type);
            dataSourceQuery = new Query();
            dataSourceQuery.addDataSource(table.Id);
        }

        public string name()
        {
            return dataSourceName;
        }

        public Query query()
        {
            return dataSourceQuery;
        }

        public QueryRun queryRun()
        {
            return new QueryRun(dataSourceQuery);
        }

        public virtual int active()
        {
            return TrueFalseHelper.TrueFalse(buffer) ? 1 : 0;
        }

        /// <summary>Runs the query and makes its first record, or an empty one, active.</summary>
        public void executeQuery()
        {
            Common first = dataSourceQuery.run(buffer.rows()).FirstOrDefault();
            if (first == null)
                buffer.Clear();
            else
                buffer.load(first);
            active();
        }

        public void create()
        {
            // Only empties the buffer here, whereas X++ create also calls initValue on the new
            // record.
            buffer.Clear();
        }

        public void write()
        {
            // Goes straight to the store here, without the validateWrite check or the data source
            // and table insert and update methods that X++ write runs.
            if (TrueFalseHelper.TrueFalse(buffer))
                buffer.update();
            else
                buffer.Insert();
        }

        /// <summary>Controls read the active record each time, so there is nothing to redraw.</summary>
        public void refresh() { }
    }

    /// <summary>A run-time control; bound to a field or a data method of its data source, or holding its own text.</summary>
    public class FormControl
    {
        private FormRun formRun;
        private FormBuildControl build;
        private string unboundText = "";

        /// <summary>A custom control's run-time class names its build class in FormControlAttribute.</summary>
        internal static FormControl construct(FormBuildControl _build, FormRun _formRun)
        {
            Type type = XppRegistry.FindType(t => t.GetCustomAttribute<FormControlAttribute>()?.BuildClassName == _build.GetType().Name);
            if (type != null)
                return (FormControl)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { _build, _formRun }, null);
            return _build is FormBuildStringControl ? new FormStringControl() : new FormControl();
        }

        internal void attach(FormRun _formRun, FormBuildControl _build)
        {
            formRun = _formRun;
            build = _build;
        }

        public string name()
        {
            return build.name();
        }

        public string text()
        {
            Common record = boundRecord();
            if (record == null)
                return unboundText;
            if (build.dataMethod != null)
                return (string)dataMethod(record).Invoke(record, new object[] { false, "", true, true });
            return CastHelper.ObjectToString(record.Field(PredefinedFunctions.Fieldname2id(record.TableId, build.dataField)));
        }

        /// <summary>Types the text into the control: it is written to the bound field or data method.</summary>
        public string text(string _text)
        {
            Common record = boundRecord();
            if (record == null)
            {
                unboundText = _text;
            }
            else if (build.dataMethod != null)
            {
                dataMethod(record).Invoke(record, new object[] { true, _text, false, false });
            }
            else
            {
                XppField field = XppRegistry.Table(record.TableId).Field(build.dataField);
                record.FieldSet(Convert.ChangeType(_text, field.ValueType, CultureInfo.InvariantCulture), field.Id);
            }
            return text();
        }

        private Common boundRecord()
        {
            string dataSource = build.boundDataSource();
            if (dataSource == null || (build.dataField == null && build.dataMethod == null))
                return null;
            return formRun.dataSource(dataSource).cursor();
        }

        private MethodInfo dataMethod(Common _record)
        {
            return _record.GetType().GetMethod(build.dataMethod, new[] { typeof(bool), typeof(string), typeof(bool), typeof(bool) });
        }
    }

    public class FormStringControl : FormControl
    {
        private List<Common> lookupRows = new List<Common>();
        private List<int> lookupFields = new List<int>();
        private int lookupReturnField;

        public FormStringControl() { }

        public FormStringControl(IntPtr _handle) { }

        /// <summary>
        /// The base lookup does nothing here, so a control without its own lookup lists no rows,
        /// whereas in X++ the base shows the field's default lookup.
        /// </summary>
        public virtual void lookup() { }

        /// <summary>What the web client does when the user opens the lookup: the rows it lists, a value per lookup field.</summary>
        public string[][] openLookup()
        {
            lookupRows = new List<Common>();
            lookup();
            return lookupRows.Select(r => lookupFields.Select(f => CastHelper.ObjectToString(r.Field(f))).ToArray()).ToArray();
        }

        /// <summary>Choosing a row types its return field into the control.</summary>
        public string selectLookupRow(int _row)
        {
            return text(CastHelper.ObjectToString(lookupRows[_row].Field(lookupReturnField)));
        }

        internal void showLookup(List<Common> _rows, List<int> _fields, int _returnField)
        {
            lookupRows = _rows;
            lookupFields = _fields;
            lookupReturnField = _returnField;
        }
    }

    /// <summary>A control whose page is an HTML template and resource bundle in the web client.</summary>
    public class FormTemplateContainerControl : FormControl
    {
        internal string templateId = "";
        internal string resourceBundleName = "";

        protected void @new(FormBuildContainerControl _build, FormRun _formRun)
        {
            attach(_formRun, _build);
        }

        public void setTemplateId(string _templateId)
        {
            templateId = _templateId;
        }

        public void setResourceBundleName(string _resourceBundleName)
        {
            resourceBundleName = _resourceBundleName;
        }

        public FormProperty addProperty(string _name, Types _type)
        {
            return new FormProperty(_type);
        }
    }
}
