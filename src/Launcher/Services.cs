/*
 * The registration and server version services that the domain layer registers.
 */
namespace Launcher.Services
{
    public interface IRegistrationService { }

    public class RegistrationService : IRegistrationService { }

    public interface IServerVersionService { }

    public class ServerVersionService : IServerVersionService { }
}
