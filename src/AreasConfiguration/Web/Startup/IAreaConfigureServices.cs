/*
 * Lets an area add its services to the host's container, given the host's configuration and
 * environment name.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Sellerix.AreasConfiguration.Web.Startup
{
    public interface IAreaConfigureServices
    {
        void ConfigureServices(IServiceCollection services, IConfiguration configuration, string environmentName);
    }
}
