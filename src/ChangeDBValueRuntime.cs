/*
 * Runs as a data-driven test whose coded steps replace a column value in the current data row with
 * an entry from a list built at runtime. The first step must run before the second, or datalist is
 * null. Each iteration uses its index to pick both the row and the list entry.
 */
namespace TestProject194
{
    using System.Collections.Generic;
    using System.Data;

    using ArtOfTest.Common;
    using ArtOfTest.WebAii;
    using ArtOfTest.WebAii.Core;
    using ArtOfTest.WebAii.Data;
    using ArtOfTest.WebAii.Silverlight;
    using ArtOfTest.WebAii.Design;
    using ArtOfTest.WebAii.Design.Execution;
    using ArtOfTest.WebAii.Controls;
    using ArtOfTest.WebAii.Controls.HtmlControls;
    using ArtOfTest.WebAii.TestTemplates;
    using ArtOfTest.WebAii.Win.Controls;

    /// <summary>
    /// Summary description for ChangeDBValueRuntime
    /// </summary>
    public class ChangeDBValueRuntime : BaseWebAiiTest
    {
        private Pages _pages;
        /// <summary>
        /// Created on first read from Manager.Current and reused on later reads.
        /// </summary>
        public Pages Pages
        {
            get
            {
                if (_pages == null)
                {
                    _pages = new Pages(Manager.Current);
                }

                return _pages;
            }
        }

        #region Tabled Variables
        /// <summary>
        /// Static, so the list is shared across instances and iterations of this test.
        /// </summary>
        public static List<string> datalist;
        #endregion
                
        [CodedStep(@"get data values")]
        public void ChangeDBValueRuntime_CodedStep()
        {
            datalist = new List<string> { "value1", "value2", "value3" };

        }

        [CodedStep(@"Change DB value runtime")]
        public void ChangeDBValueRuntime_CodedStep1()
        {
            DataRow dr = ExecutionContext.DataSource.Rows[Data.IterationIndex];
            // For example, iteration 0 sets Company to "value1" and iteration 2 sets it to
            // "value3". An iteration index of 3 or more is past the three entries and throws
            // ArgumentOutOfRangeException.
            dr["Company"] = datalist[Data.IterationIndex];
        }
    }
}
