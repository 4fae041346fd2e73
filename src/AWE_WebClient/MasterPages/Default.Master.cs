using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Site.MasterPages
{
    /// <summary>
    /// Provides an implementation of a Web Standard Compliant ASP.NET Default Theme.
    /// </summary>
    public partial class Default : System.Web.UI.MasterPage
    {
        #region Page_Events
        /// <summary>
        /// Handles the <see cref="Control.Init" /> event for a master page load operation.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// An <see cref="EventArgs"/> that contains the event data.
        /// </param>
        protected void Page_Init(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
