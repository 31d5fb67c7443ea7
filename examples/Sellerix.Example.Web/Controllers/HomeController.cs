using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using Sellerix.Example.Web.Models;

namespace Sellerix.Example.Web.Controllers
{
    [NoArea]
    public class HomeController : Controller
    {
        public IActionResult Index()
        {
            return View(ProductRow.All);
        }

        /// <summary>
        /// The grid's data, property names as declared, so the actions column stays "Act".
        /// </summary>
        public IActionResult Rows()
        {
            return Json(ProductRow.All, new JsonSerializerOptions());
        }
    }
}
