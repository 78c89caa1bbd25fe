/*
 * Points the register link at Register.aspx and carries this request's ReturnUrl query value
 * along, URL-encoded.
 */
using System;
using System.Web.UI;

namespace Hippo.jQuery.Test.Account {
    public partial class Login : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            RegisterHyperLink.NavigateUrl = "Register.aspx?ReturnUrl=" + System.Web.HttpUtility.UrlEncode(Request.QueryString["ReturnUrl"]);       
        }
    }
}
