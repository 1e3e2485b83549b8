// The start: plays the X++ host, which can't be had here. It opens the forms, types into their controls,
// picks from the lookup, moves the part to a caller record and calls the control's command, as the host
// would, and prints what comes back.
using System;
using System.Collections.Generic;
using System.Linq;
using Dynamics.AX.Application;
using ConfigForm = Dynamics.AX.Application.Forms.PF_RenraroAddInControlConfig;
using PartForm = Dynamics.AX.Application.Forms.PF_RenraroAddInControlPart;

public static class Program
{
    public static int Main(string[] args)
    {
        // Eight arguments is the minimum: table, field, five setup values and at least one product
        // number, because products[0] is read below.
        if (args.Length < 8)
        {
            Console.Error.WriteLine("usage: <table> <field> <base url> <from feature> <key feature> <width> <height> <product number>...");
            return 2;
        }

        ConfigForm config = new ConfigForm();
        config.init();
        config.run();
        ((FormDataSource)config.dataSource("PF_RenraroAddInControlConfig")).create();
        control(config, "tableName").text(args[0]);

        FormStringControl fieldName = (FormStringControl)control(config, "fieldName");
        // Runs the control's lookup and returns one row per listed record, with one string per
        // lookup field.
        string[][] rows = fieldName.openLookup();
        Console.WriteLine("Lookup of " + args[0] + ": " + rows.Length + " row(s)");
        foreach (string[] row in rows)
            Console.WriteLine("  " + string.Join(" | ", row));
        // Compares the wanted field name with the first column only. The index is -1 when no row
        // holds it, and then no row is selected.
        int picked = Array.FindIndex(rows, r => r[0] == args[1]);
        if (picked < 0)
            Console.WriteLine(args[1] + " is not in the lookup: the setup keeps no field.");
        else
            fieldName.selectLookupRow(picked);

        // These five controls take args[2] to args[6] in this order, so for example args[5] goes
        // to PaneWidth.
        string[] typed = { "BaseUrl", "FromFeature", "KeyFeature", "PaneWidth", "CustomHeight" };
        for (int i = 0; i < typed.Length; i++)
            control(config, typed[i]).text(args[2 + i]);
        ((FormDataSource)config.dataSource("PF_RenraroAddInControlConfig")).write();
        Console.WriteLine("Setup saved: table '" + control(config, "tableName").text() + "', field '" + fieldName.text() + "'");

        List<EcoResProduct> products = new List<EcoResProduct>();
        // Each argument from index 7 onward becomes one stored product, kept in argument order.
        foreach (string number in args.Skip(7))
        {
            EcoResProduct product = new EcoResProduct();
            product.DisplayProductNumber = number;
            product.Insert();
            products.Add(product);
        }

        Args partArgs = new Args();
        // The first product is set as the caller record before the form opens, so init and run
        // start on it.
        partArgs.record(products[0]);
        PartForm part = new PartForm(partArgs);
        part.init();
        part.run();
        for (int i = 0; i < products.Count; i++)
        {
            // Each later product replaces the caller record, and the product data source is
            // queried again, as when the caller moves to another record.
            if (i > 0)
            {
                partArgs.record(products[i]);
                part.EcoResProduct_ds.executeQuery();
            }
            // The key computed for the current product is the one then passed to GetImage.
            string key = part.PF_RenraroAddInControl.Key(null);
            Console.WriteLine(products[i].DisplayProductNumber + ":");
            Console.WriteLine("  Key      " + key);
            Console.WriteLine("  GetImage " + part.PF_RenraroAddInControl.GetImage(key));
        }
        return 0;
    }

    /// <summary>
    /// controlId returns 0 for an unknown name and control(0) returns null, so a misspelt name
    /// fails at the call that follows.
    /// </summary>
    private static FormControl control(FormRun _form, string _name)
    {
        return _form.control(_form.controlId(_name));
    }
}
