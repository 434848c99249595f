/*
 * Drives Form1 as a user would: it reaches the private controls by reflection, sets their text and
 * clicks the buttons. One test walks the tabs from notice to report to captcha. The theory points
 * the default web proxy at a one-shot local listener, so the report the form sends lands there.
 * Parallel runs are off for the whole assembly because the tests change the proxy, the current
 * directory and the registry, which the whole process shares.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using RedButton;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// A wrong name makes GetField return null and the call throw, and a wrong T makes the cast
        /// throw.
        /// </summary>
        internal static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// PerformClick fires only for a button that can be selected, so the form must be shown and
        /// the button's tab must be the one displayed.
        /// </summary>
        internal static void Click(Form1 form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        internal static string CaptchaText(Form1 form)
        {
            return Field<Captcha>(form, "captcha").getText();
        }

        // Always with an address: without one loadPageUrl shows a blocking MessageBox.
        internal static Form1 ShownForm()
        {
            Form1 form = new Form1(new[] { "http://page.example/" });
            form.Show();
            return form;
        }

        [Fact]
        public void PagesGoFromNoticeThroughReportToCaptchaWhereAWrongEntryOrRegenerateGivesANewCode()
        {
            using (Form1 form = ShownForm())
            {
                TabControl tabs = Field<TabControl>(form, "tabs");
                Assert.Equal("Report a spread of child pornography", form.Text);
                Assert.Same(Field<TabPage>(form, "tabNotifications"), tabs.SelectedTab);

                Click(form, "btnNotifOK");
                Assert.Same(Field<TabPage>(form, "tabReport"), tabs.SelectedTab);
                // The tab control holds only the current page, so each step replaces the page
                // instead of adding one.
                Assert.Equal(1, tabs.TabCount);

                Click(form, "btnReportOK");
                Assert.Same(Field<TabPage>(form, "tabCaptcha"), tabs.SelectedTab);
                Assert.Equal(1, tabs.TabCount);
                Assert.NotNull(Field<PictureBox>(form, "pictureBox1").Image);

                string code = CaptchaText(form);
                Label error = Field<Label>(form, "lblCaptchaErr");
                Assert.False(error.Visible);
                // Appending a character makes the entry wrong whatever the code is; the form must
                // then show the error, stay on the captcha, draw a new code and clear the box.
                Field<TextBox>(form, "tbCaptcha").Text = code + "x";
                Click(form, "btnCaptchaOK");
                Assert.True(error.Visible);
                Assert.Same(Field<TabPage>(form, "tabCaptcha"), tabs.SelectedTab);
                Assert.NotEqual(code, CaptchaText(form));
                Assert.Equal("", Field<TextBox>(form, "tbCaptcha").Text);

                code = CaptchaText(form);
                Click(form, "btnCaptchaGenerate");
                Assert.NotEqual(code, CaptchaText(form));
            }
        }

        [Theory]
        [InlineData("OK", "thanks_text")]
        [InlineData("ERROR", "thanks_err_text")]
        [InlineData("NEW_VERSION", "thanks_new_version")]
        [InlineData("MESSAGE:Reported before, thank you", null)]
        [InlineData(null, "thanks_err_text")]
        public void SubmitSendsTheReportAndTheThanksPageShowsTheAnswer(string answer, string expected)
        {
            // Binding to port 0 lets the system pick a free port, and stopping at once frees it
            // for the HttpListener below.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // Requests with no proxy of their own now go to that port, so the form's request,
            // though addressed to the real server, reaches the listener.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port + "/");

            Uri request = null;
            HttpListener listener = new HttpListener();
            // Serves exactly one request: it records the address asked for and answers with the
            // theory's text.
            Thread server = new Thread(() =>
            {
                HttpListenerContext context = listener.GetContext();
                request = context.Request.Url;
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            });
            // With a null answer nothing listens on the port, so the form's request fails and the
            // thanks page must show the error text.
            if (answer != null)
            {
                listener.Prefixes.Add("http://+:" + port + "/");
                listener.Start();
                server.Start();
            }
            try
            {
                using (Form1 form = ShownForm())
                {
                    Click(form, "btnNotifOK");
                    Field<RichTextBox>(form, "rtbReport").Text = "spam & more";
                    Click(form, "btnReportOK");
                    Field<TextBox>(form, "tbCaptcha").Text = CaptchaText(form);
                    Click(form, "btnCaptchaOK");

                    Assert.Same(Field<TabPage>(form, "tabThanks"), Field<TabControl>(form, "tabs").SelectedTab);
                    ResourceManager rm = new ResourceManager("RedButton.Properties.Resources", typeof(Form1).Assembly);
                    // A MESSAGE: answer shows its text after the prefix; every other case shows
                    // the named resource.
                    Assert.Equal(expected == null ? "Reported before, thank you" : rm.GetString(expected), Field<Label>(form, "lblThanks").Text);
                }
            }
            finally
            {
                listener.Close();
                // Restores the default proxy so later tests don't send through the closed port.
                WebRequest.DefaultWebProxy = null;
            }
            if (answer != null)
            {
                // The server thread sets request before it answers, so request is filled once the
                // form has shown the reply.
                Assert.Equal("/redButton/insert.asp", request.AbsolutePath);
                NameValueCollection query = HttpUtility.ParseQueryString(request.Query);
                // ParseQueryString decodes the query, so the ampersand must have been sent encoded
                // to stay inside text.
                Assert.Equal("spam & more", query["text"]);
                Assert.Equal("http://page.example/", query["url"]);
                // The date only has to parse and lie within a minute of now, in either direction.
                Assert.True((DateTime.Now - DateTime.Parse(query["date"])).Duration() < TimeSpan.FromMinutes(1));
            }
        }
    }
}
