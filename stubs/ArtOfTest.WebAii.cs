// Stand-in for the ArtOfTest.WebAii testing framework and a browser, written from this project's
// callers: a page is an XHTML document, and a find walks it in document order.
namespace ArtOfTest.Common { }
namespace ArtOfTest.WebAii.Data { }
namespace ArtOfTest.WebAii.Win.Controls { }
namespace ArtOfTest.WebAii.Silverlight.UI { }
namespace ArtOfTest.WebAii.TestTemplates { }
namespace ArtOfTest.WebAii.Design.Execution { }

namespace ArtOfTest.WebAii.Core
{
    using System;
    using System.Linq;
    using System.Xml.Linq;

    using ArtOfTest.WebAii.Controls.HtmlControls;

    public class Manager
    {
        public Manager()
        {
            Current = this;
        }

        /// <summary>
        /// The manager created last.
        /// </summary>
        public static Manager Current { get; private set; }

        public Browser ActiveBrowser { get; set; }
    }

    public class Browser
    {
        public Browser(XDocument page)
        {
            Find = new Find(page);
        }

        public Find Find { get; private set; }
    }

    public class Find
    {
        private XDocument _page;

        public Find(XDocument page)
        {
            _page = page;
        }

        /// <summary>
        /// The first element in document order that meets every clause, or null.
        /// </summary>
        public XElement ByExpression(HtmlFindExpression expression)
        {
            return _page.Descendants().FirstOrDefault(expression.Matches);
        }
    }

    /// <summary>
    /// Clauses of the form name=value: tagname matches the element's name ignoring case,
    /// TextContent its whole text, any other name the attribute of that name.
    /// </summary>
    public class HtmlFindExpression
    {
        private string[] _clauses;

        public HtmlFindExpression(params string[] clauses)
        {
            _clauses = clauses;
        }

        public bool Matches(XElement element)
        {
            return _clauses.All(clause =>
            {
                string[] pair = clause.Split(new[] { '=' }, 2);
                switch (pair[0])
                {
                    case "tagname": return string.Equals(element.Name.LocalName, pair[1], StringComparison.OrdinalIgnoreCase);
                    case "TextContent": return element.Value == pair[1];
                    default: return (string)element.Attribute(pair[0]) == pair[1];
                }
            });
        }
    }

    public class HtmlPage
    {
        private Find _find;

        public HtmlPage(string url, Find find)
        {
            _find = find;
        }

        /// <summary>
        /// Finds afresh on every call; null where no element meets the clauses.
        /// </summary>
        protected T Get<T>(params string[] clauses) where T : HtmlControl, new()
        {
            XElement element = _find.ByExpression(new HtmlFindExpression(clauses));
            return element == null ? null : new T { BaseElement = element };
        }
    }
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    using System.Xml.Linq;

    public class HtmlControl
    {
        public XElement BaseElement { get; set; }
    }

    public class HtmlDiv : HtmlControl { }

    public class HtmlInputText : HtmlControl { }
}

namespace ArtOfTest.WebAii.Design
{
    using System;
    using System.Data;

    public class CodedStepAttribute : Attribute
    {
        public CodedStepAttribute(string description) { }
    }

    /// <summary>
    /// What the runner binds before each iteration: the data source and the row being run.
    /// </summary>
    public class BaseWebAiiTest
    {
        public ExecutionContext ExecutionContext { get; } = new ExecutionContext();

        public TestData Data { get; } = new TestData();
    }

    public class ExecutionContext
    {
        public DataTable DataSource { get; set; }
    }

    public class TestData
    {
        public int IterationIndex { get; set; }
    }
}
