using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Sellerix.AreasConfiguration.Web.Startup;
using Sellerix.BaseCommon.Web.Rcl.Startup;

// Does the host application's part for the BaseCommon area: its services, static files and routes.
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
IAreaConfigureServices areaServices = new BaseCommonAreaConfigureServices();
areaServices.ConfigureServices(builder.Services, builder.Configuration, builder.Environment.EnvironmentName);

var app = builder.Build();
IAreaConfigure area = new BaseCommonAreaConfigure();
area.UseStaticFiles(app);
app.UseRouting();
area.UseEndpoints(app);
area.Execute(app);
app.MapDefaultControllerRoute();
app.Run();
