// Stand-in for the state web service: its web server. Serves this folder (SocietyService.asmx, Report.aspx, App_Code) through
// Mono's ASP.NET runtime over an HttpListener, as xsp4 would; Debian's xsp4 4.2 does not start on Mono 6.8 (it needs TLS
// types that Mono.Security no longer has). Usage: mono bin/Host.exe http://127.0.0.1:8086/ <site folder>
using System; using System.IO; using System.Linq; using System.Net; using System.Threading; using System.Web; using System.Web.Hosting;
public class Host : MarshalByRefObject {
    static void Main(string[] a) {
        var h = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", Path.GetFullPath(a[1]));
        h.Run(a[0]);
    }
    public void Run(string prefix) {
        var l = new HttpListener(); l.Prefixes.Add(prefix); l.Start();
        Console.WriteLine("listening on " + prefix);
        while (true) { var c = l.GetContext(); ThreadPool.QueueUserWorkItem(_ => HttpRuntime.ProcessRequest(new Request(c))); }
    }
    public override object InitializeLifetimeService() { return null; }
}
class Request : SimpleWorkerRequest {
    HttpListenerContext c;
    public Request(HttpListenerContext c) : base(c.Request.Url.AbsolutePath.TrimStart('/'), c.Request.Url.Query.TrimStart('?'), null) { this.c = c; }
    public override string GetHttpVerbName() { return c.Request.HttpMethod; }
    public override string GetKnownRequestHeader(int i) { return c.Request.Headers[GetKnownRequestHeaderName(i)]; }
    public override string GetUnknownRequestHeader(string n) { return c.Request.Headers[n]; }
    public override string[][] GetUnknownRequestHeaders() {
        return c.Request.Headers.AllKeys.Where(k => GetKnownRequestHeaderIndex(k) < 0).Select(k => new[] { k, c.Request.Headers[k] }).ToArray();
    }
    public override int ReadEntityBody(byte[] b, int n) { return c.Request.InputStream.Read(b, 0, n); }
    public override int GetLocalPort() { return c.Request.LocalEndPoint.Port; }
    public override string GetServerName() { return c.Request.Url.Host; }
    public override void SendStatus(int s, string d) { c.Response.StatusCode = s; c.Response.StatusDescription = d; }
    public override void SendKnownResponseHeader(int i, string v) { SendUnknownResponseHeader(GetKnownResponseHeaderName(i), v); }
    public override void SendUnknownResponseHeader(string n, string v) {
        if (n == "Content-Type") c.Response.ContentType = v;
        else if (n != "Content-Length" && n != "Transfer-Encoding" && n != "Connection") c.Response.AddHeader(n, v);
    }
    public override void SendResponseFromMemory(byte[] b, int n) { c.Response.OutputStream.Write(b, 0, n); }
    public override void SendResponseFromFile(string f, long o, long n) { var b = File.ReadAllBytes(f); c.Response.OutputStream.Write(b, (int)o, (int)n); }
    public override void FlushResponse(bool last) { c.Response.OutputStream.Flush(); }
    public override void EndOfRequest() { c.Response.Close(); }
}
