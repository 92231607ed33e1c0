/*
 * The hub connection types that the application layer registers: the connection service, the
 * factory that makes hub connections, and the retry policy, registered as its own class.
 */
using MideZa.Core.Creation;
using Microsoft.AspNetCore.SignalR.Client;

namespace Launcher.HubConnections
{
    public interface IConnectionService { }

    public class ConnectionService : IConnectionService { }

    public class ConnectionFactory : IFactory<HubConnection> { }

    public class RetryPolicy { }
}
