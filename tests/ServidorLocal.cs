/*
 * Test helper: an HTTP server on 127.0.0.1 that answers /ip with the caller's address and
 * /Version.txt with the text set in Version.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Fichar.Tests;

public sealed class ServidorLocal : IDisposable
{
    private readonly HttpListener _listener = new();

    public string UrlBase { get; } = $"http://127.0.0.1:{PuertoLibre()}/";

    public string Version { get; set; } = string.Empty;

    public ServidorLocal()
    {
        _listener.Prefixes.Add(UrlBase);
        _listener.Start();
        Task.Run(Atender);
    }

    /// <summary>
    /// A port that nothing listens on once this returns.
    /// </summary>
    public static int PuertoLibre()
    {
        var socket = new TcpListener(IPAddress.Loopback, 0);
        socket.Start();
        var puerto = ((IPEndPoint)socket.LocalEndpoint).Port;
        socket.Stop();
        return puerto;
    }

    private async Task Atender()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext contexto;
            try { contexto = await _listener.GetContextAsync(); }
            catch { return; }

            var texto = contexto.Request.Url.AbsolutePath switch
            {
                "/ip" => contexto.Request.RemoteEndPoint.Address.ToString(),
                "/Version.txt" => Version,
                _ => null
            };
            contexto.Response.StatusCode = texto is null ? 404 : 200;
            var bytes = Encoding.UTF8.GetBytes(texto ?? string.Empty);
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }
    }

    public void Dispose() => _listener.Close();
}
