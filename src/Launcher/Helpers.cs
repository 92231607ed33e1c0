/*
 * The helpers that the application layer registers: user session events and sessions, and a
 * monitor and a blacklist, generic over their key and registered closed over Guid.
 */
namespace Launcher.Handlers.Helpers
{
    public interface IUserSessionEventsHelper { }

    public class UserSessionEventsHelper : IUserSessionEventsHelper { }

    public interface IUserSessionHelper { }

    public class UserSessionHelper : IUserSessionHelper { }

    public interface IAsyncMonitor<T> { }

    public class AsyncMonitor<T> : IAsyncMonitor<T> { }

    public interface IBlackListService<T> { }

    public class BlackListService<T> : IBlackListService<T> { }
}
