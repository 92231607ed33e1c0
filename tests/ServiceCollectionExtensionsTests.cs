/*
 * Checks that AddLayerDependencies registers the expected services in a fixed order, each
 * resolving to one shared instance of the expected type with the given configuration passed
 * through, and that every registration method throws ArgumentNullException for a null collection.
 */
using System;
using System.Linq;
using Launcher.DI.Setup;
using Launcher.DI.Setup.Application;
using Launcher.DI.Setup.Domain;
using Launcher.DI.Setup.Infrastructure;
using Launcher.Handlers.Helpers;
using MideZa.HttpClients;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using SeldaFen.LoadTests.Client;
using Xunit;

public class ServiceCollectionExtensionsTests
{
    [Fact]
    public void AddLayerDependencies_ResolvesEachRegistrationToOneSharedInstanceOfItsType()
    {
        // A configuration with no sources is enough here, since the test only checks that this
        // same instance reaches the clients.
        var configuration = new ConfigurationBuilder().Build();
        var services = new ServiceCollection().AddLayerDependencies(configuration);
        // With ValidateOnBuild, the provider checks each descriptor's constructor dependencies
        // while it is built, so a missing dependency fails here rather than at the first
        // GetService call.
        var provider = services.BuildServiceProvider(new ServiceProviderOptions { ValidateOnBuild = true });

        // ServiceCollection yields descriptors in the order they were added, so this compares
        // registration order too; Type.Name drops namespaces and generic arguments, so
        // IAsyncMonitor<Guid> shows as IAsyncMonitor`1, and a registration that resolves to null
        // fails at GetType.
        Assert.Equal(
            [
                "IConnectionService ConnectionService", "IFactory`1 ConnectionFactory", "RetryPolicy RetryPolicy",
                "IConnectorEventHandler ConnectorEventHandler", "IUserSessionEventsHelper UserSessionEventsHelper",
                "IUserSessionHelper UserSessionHelper", "IAsyncMonitor`1 AsyncMonitor`1",
                "IBlackListService`1 BlackListService`1", "IUserSessionsHandler UserSessionsHandler",
                "IConnectorFactory ConnectorFactory", "ConnectorClient ConnectorClient",
                "ILoadBalancerService LoadBalancerService", "IUserSessionQueue UserSessionQueue",
                "IRegistrationService RegistrationService", "IConnectorFocusService ConnectorFocusService",
                "ISessionService SessionService", "IServerVersionService ServerVersionService",
                "IHubConnectionBuilder HubConnectionBuilder", "LauncherSettings LauncherSettings",
                "EnvironmentsClient EnvironmentsClient", "SystemConfigurationClient SystemConfigurationClient",
                "LoginEnterpriseClient LoginEnterpriseClient", "LoadTestClient LoadTestClient",
                "MicroserviceClient MicroserviceClient",
            ],
            services.Select(d => $"{d.ServiceType.Name} {provider.GetService(d.ServiceType).GetType().Name}"));
        // Two resolutions give the same object for singleton registrations; a transient
        // registration would fail here.
        Assert.All(services, d => Assert.Same(provider.GetService(d.ServiceType), provider.GetService(d.ServiceType)));
        Assert.IsType<BlackListService<Guid>>(provider.GetService<IBlackListService<Guid>>());
        // The client must hold the configuration object that was passed in, not an equal copy.
        Assert.Same(configuration, provider.GetRequiredService<LoadTestClient>().Configuration);
        Assert.Same(configuration, provider.GetRequiredService<MicroserviceClient>().Configuration);
    }

    [Fact]
    public void EachRegistrationMethod_RejectsANullCollection()
    {
        // Extension methods are static, so a call on this null reference still enters the method,
        // which must throw ArgumentNullException itself.
        IServiceCollection services = null;

        // The configuration is null as well, so this line and the infrastructure one pass
        // whichever argument is checked first.
        Assert.Throws<ArgumentNullException>(() => services.AddLayerDependencies(null));
        Assert.Throws<ArgumentNullException>(() => services.AddApplicationLayerDependencies());
        Assert.Throws<ArgumentNullException>(() => services.AddDomainLayerDependencies());
        Assert.Throws<ArgumentNullException>(() => services.AddInfrastructureLayerDependencies(null));
    }
}
