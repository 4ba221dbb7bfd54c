/*
 * Tests Html with a throwaway local HTTP server, an unused port for the failure case, and regex
 * scans of its markup and script output.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using PowerTalkBoxContrls.Design;
using Xunit;

namespace PowerTalkBoxContrls.Tests {
    public class HtmlTests {

        static string LocalUrl() {
            // Binding to port 0 makes the OS pick a free port; it is then released, so requests to
            // it fail while nothing else claims it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        [Fact]
        public async Task WebClientGetSourceReadsThePage() {
            string url = LocalUrl();
            string page = "<html><body>您正与 PowerTalk 交谈</body></html>";
            using (HttpListener listener = new HttpListener()) {
                listener.Prefixes.Add(url);
                listener.Start();
                Task serve = listener.GetContextAsync().ContinueWith(t => {
                    // Encodes with Encoding.Default, so the equality below holds only when the
                    // reader decodes with that same encoding.
                    byte[] body = Encoding.Default.GetBytes(page);
                    t.Result.Response.OutputStream.Write(body, 0, body.Length);
                    t.Result.Response.Close();
                });
                // The fetch blocks while the continuation answers on another thread; awaiting
                // serve afterwards surfaces any server-side exception.
                Assert.Equal(page, Html.WebClientGetSource(url + "page.htm"));
                await serve;
            }
        }

        [Fact]
        public void WebClientGetSourceGivesEmptyWhenUnreadable() {
            Assert.Equal("", Html.WebClientGetSource(LocalUrl()));
        }

        [Fact]
        public void JsContentPollsAtTheIntervalAndLeavesOnlyWhenConfirmed() {
            string script = Html.jsContent(1234);
            Assert.Contains("window.setInterval('ReadChatInfo();', 1234);", script);
            Assert.Contains("if(!confirm('请问您确定要离开PowerTalk?')) return;", script);
        }

        [Fact]
        public void MarkupAndScriptMeet() {
            string markup = Html.TableContent() + Html.DivsContent();
            string script = Html.jsContent(3000);
            // The lookbehind skips member calls such as obj.f( and names inside words, so only
            // bare calls like InitStart( must be defined as script functions.
            foreach (Match handler in Regex.Matches(markup, "on\\w+=\"([^\"]*)\"", RegexOptions.IgnoreCase))
                foreach (Match call in Regex.Matches(handler.Groups[1].Value, "(?<![.\\w])(\\w+)\\("))
                    Assert.Contains("function " + call.Groups[1].Value + "(", script);
            foreach (string id in new[] { "MyUserId", "ToUserID", "ChatListBox", "SendMsg", "KeyInput", "upfile", "hotkey", "Layer1", "Layer2", "Layer3" })
                Assert.Matches("(id|name)=\"" + id + "\"", markup);
            // CodeBase is a URI, so it is turned into a local path to locate the assembly's
            // directory.
            string dir = Path.GetDirectoryName(new Uri(typeof(Html).Assembly.CodeBase).LocalPath);
            foreach (Match frame in Regex.Matches(markup, "<iframe src=\"([^\"]+)\""))
                Assert.True(File.Exists(Path.Combine(dir, frame.Groups[1].Value)), frame.Groups[1].Value);
        }
    }
}
