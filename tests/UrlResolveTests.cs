/*
 * Checks the address that fromKeyContractJson builds from key JSON. The setup found by the key's
 * table id gives the base URL, FromFeature and KeyFeature, joined with slashes and followed by the
 * encoded record value. Setups are inserted straight into the table, and the store is cleared
 * before each test.
 */
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    public class UrlResolveTests
    {
        private readonly int productTable = PredefinedFunctions.Tablename2id("EcoResProduct");

        public UrlResolveTests()
        {
            XppStore.Clear();
        }

        private static void InsertSetup(int _tableId, string _baseUrl)
        {
            PF_RenraroAddInControlConfig config = new PF_RenraroAddInControlConfig();
            config.ReferenceTableId = _tableId;
            config.BaseUrl = _baseUrl;
            config.FromFeature = "products";
            config.KeyFeature = "pictures";
            config.Insert();
        }

        private static string Key(int _tableId, string _recordValue)
        {
            PF_RenraroAddInControlKeyContract key = new PF_RenraroAddInControlKeyContract();
            key.TableId(_tableId, false);
            key.RecordValue(_recordValue, false);
            return FormJsonSerializer.serializeClass(key);
        }

        [Fact]
        public void Resolves_the_setup_address_for_the_key()
        {
            InsertSetup(productTable, "https://images.example.com/");

            Assert.Equal("https://images.example.com/products/pictures/P-100", PF_RenraroAddInControlUrlResolve.fromKeyContractJson(Key(productTable, "P-100")));
        }

        [Fact]
        public void Encodes_the_record_value_only()
        {
            InsertSetup(productTable, "https://images.example.com/a b/");

            // Only the record value is encoded: & becomes %26, the space becomes +, and the slash
            // becomes a lowercase %2f, while the space in the base URL stays as it is.
            Assert.Equal("https://images.example.com/a b/products/pictures/A%26B+200%2fx", PF_RenraroAddInControlUrlResolve.fromKeyContractJson(Key(productTable, "A&B 200/x")));
        }

        [Fact]
        public void Cuts_the_address_to_the_url_length()
        {
            string baseUrl = "https://images.example.com/" + new string('a', 300);
            InsertSetup(productTable, baseUrl);

            // The base URL alone is 27 + 300 = 327 characters, so the 255-character cut ends
            // inside it and the features and record value fall away.
            Assert.Equal(baseUrl.Substring(0, 255), PF_RenraroAddInControlUrlResolve.fromKeyContractJson(Key(productTable, "P-100")));
        }

        [Fact]
        public void Gives_no_address_without_a_key_a_base_url_or_a_setup()
        {
            InsertSetup(productTable, "");
            InsertSetup(PredefinedFunctions.Tablename2id("EcoResProductMaster"), "https://images.example.com/");

            // Empty and null JSON give no address. So does a setup with an empty base URL, and so
            // does a key whose table has no setup even though setups for other tables exist.
            Assert.Equal("", PF_RenraroAddInControlUrlResolve.fromKeyContractJson(""));
            Assert.Equal("", PF_RenraroAddInControlUrlResolve.fromKeyContractJson(null));
            Assert.Equal("", PF_RenraroAddInControlUrlResolve.fromKeyContractJson(Key(productTable, "P-100")));
            Assert.Equal("", PF_RenraroAddInControlUrlResolve.fromKeyContractJson(Key(PredefinedFunctions.Tablename2id("EcoResDistinctProduct"), "P-100")));
        }
    }
}
