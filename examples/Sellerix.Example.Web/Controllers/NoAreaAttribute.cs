using Microsoft.AspNetCore.Mvc.Routing;

namespace Sellerix.Example.Web.Controllers
{
    /// <summary>
    /// Puts a controller in no area. Once a controller names the area route key, the BaseCommon
    /// area route reaches only controllers of that area, as in a host that has them.
    /// </summary>
    public class NoAreaAttribute : RouteValueAttribute
    {
        public NoAreaAttribute() : base("area", string.Empty)
        {
        }
    }
}
