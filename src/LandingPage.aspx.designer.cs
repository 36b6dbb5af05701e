namespace TreeView_DocView
{
    public partial class LandingPage
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager DocTreeViewScriptMngr;

        protected global::System.Web.UI.UpdatePanel TreeViewUpdatePanel;

        protected global::System.Web.UI.WebControls.TreeView DocViewTreeView;

        protected global::System.Web.UI.UpdatePanel DocumentViewUpdatePanel;

        protected global::System.Web.UI.WebControls.Label lblText;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl docPreview;
    }
}
