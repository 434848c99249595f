/*
 * Runs a four-step window for sending a text report: a notice, text entry, a picture code check
 * and a result page. Only one page is in the tab control at a time, because each OK handler
 * removes the current page and adds the next, so the order is fixed. All visible text comes from
 * localized resources loaded in the constructor. After a correct code, the report text, the page
 * URL from the first command-line argument and the local time go out in one GET request, and the
 * reply decides what the last page says.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Resources;
using System.Web;
using System.Windows.Forms;

namespace RedButton
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Kept until loadPageUrl reads the first entry as the page URL.
        /// </summary>
        private string[] args;
        /// <summary>
        /// Stays empty when no argument is given, and is then sent empty with the report.
        /// </summary>
        private string url = "";
        /// <summary>
        /// Replaced by newCaptcha and compared against the typed text in btnCaptchaOK_Click.
        /// </summary>
        private Captcha captcha;

        private System.Globalization.CultureInfo culture;
        private System.Resources.ResourceManager rm;

        public Form1(string[] args)
        {
            this.args = args;
            InitializeComponent();

            // Only the notice page is visible at start; the OK handlers add later pages one at a
            // time.
            tabs.TabPages.Remove(tabReport);
            tabs.TabPages.Remove(tabCaptcha);
            tabs.TabPages.Remove(tabThanks);

            culture = System.Globalization.CultureInfo.CurrentCulture;
            // Falls back to the neutral resources when the current culture has no entry for a key.
            rm = new System.Resources.ResourceManager("RedButton.Properties.Resources", typeof(Form1).Assembly);

            this.Text = rm.GetString("title", culture);

            tabNotifications.Text = rm.GetString("notif_title", culture);
            lblNotifText.Text = rm.GetString("notif_text", culture);
            btnNotifOK.Text = rm.GetString("notif_btn_ok", culture);
            btnNotifCancel.Text = rm.GetString("notif_btn_cancel", culture);

            tabReport.Text = rm.GetString("report_title", culture);
            lblReport.Text = rm.GetString("report_text", culture);
            btnReportOK.Text = rm.GetString("report_btn_ok", culture);
            btnReportCancel.Text = rm.GetString("report_btn_cancel", culture);

            tabCaptcha.Text = rm.GetString("captcha_title", culture);
            lblCaptcha.Text = rm.GetString("captcha_text", culture);
            lblCaptchaErr.Text = rm.GetString("captcha_err_text", culture);
            btnCaptchaGenerate.Text = rm.GetString("captcha_btn_generate", culture);
            btnCaptchaOK.Text = rm.GetString("captcha_btn_ok", culture);
            btnCaptchaCancel.Text = rm.GetString("captcha_btn_cancel", culture);

            tabThanks.Text = rm.GetString("thanks_title", culture);
            lblThanks.Text = rm.GetString("thanks_text", culture);
            btnThanks.Text = rm.GetString("thanks_btn_close", culture);
        }

        private void loadPageUrl()
        {
            if (args.Length > 0)
            {
                url = args[0];
            }

            // An empty URL only shows an error box; the flow continues and the report is sent with
            // an empty url field.
            if(url == "")
            {
                MessageBox.Show(rm.GetString("not_url", culture), rm.GetString("title", culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void sendReport()
        {
            // All three values are URL-encoded so spaces, ampersands or line breaks cannot break
            // the query. The date uses the current culture's format.
            WebRequest req = WebRequest.Create("http://feedback.example/redButton/insert.asp?text=" + HttpUtility.UrlEncode(rtbReport.Text) + "&url=" + HttpUtility.UrlEncode(url) + "&date=" + HttpUtility.UrlEncode(DateTime.Now.ToString()));
            // In milliseconds: if the server does not answer within 5 seconds, GetResponse throws
            // and the user sees the generic error text.
            req.Timeout = 5000;
            using (Stream resStream = req.GetResponse().GetResponseStream())
            using (StreamReader reader = new StreamReader(resStream))
            {
                String result = reader.ReadToEnd();
                // Any body other than exactly "OK" is thrown with the body as its message, so
                // btnCaptchaOK_Click can map server codes to texts.
                if (result != "OK")
                {
                    throw new Exception(result);
                }
            }
        }

        private void newCaptcha()
        {
            captcha = new Captcha(
                100, 40,
                Color.FromArgb(238, 238, 238), new SolidBrush(Color.FromArgb(231, 31, 59)),
                22, 5, new SolidBrush(Color.FromArgb(229, 229, 229)),
                6, new SolidBrush(Color.FromArgb(229, 229, 229))
                );
            // The old image is disposed only after the new one is shown, so pictureBox1 never
            // displays a disposed bitmap.
            Image previous = pictureBox1.Image;
            pictureBox1.Image = captcha.getBitmap();
            if (previous != null)
            {
                previous.Dispose(); // The replaced code's bitmap is no longer shown
            }

            tbCaptcha.Text = "";
            tbCaptcha.Focus();
        }

        private void btnNotifOK_Click(object sender, EventArgs e)
        {
            // Running here rather than in the constructor means the URL error box appears only
            // after the user accepts the notice.
            loadPageUrl();

            tabs.Focus();
            tabs.TabPages.Remove(tabNotifications);
            tabs.TabPages.Add(tabReport);
            rtbReport.Focus();
        }

        private void btnReportOK_Click(object sender, EventArgs e)
        {
            tabs.Focus();
            tabs.TabPages.Remove(tabReport);
            tabs.TabPages.Add(tabCaptcha);
            newCaptcha();
        }

        private void btnCaptchaGenerate_Click(object sender, EventArgs e)
        {
            newCaptcha();
        }

        private void btnCaptchaOK_Click(object sender, EventArgs e)
        {
            // Exact, case-sensitive comparison: typing "abc" for the code "ABC" fails.
            if(tbCaptcha.Text == captcha.getText())
            {
                tabs.SelectedTab.Enabled = false;
                tabs.Focus();
                tabs.TabPages.Remove(tabCaptcha);

                try
                {
                    sendReport();
                }
                catch(Exception ex)
                {
                    // "ERROR" and unknown replies, including network failures, show
                    // thanks_err_text, and "NEW_VERSION" shows thanks_new_version. A reply
                    // containing "MESSAGE:" is shown with every such marker removed, so
                    // "MESSAGE:Try later" shows "Try later".
                    switch(ex.Message)
                    {
                        case "ERROR":
                            lblThanks.Text = rm.GetString("thanks_err_text", culture);
                            break;
                        case "NEW_VERSION":
                            lblThanks.Text = rm.GetString("thanks_new_version", culture);
                            break;
                        default:
                            if(ex.Message.IndexOf("MESSAGE:") != -1)
                            {
                                lblThanks.Text = ex.Message.Replace("MESSAGE:", "");
                            }
                            else
                            {
                                lblThanks.Text = rm.GetString("thanks_err_text", culture);
                            }
                            break;
                    }
                }
                finally
                {
                    // Runs on success and failure alike. On success, lblThanks keeps the
                    // thanks_text set in the constructor.
                    tabs.TabPages.Add(tabThanks);
                }
            }
            else
            {
                // The error label stays visible for later attempts, even after a new code is
                // drawn.
                lblCaptchaErr.Visible = true;
                newCaptcha();
            }
        }

        private void btnNotifCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnReportCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCaptchaCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnThanks_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
