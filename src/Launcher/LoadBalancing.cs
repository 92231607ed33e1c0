/*
 * The load balancing service that the domain layer registers.
 */
namespace Launcher.Services.LoadBalancing
{
    public interface ILoadBalancerService { }

    public class LoadBalancerService : ILoadBalancerService { }
}
