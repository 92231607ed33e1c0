/*
 * Registers the outside connections: a shared SignalR hub connection builder, the launcher
 * settings, and the environments, system configuration, login and load test clients, plus a
 * default microservice client, each added through its library's own extension method.
 */
using System;
using SeldaFen.Environments.DI.Setup;
using SeldaFen.LoadTests.Client;
using SeldaFen.LoginEnterprise.Client;
using SeldaFen.SystemConfiguration.DI.Setup;
using MideZa.HttpClients;
using Launcher.Settings;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Launcher.DI.Setup.Infrastructure
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddInfrastructureLayerDependencies(
            this IServiceCollection services,
            IConfiguration configuration
        )
        {
            if (services == null)
                throw new ArgumentNullException(nameof(services));

            // Only the load test and default microservice clients receive the configuration. The
            // builder and settings are singletons, so every consumer gets the same instance for
            // the container's lifetime.
            services
                .AddSingleton<IHubConnectionBuilder, HubConnectionBuilder>()
                .AddSingleton<LauncherSettings>()
                .AddEnvironmentsClientDependencies()
                .AddSystemConfigurationClientDependencies()
                .AddLoginEnterpriseClientDependencies()
                .AddLoadTestClient(configuration)
                .AddDefaultMicroserviceClient(configuration);

            return services;
        }
    }
}
