/*
 * Runs HttpHelper.GetResponse against a one-shot HttpListener on loopback. The request must carry
 * the form body, its content type and the static token header, and the reply's status, UTF-8 body
 * and cookie must come back. A second test checks the result when nothing listens on the port.
 */
using HttpLibrary;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Tests.Core
{
    public class HttpHelperTests
    {
        static int FreePort()
        {
            // Binding port 0 lets the OS pick a free port. The listener is stopped at once so the
            // test can bind that port again.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public async Task GetResponseSendsFormAndTokenAndReadsStatusBodyCookie()
        {
            int port = FreePort();
            string url = "http://127.0.0.1:" + port + "/api/login";
            string seen = null;
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                Task server = Task.Run(() =>
                {
                    // GetContext blocks until the single request arrives. The task then records
                    // the method, content type, token header and body, joined with "|".
                    HttpListenerContext ctx = listener.GetContext();
                    seen = ctx.Request.HttpMethod + "|" + ctx.Request.ContentType + "|" + ctx.Request.Headers["token"] + "|" + new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    ctx.Response.StatusCode = 202;
                    ctx.Response.AppendHeader("Set-Cookie", "sid=42; Path=/api");
                    byte[] body = Encoding.UTF8.GetBytes("开奖号码");
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                });
                string text = "";
                // The token key and value are static, so they are cleared right after the call to
                // keep later requests from sending the header.
                HttpHelper.BetsTokenKey = "token";
                HttpHelper.BetsTokenValue = "abc";
                HttpStatusCode code = HttpHelper.GetResponse(ref text, url, "POST", "name=计划", url, 6000, "UTF-8", false, "", "");
                HttpHelper.BetsTokenKey = HttpHelper.BetsTokenValue = "";
                await server;
                Assert.Equal(HttpStatusCode.Accepted, code);
                Assert.Equal("开奖号码", text);
                Assert.Equal("POST|application/x-www-form-urlencoded; charset=UTF-8|abc|name=计划", seen);
                // The cookie is stored in the shared CookieContainers, with the request host as
                // its domain.
                Cookie cookie = HttpHelper.GetAllCookies(HttpHelper.CookieContainers).First(t => t.Name == "sid");
                Assert.Equal(new Uri(url).Host, cookie.Domain);
            }
        }

        [Fact]
        public void GetResponseServerDownKeepsTextAndReturnsExpectationFailed()
        {
            string text = "";
            // With no listener the call returns ExpectationFailed and leaves text as it was.
            Assert.Equal(HttpStatusCode.ExpectationFailed, HttpHelper.GetResponse(ref text, "http://127.0.0.1:" + FreePort() + "/", "GET", "", "", 2000));
            Assert.Equal("", text);
        }
    }
}
