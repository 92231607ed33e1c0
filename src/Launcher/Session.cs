/*
 * The user session queue and the session service that the domain layer registers.
 */
namespace Launcher.Services.Session
{
    public interface IUserSessionQueue { }

    public class UserSessionQueue : IUserSessionQueue { }

    public interface ISessionService { }

    public class SessionService : ISessionService { }
}
