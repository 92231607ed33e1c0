/*
 * Registers every service the launcher needs by chaining the application, domain and
 * infrastructure registration methods onto one collection. Only the infrastructure step receives
 * the configuration.
 */
using System;
using Launcher.DI.Setup.Application;
using Launcher.DI.Setup.Domain;
using Launcher.DI.Setup.Infrastructure;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Launcher.DI.Setup
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddLayerDependencies(
            this IServiceCollection services,
            IConfiguration configuration
        )
        {
            // A null collection is rejected here, before any registration runs; configuration is
            // passed on without a check.
            if (services == null)
                throw new ArgumentNullException(nameof(services));

            return services
                .AddApplicationLayerDependencies()
                .AddDomainLayerDependencies()
                .AddInfrastructureLayerDependencies(configuration);
        }
    }
}
