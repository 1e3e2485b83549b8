/*
 * Saves setups through the setup form and reads them back, both with find by table id and through
 * a reopened form. The store is cleared before each test.
 */
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;
using ConfigForm = Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig;

namespace Tests
{
    public class SetupFormTests
    {
        public SetupFormTests()
        {
            XppStore.Clear();
        }

        [Fact]
        public void Saves_a_setup_per_table_that_find_returns()
        {
            ConfigForm form = Host.OpenSetupForm();
            Host.AddSetup(form, "EcoResProduct", null, "https://images.example.com/", "400", "300");
            Host.AddSetup(form, "EcoResDistinctProduct", null, "https://other.example.com/", "500", "300");

            PF_RenraroAddInControlConfig product = PF_RenraroAddInControlConfig.find(PredefinedFunctions.Tablename2id("EcoResProduct"));
            Assert.Equal("https://images.example.com/", product.BaseUrl);
            Assert.Equal("products/", product.FromFeature);
            Assert.Equal("pictures", product.KeyFeature);
            Assert.Equal(400, product.PaneWidth);
            Assert.Equal(300, product.CustomHeight);
            // tableName(false, "") on the record gives back the name of the stored table id.
            Assert.Equal("EcoResProduct", product.tableName(false, ""));
            PF_RenraroAddInControlConfig distinct = PF_RenraroAddInControlConfig.find(PredefinedFunctions.Tablename2id("EcoResDistinctProduct"));
            Assert.Equal("https://other.example.com/", distinct.BaseUrl);
            Assert.Equal(500, distinct.PaneWidth);
            // The form stays on the setup added last, while a newly opened form shows the
            // EcoResProduct setup saved first, with the stored width 400 back as text.
            Assert.Equal("EcoResDistinctProduct", Host.Control(form, "tableName").text());

            ConfigForm reopened = Host.OpenSetupForm();
            Assert.Equal("EcoResProduct", Host.Control(reopened, "tableName").text());
            Assert.Equal("400", Host.Control(reopened, "PaneWidth").text());
        }

        [Fact]
        public void A_name_that_names_no_table_keeps_no_table()
        {
            ConfigForm form = Host.OpenSetupForm();
            Host.AddSetup(form, "NoSuchTable", null, "https://images.example.com/", "400", "300");

            // NoSuchTable resolves to table id 0, so the record keeps no table and the tableName
            // control shows an empty string rather than the typed name.
            Assert.Equal(0, ((PF_RenraroAddInControlConfig)Host.SetupDataSource(form).cursor()).ReferenceTableId);
            Assert.Equal("", Host.Control(form, "tableName").text());
        }
    }
}
