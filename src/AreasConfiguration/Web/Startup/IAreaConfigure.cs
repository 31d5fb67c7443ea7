using Microsoft.AspNetCore.Builder;

namespace Sellerix.AreasConfiguration.Web.Startup
{
    /// <summary>
    /// An area's part of the host's request pipeline: its static files before UseRouting, its
    /// routes after it.
    /// </summary>
    public interface IAreaConfigure
    {
        void UseStaticFiles(IApplicationBuilder app);
        void UseEndpoints(IApplicationBuilder app);
        void Execute(IApplicationBuilder app);
    }
}
