// Stands in for the AjaxControlToolkit, which NuGet does not serve: only the controls and members
// that the site's designer files and markup use. Their browser side is in Toolkit.js.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Script.Serialization;
using System.Web.UI;

namespace AjaxControlToolkit
{
    /// <summary>A ScriptManager under the toolkit's name: page methods and the PageMethods proxy come from it.</summary>
    public class ToolkitScriptManager : ScriptManager
    {
    }

    /// <summary>Renders no markup; starts its behaviour in the browser for the control named by TargetControlID.</summary>
    public abstract class ExtenderControlBase : Control
    {
        private static string script;

        public string TargetControlID { get; set; }

        /// <summary>The options handed to the client behaviour.</summary>
        protected abstract Dictionary<string, object> Options { get; }

        /// <summary>The client id of a server control beside this one, or the id itself for a plain element of the page.</summary>
        protected string ResolveClientID(string id)
        {
            if (String.IsNullOrEmpty(id))
            {
                return null;
            }
            Control control = NamingContainer.FindControl(id);
            return control != null ? control.ClientID : id;
        }

        /// <summary>
        /// Registers its scripts through Page.ClientScript, so it needs no ScriptManager on the
        /// page. The toolkit's real extenders build on ExtenderControl, which throws when the page
        /// has none.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (script == null)
            {
                using (StreamReader reader = new StreamReader(typeof(ExtenderControlBase).Assembly.GetManifestResourceStream("AjaxControlToolkit.Toolkit.js")))
                {
                    script = reader.ReadToEnd();
                }
            }
            Page.ClientScript.RegisterClientScriptBlock(typeof(ExtenderControlBase), "Toolkit", script, true);
            string call = "AjaxControlToolkit." + GetType().Name + "(" + new JavaScriptSerializer().Serialize(Options) + ");";
            Page.ClientScript.RegisterStartupScript(GetType(), ClientID, call, true);
        }
    }

    /// <summary>Shows PopupControlID over the page when TargetControlID is clicked or the server calls Show().</summary>
    public class ModalPopupExtender : ExtenderControlBase
    {
        private bool shown;

        public string PopupControlID { get; set; }

        public string CancelControlID { get; set; }

        public string OkControlID { get; set; }

        public void Show()
        {
            shown = true;
        }

        protected override Dictionary<string, object> Options
        {
            get
            {
                return new Dictionary<string, object> {
                    { "target", ResolveClientID(TargetControlID) }, { "popup", ResolveClientID(PopupControlID) },
                    { "cancel", ResolveClientID(CancelControlID) }, { "ok", ResolveClientID(OkControlID) }, { "show", shown } };
            }
        }
    }

    /// <summary>Shows the ErrorMessage of the validator TargetControlID beside its field while that validator fails.</summary>
    public class ValidatorCalloutExtender : ExtenderControlBase
    {
        protected override Dictionary<string, object> Options
        {
            get { return new Dictionary<string, object> { { "validator", ResolveClientID(TargetControlID) } }; }
        }
    }

    /// <summary>Lets the user drag the panel TargetControlID by its handle DragHandleID.</summary>
    public class DragPanelExtender : ExtenderControlBase
    {
        public string DragHandleID { get; set; }

        protected override Dictionary<string, object> Options
        {
            get { return new Dictionary<string, object> { { "panel", ResolveClientID(TargetControlID) }, { "handle", ResolveClientID(DragHandleID) } }; }
        }
    }
}
