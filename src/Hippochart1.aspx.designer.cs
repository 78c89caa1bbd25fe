namespace Hippo.jQuery.Test {
    public partial class Hippochart1 {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
