using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Text.RegularExpressions;
using Xunit;

namespace Hippo.jQuery.Test.Tests
{
    public class SiteTests
    {
        HttpClient client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080/") };
        string html;
        Uri url;

        string Send(HttpResponseMessage response)
        {
            // HttpClient follows redirects, so this is the URL of the page finally reached, which
            // the tests assert on.
            url = response.RequestMessage.RequestUri;
            return html = response.Content.ReadAsStringAsync().Result;
        }

        string Get(string path)
        {
            return Send(client.GetAsync(path).Result);
        }

        // Posts the form with its hidden fields and the fields named by their ends.
        string Post(params string[] fields)
        {
            // Copies every hidden field such as __VIEWSTATE whose markup has name, id and value in
            // that order; without these the page rejects the postback.
            var form = Regex.Matches(html, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"").ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
            // Arguments alternate between a name suffix and a value, so "UserName", "x" fills the
            // one control whose full name ends in "$UserName".
            for (int i = 0; i < fields.Length; i += 2)
            {
                // A button goes in with an empty value so that its name shows which button was
                // pressed.
                form[Regex.Match(html, "name=\"([^\"]*\\$" + fields[i] + ")\"").Groups[1].Value] = fields[i + 1];
            }
            // The action is HTML-encoded in the markup, and it is resolved against the current
            // page's URL.
            string action = WebUtility.HtmlDecode(Regex.Match(html, "action=\"([^\"]*)\"").Groups[1].Value);
            return Send(client.PostAsync(new Uri(url, action), new FormUrlEncodedContent(form)).Result);
        }

        string Register(string name)
        {
            // A fresh e-mail on each call keeps repeated registrations from colliding on e-mail.
            return Post("UserName", name, "Password", "secret1!", "ConfirmPassword", "secret1!", "Email", Guid.NewGuid() + "@example.org", "StepNextButtonButton", "");
        }

        string LogIn(string name, string password)
        {
            // A new client starts without the old cookies, so any earlier sign-in is dropped.
            client = new HttpClient { BaseAddress = client.BaseAddress };
            Get("Account/Login.aspx");
            return Post("UserName", name, "Password", password, "LoginButton", "");
        }

        JsonElement[] Chart(string method, string args)
        {
            Send(client.PostAsync("Hippochart1.aspx/" + method, new StringContent(args, null, "application/json")).Result);
            // The reply wraps the result as a JSON string under "d", so it is parsed twice to
            // reach the array of points.
            return JsonDocument.Parse(JsonDocument.Parse(html).RootElement.GetProperty("d").GetString()).RootElement.EnumerateArray().ToArray();
        }

        static int[] Values(JsonElement[] points, string name)
        {
            return points.Select(p => p.GetProperty(name).GetInt32()).ToArray();
        }

        [Fact]
        public void DrawchartDrawsTheImageAndReturnsItsPoints()
        {
            JsonElement[] points = Chart("drawchart", "{}");
            // Expects 20 labels: 55, 75, … up to 19*20+55 = 435.
            Assert.Equal(Enumerable.Range(0, 20).Select(i => i * 20 + 55), Values(points, "label"));
            int[] x = Values(points, "X"), y = Values(points, "Y");
            // X grows and pixel Y shrinks from point to point, meaning each value is higher than
            // the one before.
            Assert.All(Enumerable.Range(1, 19), i => Assert.True(x[i] > x[i - 1] && y[i] < y[i - 1]));
            byte[] png = client.GetByteArrayAsync(points[0].GetProperty("imgpath").GetString()).Result;
            // Bytes 16 to 23 of a PNG hold the big-endian width and height, so this checks a 900
            // by 400 image; 900 gives 0, 0, 3, 132.
            Assert.Equal(new byte[] { 0, 0, 900 / 256, 900 % 256, 0, 0, 400 / 256, 400 % 256 }, png[16..24]);
        }

        [Fact]
        public void DrawchartByZommDrawsOnlyTheRange()
        {
            // Start 5 and end 9 include both ends: labels 5*20+55 = 155 through 235.
            Assert.Equal(new[] { 155, 175, 195, 215, 235 }, Values(Chart("drawchartByZomm", "{\"start\":5,\"end\":9}"), "label"));
        }

        [Fact]
        public void PagesOpen()
        {
            Assert.Contains("id=\"hidAllItems\"", Get("WebForm1.aspx"));
            Assert.Contains(">Log In</a>", Get(""));
            Assert.Contains(">Log In</a>", Get("About.aspx"));
        }

        [Fact]
        public void RegisterSignsInAndFollowsOnlyALocalReturnUrl()
        {
            string name = Guid.NewGuid().ToString();
            Get("Account/Register.aspx?ReturnUrl=%2fAbout.aspx");
            Assert.Contains("Welcome <span>" + name, Register(name));
            Assert.Equal("/About.aspx", url.AbsolutePath);
            // This ReturnUrl decodes to //example.org/, which points off the site.
            Get("Account/Register.aspx?ReturnUrl=%2f%2fexample.org%2f");
            Assert.Contains("Please enter a different user name.", Register(name));
            // Reuses the form returned by the refused attempt; the expected landing page is the
            // site root, not the ReturnUrl.
            Register(name + "2");
            Assert.Equal("http://127.0.0.1:8080/", url.ToString());
        }

        [Fact]
        public void LogInRefusesAWrongPassword()
        {
            string name = Guid.NewGuid().ToString();
            Get("Account/Register.aspx");
            Register(name);
            Assert.Contains("Your login attempt was not successful.", LogIn(name, "wrong1!"));
            Assert.Contains("Welcome <span>" + name, LogIn(name, "secret1!"));
        }

        [Fact]
        public void ChangePasswordIsForSignedInUsers()
        {
            string name = Guid.NewGuid().ToString();
            Get("Account/ChangePassword.aspx");
            // Signed-out users are redirected to the login page with this ReturnUrl.
            Assert.Equal("/Account/Login.aspx?ReturnUrl=%2fAccount%2fChangePassword.aspx", url.PathAndQuery);
            Get("Account/" + Regex.Match(html, "href=\"(Register.aspx[^\"]*)").Groups[1].Value);
            Register(name);
            Post("CurrentPassword", "secret1!", "NewPassword", "secret2!", "ConfirmNewPassword", "secret2!", "ChangePasswordPushButton", "");
            Post("ContinuePushButton", "");
            Assert.Equal("/Account/ChangePasswordSuccess.aspx", url.AbsolutePath);
            Assert.Contains("Welcome <span>" + name, LogIn(name, "secret2!"));
        }
    }
}
