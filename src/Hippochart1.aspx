<%@ Page Language="C#" Inherits="Hippo.jQuery.Test.Hippochart1" %>
<!DOCTYPE html>
<html>
<head>
    <script src="node_modules/jquery/dist/jquery.min.js"></script>
    <script>
        function draw(method, args) {
            $.ajax({
                type: "POST", url: "Hippochart1.aspx/" + method, data: JSON.stringify(args), contentType: "application/json",
                success: function (r) {
                    var points = JSON.parse(r.d);
                    var chart = $("#chart").empty().append($("<img>").attr("src", points[0].imgpath));
                    $.each(points, function (i, p) {
                        $("<span>").text(p.label).css({ position: "absolute", left: p.X, top: p.Y }).appendTo(chart);
                    });
                }
            });
        }
        $(function () {
            draw("drawchart", {});
            $("#zoom").click(function () {
                draw("drawchartByZomm", { start: $("#start").val(), end: $("#end").val() });
            });
        });
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <input id="start" /> <input id="end" /> <input type="button" id="zoom" value="Zoom" />
        <div id="chart" style="position: relative"></div>
    </form>
</body>
</html>
