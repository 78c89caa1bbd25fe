/*
 * Code-behind for a page whose Page_Load is empty, adding no server-side behaviour.
 */
using System;
using System.Web.UI;


namespace Hippo.jQuery.Test.Account {
    public partial class ChangePasswordSuccess : Page {
        protected void Page_Load(object sender, EventArgs e) {
        }
    }
}
