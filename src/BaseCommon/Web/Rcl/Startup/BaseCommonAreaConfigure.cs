/*
 * Configures the BaseCommon area's pipeline: serves its Content and Scripts folders as static
 * files and maps its conventional controller route, while Execute adds nothing.
 */
using System;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.FileProviders;
using Sellerix.AreasConfiguration.Web.Startup;

namespace Sellerix.BaseCommon.Web.Rcl.Startup
{
    public class BaseCommonAreaConfigure : IAreaConfigure
    {
        public void UseStaticFiles(IApplicationBuilder app)
        {
            // Request paths map onto folders under the process working directory, so
            // /Areas/BaseCommon/Content/site.css is read from Areas/BaseCommon/Content/site.css
            // there. The folders must exist at startup.
            app.UseStaticFiles(new StaticFileOptions
            {
                RequestPath = new PathString("/Areas/BaseCommon/Content"),
                FileProvider = new PhysicalFileProvider(
                    Path.Combine(Directory.GetCurrentDirectory(), "Areas", "BaseCommon", "Content")
                )
            });

            app.UseStaticFiles(new StaticFileOptions
            {
                RequestPath = new PathString("/Areas/BaseCommon/Scripts"),
                FileProvider = new PhysicalFileProvider(
                    Path.Combine(Directory.GetCurrentDirectory(), "Areas", "BaseCommon", "Scripts")
                )
            });
        }

        public void UseEndpoints(IApplicationBuilder app)
        {
            app.UseEndpoints(endpoints =>
            {
                // The route is limited to the BaseCommon area, so BaseCommon/Users resolves to the
                // Users controller's Index action with no id.
                endpoints.MapAreaControllerRoute(
                    "BaseCommon_default",
                    "BaseCommon",
                    "BaseCommon/{controller}/{action=Index}/{id?}"
                );
            });
        }

        public void Execute(IApplicationBuilder app)
        {
        }
    }
}
