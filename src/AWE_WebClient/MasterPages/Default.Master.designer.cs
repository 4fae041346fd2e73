namespace Site.MasterPages {
    
    
    public partial class Default {
        
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        
        protected global::System.Web.UI.WebControls.ContentPlaceHolder Breadcrumbs;
        
        protected global::System.Web.UI.WebControls.ContentPlaceHolder Content;
        
        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentBottom;
        
        protected global::System.Web.UI.WebControls.ContentPlaceHolder Sidebar;
        
        protected global::System.Web.UI.WebControls.ContentPlaceHolder SidebarBottom;
    }
}
