// Stand-in for the state web service: its web server. Serves this folder (SocietyService.asmx, Report.aspx, App_Code)
// through Mono's ASP.NET runtime over an HttpListener, as xsp4 would; Debian's xsp4 4.2 does not start on Mono 6.8 (it
// needs TLS types that Mono.Security no longer has). Usage: mono bin/Host.exe http://127.0.0.1:8086/ <site folder>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

public class Host : MarshalByRefObject
{
    static void Main(string[] args)
    {
        var host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", Path.GetFullPath(args[1]));
        host.Run(args[0]);
    }

    /// <summary>Runs inside the ASP.NET application domain: each request goes to HttpRuntime on a pool thread.</summary>
    public void Run(string prefix)
    {
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Console.WriteLine("listening on " + prefix);
        while (true)
        {
            var context = listener.GetContext();
            ThreadPool.QueueUserWorkItem(_ => HttpRuntime.ProcessRequest(new Request(context)));
        }
    }

    /// <summary>
    /// Returning null gives this object an unlimited remoting lease, unlike the MarshalByRefObject
    /// default, which lets an idle object's lease expire after a few minutes; without it, the proxy
    /// that Main holds across application domains could be collected while the endless loop in Run
    /// keeps calling.
    /// </summary>
    public override object InitializeLifetimeService() { return null; }
}

class Request : SimpleWorkerRequest
{
    readonly HttpListenerContext c;

    public Request(HttpListenerContext c) : base(c.Request.Url.AbsolutePath.TrimStart('/'), c.Request.Url.Query.TrimStart('?'), null) { this.c = c; }

    public override string GetHttpVerbName() { return c.Request.HttpMethod; }
    public override string GetKnownRequestHeader(int index) { return c.Request.Headers[GetKnownRequestHeaderName(index)]; }
    public override string GetUnknownRequestHeader(string name) { return c.Request.Headers[name]; }

    public override string[][] GetUnknownRequestHeaders()
    {
        return c.Request.Headers.AllKeys.Where(k => GetKnownRequestHeaderIndex(k) < 0).Select(k => new[] { k, c.Request.Headers[k] }).ToArray();
    }

    public override int ReadEntityBody(byte[] buffer, int size) { return c.Request.InputStream.Read(buffer, 0, size); }
    public override int GetLocalPort() { return c.Request.LocalEndPoint.Port; }
    public override string GetServerName() { return c.Request.Url.Host; }

    public override void SendStatus(int statusCode, string statusDescription)
    {
        c.Response.StatusCode = statusCode;
        c.Response.StatusDescription = statusDescription;
    }

    public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }

    public override void SendUnknownResponseHeader(string name, string value)
    {
        if (name == "Content-Type") c.Response.ContentType = value;
        else if (name != "Content-Length" && name != "Transfer-Encoding" && name != "Connection") c.Response.AddHeader(name, value);
    }

    public override void SendResponseFromMemory(byte[] data, int length) { c.Response.OutputStream.Write(data, 0, length); }

    public override void SendResponseFromFile(string filename, long offset, long length)
    {
        c.Response.OutputStream.Write(File.ReadAllBytes(filename), (int)offset, (int)length);
    }

    public override void FlushResponse(bool finalFlush) { c.Response.OutputStream.Flush(); }
    public override void EndOfRequest() { c.Response.Close(); }
}
