/*
 * Serves a fixed body from a loopback HttpListener and runs FileDownload.exe against it. The file
 * must arrive byte for byte, and update.res in the same folder must report Result=0.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Dateiwerkzeuge.Tests
{
    public class FileDownloadTests
    {
        [Fact]
        public void Datei_kommt_an_und_res_meldet_Result0()
        {
            string ordner = Werkzeug.NeuerOrdner();
            string ziel = Path.Combine(ordner, "update.zip");
            byte[] inhalt = Encoding.ASCII.GetBytes("Update 2.1");

            // Binding to port 0 lets the system pick a free port, which is released again for
            // HttpListener to take.
            TcpListener frei = new TcpListener(IPAddress.Loopback, 0);
            frei.Start();
            int port = ((IPEndPoint)frei.LocalEndpoint).Port;
            frei.Stop();
            using (HttpListener server = new HttpListener())
            {
                server.Prefixes.Add("http://127.0.0.1:" + port + "/");
                server.Start();
                // The server answers exactly one request, and it is disposed when the using block
                // ends, so the download has to happen during Starte.
                Task.Run(() =>
                {
                    HttpListenerContext k = server.GetContext();
                    k.Response.OutputStream.Write(inhalt, 0, inhalt.Length);
                    k.Response.Close();
                });
                Werkzeug.Starte("FileDownload.exe", ordner, "-ihttp://127.0.0.1:" + port + "/update.zip", "-o" + ziel);
            }

            Assert.Equal(inhalt, File.ReadAllBytes(ziel));
            // The result file is expected with \n line endings and no trailing line break.
            Assert.Equal("[UPDATE]\nResult=0", File.ReadAllText(Path.Combine(ordner, "update.res")));
        }
    }
}
