/*
 * Provides page objects for a Bing search page that tests use to find elements in the active
 * browser. Pages hands out a BingPage tied to the Find of whichever browser is active, and
 * BingPage exposes controls located by find-expression clauses. ExpressionDefinitions repeats
 * those clauses as reusable HtmlFindExpression objects.
 */
namespace TestProject194
{
    using System;
    
    using System.Windows.Forms;
    using System.Xml.Serialization;

    using ArtOfTest.Common;
    using ArtOfTest.WebAii;
    using ArtOfTest.WebAii.Core;
    using ArtOfTest.WebAii.Data;
	using ArtOfTest.WebAii.Win;
    using ArtOfTest.WebAii.Silverlight;
    using ArtOfTest.WebAii.Silverlight.UI;
    using ArtOfTest.WebAii.Design;
    using ArtOfTest.WebAii.Design.Execution;
    using ArtOfTest.WebAii.Controls;
    using ArtOfTest.WebAii.Controls.HtmlControls;
    using ArtOfTest.WebAii.TestTemplates;
    
    public class Pages
    {
        private Manager _manager;

        #region Constructor

        public Pages(Manager manager)
        {
            _manager = manager;
        }

        #endregion

        #region Pages Property

        public BingPage Bing
        {
            // A new BingPage is built on every read, bound to the Find of the browser active at
            // that moment, so switching browsers between reads changes which browser is searched.
            get { return new BingPage("https://www.bing.com/", _manager.ActiveBrowser.Find); }
        }

        #endregion

        #region Pages Class

        public class BingPage : HtmlPage
        {
            // Constructor
            public BingPage(String url, ArtOfTest.WebAii.Core.Find find) : base(url, find)
            {
            }

            #region ExpressionDefinitions Property

            public ExpressionDefinitions Expressions
            {
                get { return new ExpressionDefinitions(); }
            }

            #endregion

            #region HTML Controls

            public HtmlDiv BingDiv
            {
                // The lookup runs through the base page's Get each time the property is read,
                // combining a text-content clause with a tag-name clause.
                get { return Get<HtmlDiv>("TextContent=Bing", "tagname=div"); }
            }

            public HtmlInputText SbFormQText
            {
                get { return Get<HtmlInputText>("id=sb_form_q", "tagname=input"); }
            }

            #endregion
            
            public class ExpressionDefinitions
            {
                /// <summary>
                /// These clauses match the BingDiv and SbFormQText properties, so keep both copies
                /// in step when a locator changes.
                /// </summary>
                public HtmlFindExpression BingDiv = new HtmlFindExpression("TextContent=Bing","tagname=div");
                public HtmlFindExpression SbFormQText = new HtmlFindExpression("id=sb_form_q","tagname=input");
            }
        }
        #endregion
    }
}
