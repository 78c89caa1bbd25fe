/*
 * Code-behind for a page with an empty Page_Load, so it adds no server-side behaviour of its own.
 */
using System;
using System.Web.UI;
using Hippo.WebForm4;
using System.Web.Script.Serialization;
using System.Web.UI.WebControls;

namespace Hippo.jQuery.Test
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }


    }
}
