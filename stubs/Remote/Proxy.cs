// Stand-in for the outside servers: the proxy port. A "CONNECT host:port" request is answered with 200 and its
// tunnel piped to the TLS port (which picks the certificate by SNI); any other request (absolute-form plain http)
// is left to the HTTP server on this port.
using System.Buffers;
using System.IO.Pipelines;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.AspNetCore.Connections;

namespace Remote;

public static class Proxy
{
    private static readonly byte[] Connect = "CONNECT "u8.ToArray();
    private static readonly byte[] HeadEnd = "\r\n\r\n"u8.ToArray();

    public static async Task ServeAsync(ConnectionContext connection, ConnectionDelegate next, int tlsPort)
    {
        var input = connection.Transport.Input;
        while (true)
        {
            var read = await input.ReadAsync();
            var buffer = read.Buffer;
            var prefix = buffer.Slice(0, Math.Min(buffer.Length, Connect.Length)).ToArray();
            if (!Connect.AsSpan(0, prefix.Length).SequenceEqual(prefix) || prefix.Length == 0 && read.IsCompleted)
            {
                input.AdvanceTo(buffer.Start);
                break;
            }

            var head = new SequenceReader<byte>(buffer);
            if (prefix.Length < Connect.Length || !head.TryReadTo(out ReadOnlySequence<byte> _, HeadEnd))
            {
                if (read.IsCompleted)
                    return;
                input.AdvanceTo(buffer.Start, buffer.End);
                continue;
            }

            input.AdvanceTo(head.Position);
            await connection.Transport.Output.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n"));
            using var tls = new TcpClient();
            await tls.ConnectAsync(IPAddress.Loopback, tlsPort);
            var stream = tls.GetStream();
            await Task.WhenAny(input.CopyToAsync(stream), stream.CopyToAsync(connection.Transport.Output));
            return;
        }

        await next(connection);
    }
}
