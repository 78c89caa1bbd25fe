/*
 * Master page code-behind whose Page_Load is empty, so it adds no behaviour.
 */
using System;
using System.Web.UI;


namespace Hippo.jQuery.Test {
    public partial class SiteMaster : MasterPage {
        protected void Page_Load(object sender, EventArgs e) {
        }
    }
}
