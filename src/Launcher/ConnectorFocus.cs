/*
 * The connector focus service that the domain layer registers.
 */
namespace Launcher.Services.ConnectorFocus
{
    public interface IConnectorFocusService { }

    public class ConnectorFocusService : IConnectorFocusService { }
}
