/*
 * The handlers that the application layer registers: connector events, user sessions and the
 * connector factory, the first and last implementing the connector package's contracts.
 */
using Connectors.Contracts.Connector;

namespace Launcher.Handlers
{
    public class ConnectorEventHandler : IConnectorEventHandler { }

    public interface IUserSessionsHandler { }

    public class UserSessionsHandler : IUserSessionsHandler { }

    public class ConnectorFactory : IConnectorFactory { }
}
