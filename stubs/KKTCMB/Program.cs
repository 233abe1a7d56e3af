// Stand-in for the KKTC central bank's daily rate server (/kur/tarih/yyyyMMdd), which can't be
// reached from here. It serves FOLDER/yyyyMMdd.xml as text/xml, or 404 when there is no such file.
// Start: dotnet run --project stubs/KKTCMB -- PORT FOLDER   (listens on 127.0.0.1:PORT)
// Callers reach it as an HTTP proxy, so a request may name the path alone or the whole URL.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace KKTCMB
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string klasor = args[1];
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("KKTCMB stand-in on 127.0.0.1:" + port + " serving " + Path.GetFullPath(klasor));
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Task.Run(() => Cevapla(client, klasor));
            }
        }

        private static void Cevapla(TcpClient client, string klasor)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                string istek = reader.ReadLine() ?? "";
                while (!string.IsNullOrEmpty(reader.ReadLine())) { }

                // "GET /kur/tarih/20261211 HTTP/1.1" or "GET http://host/kur/tarih/20261211 HTTP/1.1"
                Match m = Regex.Match(istek, @"^GET (?:http://[^/ ]+)?/kur/tarih/(\d{8}) HTTP/");
                string dosya = m.Success ? Path.Combine(klasor, m.Groups[1].Value + ".xml") : null;
                byte[] govde;
                string durum;
                if (dosya != null && File.Exists(dosya))
                {
                    govde = File.ReadAllBytes(dosya);
                    durum = "200 OK";
                }
                else
                {
                    govde = Encoding.ASCII.GetBytes("no sheet");
                    durum = "404 Not Found";
                }
                Console.WriteLine(istek + " -> " + durum);
                string baslik = "HTTP/1.1 " + durum + "\r\nContent-Type: " + (durum == "200 OK" ? "text/xml" : "text/plain")
                    + "\r\nContent-Length: " + govde.Length + "\r\nConnection: close\r\n\r\n";
                byte[] b = Encoding.ASCII.GetBytes(baslik);
                stream.Write(b, 0, b.Length);
                stream.Write(govde, 0, govde.Length);
            }
        }
    }
}
