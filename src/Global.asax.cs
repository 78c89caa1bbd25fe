/*
 * Application class whose start, end, error, session start and session end handlers are all empty,
 * so it adds no behaviour to the app.
 */
using System;


namespace Hippo.jQuery.Test {
    public class Global : System.Web.HttpApplication {
        void Application_Start(object sender, EventArgs e) {
        }

        void Application_End(object sender, EventArgs e) {
        }

        void Application_Error(object sender, EventArgs e) {
        }

        void Session_Start(object sender, EventArgs e) {
        }

        void Session_End(object sender, EventArgs e) {
        }
    }
}
