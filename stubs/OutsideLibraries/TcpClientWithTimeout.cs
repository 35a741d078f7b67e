// STAND-IN, not project code: a plain stand-in for an outside helper class TcpClientWithTimeout (a TCP
// connect with a time limit), which this project can't have. Written from this project's callers; it has
// only the members they use. It sits in the global namespace so that every project referencing this
// assembly sees it.
using System;
using System.Net.Sockets;

public class TcpClientWithTimeout
{
    readonly string hostname;
    readonly int port;
    readonly int timeoutMilliseconds;

    public TcpClientWithTimeout(string hostname, int port, int timeoutMilliseconds)
    {
        this.hostname = hostname;
        this.port = port;
        this.timeoutMilliseconds = timeoutMilliseconds;
    }

    /// <summary>
    /// Connects within the time limit and returns the connected client. Throws a SocketException
    /// (TimedOut) when the time runs out, and whatever the connect itself throws (refused, unknown
    /// host) when it fails sooner.
    /// </summary>
    public TcpClient Connect()
    {
        TcpClient client = new TcpClient();
        try
        {
            IAsyncResult connecting = client.BeginConnect(hostname, port, null, null);
            if (!connecting.AsyncWaitHandle.WaitOne(timeoutMilliseconds))
            {
                throw new SocketException((int)SocketError.TimedOut);
            }
            client.EndConnect(connecting);
            return client;
        }
        catch
        {
            // Closing also ends a connect that is still pending.
            client.Close();
            throw;
        }
    }
}
