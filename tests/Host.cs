// Opens the forms and types into their controls as the X++ host does; the store starts empty for each test.
using System;
using Dynamics.AX.Application;
using Xunit;
using ConfigForm = Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    internal static class Host
    {
        internal static ConfigForm OpenSetupForm()
        {
            ConfigForm form = new ConfigForm();
            form.init();
            form.run();
            return form;
        }

        internal static FormDataSource SetupDataSource(ConfigForm _form)
        {
            return (FormDataSource)_form.dataSource("PF_RenraroAddInControlConfig");
        }

        internal static FormControl Control(FormRun _form, string _name)
        {
            return _form.control(_form.controlId(_name));
        }

        internal static string[][] OpenFieldLookup(ConfigForm _form)
        {
            return ((FormStringControl)Control(_form, "fieldName")).openLookup();
        }

        /// <summary>Adds a setup on the setup form: table name, the field (if any) picked from the lookup, the rest typed.</summary>
        internal static void AddSetup(ConfigForm _form, string _table, string _field, string _baseUrl, string _width, string _height)
        {
            SetupDataSource(_form).create();
            Control(_form, "tableName").text(_table);
            if (_field != null)
            {
                string[][] rows = OpenFieldLookup(_form);
                ((FormStringControl)Control(_form, "fieldName")).selectLookupRow(Array.FindIndex(rows, r => r[0] == _field));
            }
            Control(_form, "BaseUrl").text(_baseUrl);
            Control(_form, "FromFeature").text("products/");
            Control(_form, "KeyFeature").text("pictures");
            Control(_form, "PaneWidth").text(_width);
            Control(_form, "CustomHeight").text(_height);
            SetupDataSource(_form).write();
        }
    }
}
