/*
 * Drives ChangeDBValueRuntime the way the runner does, with a hand-built table and page, and
 * checks what its steps write and what its Bing controls find.
 */
namespace TestProject194.Tests
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Xml.Linq;

    using ArtOfTest.WebAii.Core;
    using Xunit;

    public class ChangeDBValueRuntimeTests
    {
        [Fact]
        public void EachIterationWritesTheListValueOfItsRowAndAFourthRowIsOutOfRange()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Company");
            foreach (string company in new[] { "A", "B", "C", "D" })
            {
                table.Rows.Add(company);
            }

            ChangeDBValueRuntime test = new ChangeDBValueRuntime();
            test.ExecutionContext.DataSource = table;
            // Only indexes 0 to 2 run, so row D is left untouched while the others become value1,
            // value2 and value3.
            for (int i = 0; i < 3; i++)
            {
                test.Data.IterationIndex = i;
                test.ChangeDBValueRuntime_CodedStep();
                test.ChangeDBValueRuntime_CodedStep1();
            }

            Assert.Equal(new[] { "value1", "value2", "value3", "D" }, table.Rows.Cast<DataRow>().Select(row => (string)row["Company"]));
            test.Data.IterationIndex = 3;
            test.ChangeDBValueRuntime_CodedStep();
            // Index 3 gets through the first step, but the second throws because its values cover
            // only indexes 0 to 2.
            Assert.Throws<ArgumentOutOfRangeException>(() => test.ChangeDBValueRuntime_CodedStep1());
        }

        [Fact]
        public void BingFindsItsControlsInWhicheverBrowserIsActive()
        {
            Manager manager = new Manager();
            // BingDiv has to pass over the span and the Other div to reach the second div, and
            // SbFormQText has to skip the input with id q.
            manager.ActiveBrowser = new Browser(XDocument.Parse(
                "<html><body><span>Bing</span><div>Other</div><div>Bing</div><input id='q'/><form><input id='sb_form_q'/></form></body></html>"));
            Pages pages = new ChangeDBValueRuntime().Pages;
            Pages.BingPage bing = pages.Bing;

            Assert.Equal("<div>Bing</div>", bing.BingDiv.BaseElement.ToString());
            Assert.Equal("<input id=\"sb_form_q\" />", bing.SbFormQText.BaseElement.ToString());
            // Each control wraps the same node that a direct find with the page's own expression
            // returns, the first match in document order.
            Assert.Same(bing.BingDiv.BaseElement, manager.ActiveBrowser.Find.ByExpression(bing.Expressions.BingDiv));
            Assert.Same(bing.SbFormQText.BaseElement, manager.ActiveBrowser.Find.ByExpression(bing.Expressions.SbFormQText));

            // The same Pages object now finds nothing, so controls are looked up in the current
            // browser on each access.
            manager.ActiveBrowser = new Browser(XDocument.Parse("<html><body><div>Other</div></body></html>"));
            Assert.Null(pages.Bing.BingDiv);
            Assert.Null(pages.Bing.SbFormQText);
        }
    }
}
