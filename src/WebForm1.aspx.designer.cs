namespace Hippo.jQuery.Test {
    public partial class WebForm1 {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.HiddenField hidAllItems;
    }
}
