/*
 * Loads the XHTML page named by the first argument into a new Manager's active browser and builds
 * a one-column Company table from the remaining arguments. It then runs ChangeDBValueRuntime's two
 * coded steps once per row, printing each row's value before and after. Finally it prints the
 * markup of the Bing page's search box and div, or "not found" where the page lacks them.
 */
namespace TestProject194.Example
{
    using System;
    using System.Data;
    using System.Xml.Linq;

    using ArtOfTest.WebAii.Core;
    using ArtOfTest.WebAii.Controls.HtmlControls;

    /// <summary>
    /// Does the runner's part: opens the page PAGE in the active browser, binds one Company row for
    /// each COMPANY and runs ChangeDBValueRuntime's coded steps once for each row.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            new Manager().ActiveBrowser = new Browser(XDocument.Load(args[0]));
            DataTable table = new DataTable();
            table.Columns.Add("Company");
            // Starts at 1 because args[0] is the page; with no further arguments the table is
            // empty and no step runs.
            for (int i = 1; i < args.Length; i++)
            {
                table.Rows.Add(args[i]);
            }

            ChangeDBValueRuntime test = new ChangeDBValueRuntime();
            test.ExecutionContext.DataSource = table;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];
                // Read before the steps run, so each printed line shows the old value against the
                // new one.
                object before = row["Company"];
                test.Data.IterationIndex = i;
                test.ChangeDBValueRuntime_CodedStep();
                test.ChangeDBValueRuntime_CodedStep1();
                Console.WriteLine("{0} -> {1}", before, row["Company"]);
            }

            Pages.BingPage bing = test.Pages.Bing;
            Console.WriteLine("SbFormQText: " + Markup(bing.SbFormQText));
            Console.WriteLine("BingDiv: " + Markup(bing.BingDiv));
        }

        private static string Markup(HtmlControl control)
        {
            // A null control means the find matched nothing on the page.
            return control == null ? "not found" : control.BaseElement.ToString();
        }
    }
}
