/*
 * Registers CustomBaseConfigs as options bound from the configuration section of the same name, so
 * consumers can receive Prefix and AppName through the options pattern.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Sellerix.AreasConfiguration.Web.Startup;

namespace Sellerix.BaseCommon.Web.Rcl.Startup
{
    public class BaseCommonAreaConfigureServices : IAreaConfigureServices
    {
        public void ConfigureServices(IServiceCollection services, IConfiguration configuration, string environmentName)
        {
            services.Configure<CustomBaseConfigs>(configuration.GetSection("CustomBaseConfigs"));
        }
    }
}
