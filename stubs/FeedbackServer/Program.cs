// Stand-in for the feedback web server that RedButton.exe sends its reports to (Form1.sendReport),
// which can't be had here. It answers /redButton/insert.asp on the port given on its command line,
// keeps each report in a file and answers OK, or ERROR for an empty or already reported address.
// Usage: FeedbackServer.exe PORT [REPORTS_FILE]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace FeedbackServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string file = args.Length > 1 ? args[1] : "reports.txt";
            HttpListener listener = new HttpListener();
            // "+" takes the proxy-form requests too, whose Host is the real server's name.
            listener.Prefixes.Add("http://+:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("Feedback server stand-in on port " + args[0] + ", reports in " + Path.GetFullPath(file));
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string answer = "";
                if (context.Request.Url.AbsolutePath == "/redButton/insert.asp")
                {
                    answer = Insert(file, context.Request.QueryString["text"] ?? "", context.Request.QueryString["url"] ?? "", context.Request.QueryString["date"] ?? "");
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        // One report a line: text, url and date, each URL-encoded, separated by tabs.
        static string Insert(string file, string text, string url, string date)
        {
            bool reported = File.Exists(file) && File.ReadLines(file).Any(line => HttpUtility.UrlDecode(line.Split('\t')[1]) == url);
            string answer = url == "" || reported ? "ERROR" : "OK";
            if (answer == "OK")
            {
                File.AppendAllText(file, HttpUtility.UrlEncode(text) + "\t" + HttpUtility.UrlEncode(url) + "\t" + HttpUtility.UrlEncode(date) + "\n");
            }
            Console.WriteLine(answer + ": text=" + text + " url=" + url + " date=" + date);
            return answer;
        }
    }
}
