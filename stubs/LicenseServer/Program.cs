// Stand-in for the vendor's licence server (LicenseCheck.aspx): an HTTP listener on this machine that the program's
// requests reach through the proxy setting in App.config. It always refuses: every request is answered
// "ACTIVATION FAILED" between the markers that Login.LicenseCheck looks for.
using System.Net;
using System.Net.Sockets;
using System.Text;

var endPoint = IPEndPoint.Parse(args.Length > 0 ? args[0] : "127.0.0.1:8099");
var listener = new TcpListener(endPoint);
listener.Start();
Console.WriteLine("licence stand-in listening on " + endPoint);

while (true)
{
    using TcpClient client = listener.AcceptTcpClient();
    try
    {
        NetworkStream stream = client.GetStream();
        if (!ReadRequest(stream)) continue;
        byte[] body = Encoding.UTF8.GetBytes("<html><body>-MessageStart-ACTIVATION FAILED-MessageEnd-</body></html>");
        byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: "
            + body.Length + "\r\nConnection: close\r\n\r\n");
        stream.Write(head);
        stream.Write(body);
    }
    catch (IOException)
    {
        // the caller went away before the answer
    }
}

// Reads the request line, the headers and the form body that follows them.
static bool ReadRequest(NetworkStream stream)
{
    var text = new StringBuilder();
    var buffer = new byte[8192];
    int end;
    while ((end = text.ToString().IndexOf("\r\n\r\n", StringComparison.Ordinal)) < 0)
    {
        int n = stream.Read(buffer, 0, buffer.Length);
        if (n == 0) return false;
        text.Append(Encoding.ASCII.GetString(buffer, 0, n));
    }
    string headers = text.ToString(0, end);
    int length = headers.Split("\r\n").Where(h => h.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
        .Select(h => int.Parse(h.Substring(15).Trim())).FirstOrDefault();
    int have = text.Length - end - 4;
    while (have < length)
    {
        int n = stream.Read(buffer, 0, buffer.Length);
        if (n == 0) return false;
        have += n;
    }
    return true;
}
