/*
 * Registers the services that drive hub connections and user sessions: the connection service and
 * its hub connection factory, a retry policy, connector event handling, session helpers and the
 * sessions handler, a monitor and a blacklist closed over Guid, and the connector factory. The
 * connector package's own registrations are then added.
 */
using System;
using Connectors.Contracts.Connector;
using Connectors.DI.Setup;
using Launcher.Handlers;
using Launcher.Handlers.Helpers;
using Launcher.HubConnections;
using MideZa.Core.Creation;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;

namespace Launcher.DI.Setup.Application
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddApplicationLayerDependencies(
            this IServiceCollection services
        )
        {
            if (services == null)
                throw new ArgumentNullException(nameof(services));

            // Every entry here is a singleton, so one monitor and one blacklist are shared by all
            // consumers. RetryPolicy is registered as its own concrete type, so consumers must ask
            // for that class, not an interface.
            return services
                .AddSingleton<IConnectionService, ConnectionService>()
                .AddSingleton<IFactory<HubConnection>, ConnectionFactory>()
                .AddSingleton<RetryPolicy>()
                .AddSingleton<IConnectorEventHandler, ConnectorEventHandler>()
                .AddSingleton<IUserSessionEventsHelper, UserSessionEventsHelper>()
                .AddSingleton<IUserSessionHelper, UserSessionHelper>()
                .AddSingleton<IAsyncMonitor<Guid>, AsyncMonitor<Guid>>()
                .AddSingleton<IBlackListService<Guid>, BlackListService<Guid>>()
                .AddSingleton<IUserSessionsHandler, UserSessionsHandler>()
                .AddSingleton<IConnectorFactory, ConnectorFactory>()
                .AddConnectorDependencies();
        }
    }
}
