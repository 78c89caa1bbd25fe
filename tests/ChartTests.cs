using System;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using Xunit;

namespace Hippo.jQuery.Test.Tests
{
    public class ChartTests
    {
        static readonly HttpClient Client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080/") };

        static JsonElement[] Call(string method, string args)
        {
            string json = Client.PostAsync("Hippochart1.aspx/" + method, new StringContent(args, null, "application/json")).Result.Content.ReadAsStringAsync().Result;
            return JsonDocument.Parse(JsonDocument.Parse(json).RootElement.GetProperty("d").GetString()).RootElement.EnumerateArray().ToArray();
        }

        static int[] Values(JsonElement[] points, string name)
        {
            return points.Select(p => p.GetProperty(name).GetInt32()).ToArray();
        }

        [Fact]
        public void DrawchartDrawsTheImageAndReturnsItsPoints()
        {
            JsonElement[] points = Call("drawchart", "{}");
            Assert.Equal(Enumerable.Range(0, 20).Select(i => i * 20 + 55), Values(points, "label"));
            int[] x = Values(points, "X"), y = Values(points, "Y");
            for (int i = 1; i < 20; i++)
            {
                Assert.True(x[i] > x[i - 1] && y[i] < y[i - 1]);
            }
            byte[] png = Client.GetByteArrayAsync(points[0].GetProperty("imgpath").GetString()).Result;
            Assert.Equal(new byte[] { 0, 0, 900 / 256, 900 % 256, 0, 0, 400 / 256, 400 % 256 }, png[16..24]);
        }

        [Fact]
        public void DrawchartByZommDrawsOnlyTheRange()
        {
            Assert.Equal(new[] { 155, 175, 195, 215, 235 }, Values(Call("drawchartByZomm", "{\"start\":5,\"end\":9}"), "label"));
        }

        [Fact]
        public void WebForm1OpensWithItsHiddenField()
        {
            Assert.Contains("id=\"hidAllItems\"", Client.GetStringAsync("WebForm1.aspx").Result);
        }
    }
}
