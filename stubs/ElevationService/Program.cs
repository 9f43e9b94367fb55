// Stand-in for the elevation point query service that Form1.getAltitude asks
// (http://nationalmap.gov/epqs/pqs.php?x=LONGITUDE&y=LATITUDE&units=Meters&output=xml), which
// can't be reached here. It listens on 127.0.0.1 at the port given on its command line and
// answers GET /epqs/pqs.php, also as a proxy does (the absolute address in the request line), with
// the elevation interpolated from elevation-grid.txt beside it. A point outside the grid answers
// -1000000; a query without x or y answers 400.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ElevationService
{
    static class Program
    {
        static double lat0, lon0, spacing;
        static double[][] grid;

        static void Main(string[] args)
        {
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "elevation-grid.txt"))
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#")).ToArray();
            double[] head = Numbers(lines[0]);
            lat0 = head[0]; lon0 = head[1]; spacing = head[2];
            grid = lines.Skip(1).Select(Numbers).ToArray();

            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("Elevation service on 127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static double[] Numbers(string line)
        {
            return line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
        }

        static void Serve(TcpClient client)
        {
            try { Answer(client); }
            catch (IOException) { }  // the client went away
        }

        static void Answer(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string[] request = (reader.ReadLine() ?? "").Split(' ');
                while (!string.IsNullOrEmpty(reader.ReadLine())) { }

                string status = "200 OK", body;
                Dictionary<string, string> query = Query(request.Length > 1 ? request[1] : "");
                if (request[0] != "GET" || !TargetPath(request[1]).EndsWith("/epqs/pqs.php"))
                {
                    status = "404 Not Found";
                    body = "Not found";
                }
                else if (!query.ContainsKey("x") || !query.ContainsKey("y"))
                {
                    status = "400 Bad Request";
                    body = "x and y are required";
                }
                else
                {
                    double x = double.Parse(query["x"], CultureInfo.InvariantCulture);
                    double y = double.Parse(query["y"], CultureInfo.InvariantCulture);
                    body = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Elevation_Query x=\"" + query["x"] + "\" y=\"" + query["y"] + "\"><Elevation>"
                        + Elevation(y, x).ToString(CultureInfo.InvariantCulture) + "</Elevation><Units>Meters</Units></Elevation_Query>";
                }
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: "
                    + bytes.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>The path of a request target, which a proxy request gives as an absolute address.</summary>
        static string TargetPath(string target)
        {
            if (target.StartsWith("http://"))
                target = target.Substring(target.IndexOf('/', 7) < 0 ? target.Length : target.IndexOf('/', 7));
            int q = target.IndexOf('?');
            return q < 0 ? target : target.Substring(0, q);
        }

        static Dictionary<string, string> Query(string target)
        {
            Dictionary<string, string> query = new Dictionary<string, string>();
            int q = target.IndexOf('?');
            if (q >= 0)
                foreach (string pair in target.Substring(q + 1).Split('&'))
                {
                    string[] kv = pair.Split(new[] { '=' }, 2);
                    if (kv.Length == 2)
                        query[kv[0]] = Uri.UnescapeDataString(kv[1]);
                }
            return query;
        }

        /// <summary>Bilinear interpolation between the four grid points around the position.</summary>
        static double Elevation(double latitude, double longitude)
        {
            double r = (latitude - lat0) / spacing, c = (longitude - lon0) / spacing;
            if (r < 0 || c < 0 || r > grid.Length - 1 || c > grid[0].Length - 1)
                return -1000000;
            int i = Math.Min((int)r, grid.Length - 2), j = Math.Min((int)c, grid[0].Length - 2);
            double t = r - i, u = c - j;
            return Math.Round((1 - t) * (1 - u) * grid[i][j] + (1 - t) * u * grid[i][j + 1]
                + t * (1 - u) * grid[i + 1][j] + t * u * grid[i + 1][j + 1], 2);
        }
    }
}
