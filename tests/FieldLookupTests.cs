/*
 * Checks the setup form's field lookup: the name typed into tableName decides which rows fieldName
 * offers, and a picked row fills fieldName and, after the data source writes, the setup's
 * ReferenceFieldId.
 */
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;
using ConfigForm = Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig;

namespace Tests
{
    public class FieldLookupTests
    {
        public FieldLookupTests()
        {
            XppStore.Clear();
        }

        private static string[][] LookupOn(ConfigForm _form, string _table)
        {
            Host.Control(_form, "tableName").text(_table);
            return Host.OpenFieldLookup(_form);
        }

        [Fact]
        public void Lists_the_tables_fields_and_the_pick_keys_the_setup()
        {
            ConfigForm form = Host.OpenSetupForm();
            Host.SetupDataSource(form).create();
            // With no table typed yet, the lookup has nothing to list.
            Assert.Empty(Host.OpenFieldLookup(form));

            string[][] rows = LookupOn(form, "EcoResProduct");
            // Each row carries the field name in both of its columns.
            Assert.Equal(new[] { new[] { "DisplayProductNumber", "DisplayProductNumber" }, new[] { "SearchName", "SearchName" } }, rows);

            FormStringControl fieldName = (FormStringControl)Host.Control(form, "fieldName");
            fieldName.selectLookupRow(0);
            Assert.Equal("DisplayProductNumber", fieldName.text());
            Host.SetupDataSource(form).write();
            int productTable = PredefinedFunctions.Tablename2id("EcoResProduct");
            Assert.Equal(PredefinedFunctions.Fieldname2id(productTable, "DisplayProductNumber"), PF_RenraroAddInControlConfig.find(productTable).ReferenceFieldId);
        }

        [Fact]
        public void Lists_base_table_fields_and_no_system_fields()
        {
            ConfigForm form = Host.OpenSetupForm();
            Host.SetupDataSource(form).create();

            string[][] rows = LookupOn(form, "EcoResDistinctProductVariant");

            // The variant lists the two fields the test takes from its base tables, but not RecId
            // and RecVersion, which the stub's dictionary puts first in every table.
            Assert.Equal(new[] { "DisplayProductNumber", "SearchName" }, System.Array.ConvertAll(rows, r => r[0]));
        }

        [Fact]
        public void Lists_a_table_again_after_another_was_listed()
        {
            ConfigForm form = Host.OpenSetupForm();
            Host.SetupDataSource(form).create();

            string[][] first = LookupOn(form, "EcoResProduct");
            string[][] other = LookupOn(form, "PF_RenraroAddInControlConfig");
            string[][] again = LookupOn(form, "EcoResProduct");

            // Seven rows, as many as the setup fields these tests set or read. The last assert
            // shows that the EcoResProduct rows are built afresh, not left over from the other
            // table.
            Assert.Equal(7, other.Length);
            Assert.Equal(first, again);
        }
    }
}
