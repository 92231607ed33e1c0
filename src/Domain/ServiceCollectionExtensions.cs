/*
 * Registers the launcher's core services, such as load balancing, the user session queue,
 * registration, connector focus, sessions and server version lookup, each mapped from an interface
 * to one implementation.
 */
using System;
using Connectors.Contracts.Connector;
using Launcher.Services;
using Launcher.Services.ConnectorFocus;
using Launcher.Services.LoadBalancing;
using Launcher.Services.Session;
using Microsoft.Extensions.DependencyInjection;

namespace Launcher.DI.Setup.Domain
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddDomainLayerDependencies(
            this IServiceCollection services
        )
        {
            if (services == null)
                throw new ArgumentNullException(nameof(services));

            // All of these are singletons, so the session queue and the other services each exist
            // once per container, and any state they hold is shared by everyone who resolves them.
            return services
                .AddSingleton<ILoadBalancerService, LoadBalancerService>()
                .AddSingleton<IUserSessionQueue, UserSessionQueue>()
                .AddSingleton<IRegistrationService, RegistrationService>()
                .AddSingleton<IConnectorFocusService, ConnectorFocusService>()
                .AddSingleton<ISessionService, SessionService>()
                .AddSingleton<IServerVersionService, ServerVersionService>();
        }
    }
}
