/*
 * Wraps a WebAii Manager supplied by the caller and keeps it in a private field for the class's
 * own use; the class defines no other state or behavior.
 */
namespace TestProject194
{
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

    public class Applications
    {
        private Manager _manager;

        #region Constructor

        /// <summary>
        /// The manager is stored as given, and a null argument is not checked here.
        /// </summary>
        public Applications(Manager manager)
        {
            _manager = manager;
        }

        #endregion

    }
}
