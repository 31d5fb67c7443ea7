/*
 * Checks the BaseCommon area's startup classes against real configuration and an in-memory test
 * server. One test binds CustomBaseConfigs through the area's service setup. The other runs the
 * area's pipeline steps in the host's order, then probes its static folders and its area route
 * with the two controllers declared here.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Sellerix.AreasConfiguration.Web.Startup;
using Sellerix.BaseCommon.Web.Rcl;
using Sellerix.BaseCommon.Web.Rcl.Startup;
using Xunit;

namespace Sellerix.Tests
{
    /// <summary>
    /// Marked with the BaseCommon area, so the area route is expected to reach it at
    /// /BaseCommon/Probe.
    /// </summary>
    [Area("BaseCommon")]
    public class ProbeController : ControllerBase
    {
        public string Index() => "index";
        public string Show(string id) => "show " + id;
    }

    /// <summary>
    /// This controller has no area, so /BaseCommon/Outside is expected to find nothing.
    /// </summary>
    public class OutsideController : ControllerBase
    {
        public string Index() => "outside";
    }

    public class AreaTests
    {
        [Fact]
        public void ConfigureServicesBindsTheSectionAndLeavesNullsWithoutIt()
        {
            CustomBaseConfigs Bind(Dictionary<string, string> settings)
            {
                IAreaConfigureServices area = new BaseCommonAreaConfigureServices();
                var services = new ServiceCollection();
                // Each call builds a fresh container and configuration, so the two binds share no
                // state.
                area.ConfigureServices(services, new ConfigurationBuilder().AddInMemoryCollection(settings).Build(), "Test");
                return services.BuildServiceProvider().GetRequiredService<IOptions<CustomBaseConfigs>>().Value;
            }

            var bound = Bind(new Dictionary<string, string>
            {
                ["CustomBaseConfigs:Prefix"] = "sx",
                ["CustomBaseConfigs:AppName"] = "Shop"
            });
            Assert.Equal(("sx", "Shop"), (bound.Prefix, bound.AppName));

            // With no CustomBaseConfigs section the options still resolve, and both strings stay
            // null.
            var missing = Bind(new Dictionary<string, string>());
            Assert.Null(missing.Prefix);
            Assert.Null(missing.AppName);
        }

        [Fact]
        public async Task AreaServesItsFoldersAndRoutesOnlyAreaControllers()
        {
            // The files are written under the working directory before the app is built. Each file
            // holds its folder's name, so a response shows which folder served it.
            foreach (var folder in new[] { "Content", "Scripts" })
            {
                string path = Path.Combine(Directory.GetCurrentDirectory(), "Areas", "BaseCommon", folder);
                Directory.CreateDirectory(path);
                File.WriteAllText(Path.Combine(path, "probe.txt"), folder);
            }

            var builder = WebApplication.CreateBuilder();
            builder.WebHost.UseTestServer();
            // Adding the test assembly as an application part lets MVC find ProbeController and
            // OutsideController.
            builder.Services.AddControllers().AddApplicationPart(typeof(AreaTests).Assembly);
            await using var app = builder.Build();
            // These calls follow the example host's order: static files, then UseRouting, then the
            // area's endpoints and Execute.
            IAreaConfigure area = new BaseCommonAreaConfigure();
            area.UseStaticFiles(app);
            app.UseRouting();
            area.UseEndpoints(app);
            area.Execute(app);
            await app.StartAsync();
            var client = app.GetTestClient();

            Assert.Equal("Content", await client.GetStringAsync("/Areas/BaseCommon/Content/probe.txt"));
            Assert.Equal("Scripts", await client.GetStringAsync("/Areas/BaseCommon/Scripts/probe.txt"));
            Assert.Equal("index", await client.GetStringAsync("/BaseCommon/Probe"));
            Assert.Equal("show 7", await client.GetStringAsync("/BaseCommon/Probe/Show/7"));
            // The 404 shows that the area route reaches only controllers of the BaseCommon area.
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/BaseCommon/Outside")).StatusCode);
        }
    }
}
