/*
 * Registers the launcher's services with a configuration read from the command line, such as
 * --Url=http://localhost:5000, and prints each service type with the type the provider resolves.
 */
using System;
using Launcher.DI.Setup;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

var configuration = new ConfigurationBuilder().AddCommandLine(args).Build();
var services = new ServiceCollection().AddLayerDependencies(configuration);
var provider = services.BuildServiceProvider(new ServiceProviderOptions { ValidateOnBuild = true });

foreach (var descriptor in services)
    Console.WriteLine($"{descriptor.ServiceType} -> {provider.GetService(descriptor.ServiceType).GetType()}");
