/*
 * Stand-in for the connector, MideZa and SeldaFen packages, which no registry serves: the contracts
 * the launcher implements, and registration methods that each add one singleton client of their
 * own, handing it the configuration where they take one.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Connectors.Contracts.Connector
{
    public interface IConnectorEventHandler { }

    public interface IConnectorFactory { }
}

namespace MideZa.Core.Creation
{
    public interface IFactory<T> { }
}

namespace Connectors.DI.Setup
{
    public class ConnectorClient { }

    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddConnectorDependencies(this IServiceCollection services) =>
            services.AddSingleton<ConnectorClient>();
    }
}

namespace MideZa.HttpClients
{
    public class MicroserviceClient(IConfiguration configuration)
    {
        public IConfiguration Configuration => configuration;
    }

    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddDefaultMicroserviceClient(this IServiceCollection services, IConfiguration configuration) =>
            services.AddSingleton(new MicroserviceClient(configuration));
    }
}

namespace SeldaFen.Environments.DI.Setup
{
    public class EnvironmentsClient { }

    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddEnvironmentsClientDependencies(this IServiceCollection services) =>
            services.AddSingleton<EnvironmentsClient>();
    }
}

namespace SeldaFen.SystemConfiguration.DI.Setup
{
    public class SystemConfigurationClient { }

    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddSystemConfigurationClientDependencies(this IServiceCollection services) =>
            services.AddSingleton<SystemConfigurationClient>();
    }
}

namespace SeldaFen.LoginEnterprise.Client
{
    public class LoginEnterpriseClient { }

    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddLoginEnterpriseClientDependencies(this IServiceCollection services) =>
            services.AddSingleton<LoginEnterpriseClient>();
    }
}

namespace SeldaFen.LoadTests.Client
{
    public class LoadTestClient(IConfiguration configuration)
    {
        public IConfiguration Configuration => configuration;
    }

    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddLoadTestClient(this IServiceCollection services, IConfiguration configuration) =>
            services.AddSingleton(new LoadTestClient(configuration));
    }
}
