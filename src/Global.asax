<%@ Application Inherits="Hippo.jQuery.Test.Global" %>
