/*
 * Opens the product part form from a caller record and checks the key JSON and the GetImage answer
 * of its add-in control. Each test clears the store and saves one setup, for EcoResProduct,
 * through the setup form with width 400 and height 300.
 */
using System.Text.Json;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;
using PartForm = Dynamics.AX.Application.Forms.PF_RenraroAddInControlPart;

namespace Tests
{
    public class PartTests
    {
        /// <summary>
        /// OpenPart hands this Args to the part, and MoveTo changes its record and re-runs the
        /// part's query. The tests therefore expect the part to read the caller from this same
        /// object.
        /// </summary>
        private readonly Args partArgs = new Args();
        private readonly int productTable = PredefinedFunctions.Tablename2id("EcoResProduct");

        public PartTests()
        {
            XppStore.Clear();
            Host.AddSetup(Host.OpenSetupForm(), "EcoResProduct", "DisplayProductNumber", "https://images.example.com/", "400", "300");
        }

        private static T Insert<T>(string _number) where T : EcoResProduct, new()
        {
            T product = new T();
            product.DisplayProductNumber = _number;
            product.Insert();
            return product;
        }

        private PartForm OpenPart(Common _caller)
        {
            partArgs.record(_caller);
            PartForm part = new PartForm(partArgs);
            part.init();
            part.run();
            return part;
        }

        private void MoveTo(PartForm _part, Common _caller)
        {
            partArgs.record(_caller);
            _part.EcoResProduct_ds.executeQuery();
        }

        [Fact]
        public void Key_follows_the_caller_record()
        {
            EcoResProduct first = Insert<EcoResProduct>("P-100");
            EcoResProduct second = Insert<EcoResProduct>("A&B 200");

            PartForm part = OpenPart(first);
            Assert.Equal("{\"RecordValue\":\"P-100\",\"TableId\":" + productTable + "}", part.PF_RenraroAddInControl.Key(null));

            MoveTo(part, second);
            Assert.Equal("{\"RecordValue\":\"A&B 200\",\"TableId\":" + productTable + "}", part.PF_RenraroAddInControl.Key(null));
        }

        [Fact]
        public void GetImage_answers_the_pane_address_and_size()
        {
            PartForm part = OpenPart(Insert<EcoResProduct>("A&B 200"));

            using JsonDocument answer = JsonDocument.Parse(part.PF_RenraroAddInControl.GetImage(part.PF_RenraroAddInControl.Key(null)));

            // The typed FromFeature "products/" already ends in a slash, and another slash is
            // added before KeyFeature, hence the double slash; & becomes %26 and the space becomes
            // +.
            Assert.Equal("https://images.example.com/products//pictures/A%26B+200", answer.RootElement.GetProperty("URL").GetString());
            Assert.Equal(400, answer.RootElement.GetProperty("CustomWidth").GetInt32());
            Assert.Equal(300, answer.RootElement.GetProperty("CustomHeight").GetInt32());
        }

        [Fact]
        public void A_caller_table_without_a_setup_leaves_the_key()
        {
            PartForm part = OpenPart(Insert<EcoResProduct>("P-100"));
            string key = part.PF_RenraroAddInControl.Key(null);

            // EcoResProductMaster derives from EcoResProduct, as Insert's constraint requires, yet
            // it finds no setup. Setups are therefore matched on the caller's own table, and the
            // earlier key stays.
            MoveTo(part, Insert<EcoResProductMaster>("M-1"));

            Assert.Equal(key, part.PF_RenraroAddInControl.Key(null));
        }
    }
}
