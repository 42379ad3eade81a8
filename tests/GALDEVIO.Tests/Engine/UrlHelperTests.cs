/*
 * Checks that UrlHelper.HttpPost sends its body to a URL and returns the server's reply through
 * its ref argument. It tests against a local HttpListener that answers with the received body
 * prefixed by "got ".
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using GALDEVIOInternal;
using Xunit;

namespace GALDEVIO.Tests.Engine
{
    public class UrlHelperTests
    {
        [Fact]
        public void HttpPostHandsBackTheServersReply()
        {
            // Binding a TcpListener to port 0 makes the OS choose a free port. It is stopped at
            // once so that HttpListener can register that port instead.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string uri = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            using (var server = new HttpListener())
            {
                server.Prefixes.Add(uri);
                server.Start();
                // The listener serves exactly one request on a worker task while HttpPost blocks
                // on the calling thread. Closing the response ends the exchange.
                var served = System.Threading.Tasks.Task.Run(() =>
                {
                    HttpListenerContext context = server.GetContext();
                    byte[] reply = Encoding.ASCII.GetBytes("got " + new StreamReader(context.Request.InputStream).ReadToEnd());
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                });
                string result = "";

                // result is passed as the assertion message, so a failure shows what HttpPost put
                // there.
                Assert.True(UrlHelper.HttpPost(uri, "name=Build%20Wall", ref result), result);

                // Waiting on the server task raises any exception thrown while serving before the
                // reply text is compared.
                served.Wait();
                Assert.Equal("got name=Build%20Wall", result);
            }
        }
    }
}
