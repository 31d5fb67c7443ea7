/*
 * Provides Razor helper extensions that emit fixed script and stylesheet tags for grid pages.
 * These cover CDN copies of jQuery, its plugins, jQuery UI and Bootstrap, and files served from
 * the JqGrid and BaseCommon class libraries. The helper argument only makes the methods callable
 * from views and is never read. The markup is returned unencoded, so any text added to it reaches
 * the page as is.
 */
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Sellerix.JqGrid.Rcl.Extensions
{
    public static class HtmlExtensions
    {
        public static IHtmlContent RenderJQueryScripts(this IHtmlHelper htmlHelper)
        {
            // jQuery comes first because the plugins after it need it. The customTypes script is a
            // root-relative path outside _content, so the host app itself must serve it. Each CDN
            // tag carries a subresource integrity hash, so changing a URL means replacing its
            // hash, or the browser blocks the file.
            return new HtmlString(@"<script src=""https://code.jquery.com/jquery-3.4.1.min.js""
  integrity=""sha384-vk5WoKIaW/vJyUAd9n/wmopsmNhiy+L2Z+SBxGYnUkunIxVxAv/UtMOhba/xskxh""
 crossorigin=""anonymous""></script>
 <script src = ""https://cdnjs.cloudflare.com/ajax/libs/jquery-validate/1.19.5/jquery.validate.js""
integrity = ""sha512-IFD8s8Ds5M/7XsAQXNXtHVdiA8EnBR6bZhy0R+Y7fruej9fNPkrZ6+0/dP8yfRU1u2x9De4WYGCNvoaIhmhnpg==""
crossorigin = ""anonymous""
referrerpolicy = ""no-referrer""></script>
<script src = ""https://cdnjs.cloudflare.com/ajax/libs/jquery-ajax-unobtrusive/3.2.6/jquery.unobtrusive-ajax.min.js""
integrity = ""sha512-DedNBWPF0hLGUPNbCYfj8qjlEnNE92Fqn7xd3Sscfu7ipy7Zu33unHdugqRD3c4Vj7/yLv+slqZhMls/4Oc7Zg==""
crossorigin = ""anonymous""
referrerpolicy = ""no-referrer"" ></script>
<script src=""https://code.jquery.com/ui/1.9.0/jquery-ui.min.js""
integrity=""sha384-FDrX1jtDy5JpCqaG5CpUaKWA0Pve9AFym0L3ypoz71eO0neiIRkiKd8SjWXaYacd""
crossorigin=""anonymous""></script>
<script src=""/js/jquery.jqGrid.customTypes.js""></script>
<script src=""https://code.jquery.com/color/jquery.color-2.2.0.min.js""
integrity=""sha256-aSe2ZC5QeunlL/w/7PsVKmV+fa0eDbmybn/ptsKHR6I=""
crossorigin=""anonymous""></script>
<script src=""https://maxcdn.bootstrapcdn.com/bootstrap/4.4.1/js/bootstrap.min.js""
integrity = ""sha384-wfSDF2E50Y2D1uUdj0O3uMBJnjuUD4Ih7YwaYd1iqfktj0Uod8GCExl3Og8ifwB6""
crossorigin = ""anonymous"" ></script >
");
        }

        public static IHtmlContent RenderStyles(this IHtmlHelper htmlHelper)
        {
            // Loads Bootstrap's main, grid and reboot sheets plus the jQuery UI base theme. Each
            // integrity hash must match the exact CDN file.
            return new HtmlString(@"<link rel=""stylesheet""
          href=""https://maxcdn.bootstrapcdn.com/bootstrap/4.4.1/css/bootstrap.min.css""
   integrity=""sha384-Vkoo8x4CGsO3+Hhxv8T/Q5PaXtkKtu6ug5TOeNV6gBiFeWPGFN9MuhOf23Q9Ifjh""
  crossorigin=""anonymous"">
<link rel=""stylesheet""
href=""https://maxcdn.bootstrapcdn.com/bootstrap/4.4.1/css/bootstrap-grid.min.css""
integrity=""sha384-bqheWDOkagPmcxpcAPwUBjDkiuihofAK9xE7Tw5laJxMwK3elZTG8Pm/XnBPgHfv""
 crossorigin=""anonymous"">
<link rel=""stylesheet""
href=""https://maxcdn.bootstrapcdn.com/bootstrap/4.4.1/css/bootstrap-reboot.min.css""
integrity=""sha384-HwdJxSjfaBiMokRVT2nrQiFp68uIFQw8rxktlxhCCiKOzcrdHBH8esaDsR1nxiWf""
crossorigin=""anonymous"">
<link rel=""stylesheet""
href=""https://code.jquery.com/ui/1.9.0/themes/base/jquery-ui.css""
integrity=""sha384-s1MeyjFP27MeaWlCKfAYV9xj1RXwAlONsv9eOqNiJ7tx8nI0fGal17kbA82i7Afw""
crossorigin=""anonymous"">");
        }

        public static IHtmlContent RenderCommonStyles(this IHtmlHelper htmlHelper)
        {
            // Points at the BaseCommon class library's stylesheet under its static web assets
            // path, /_content/{assembly name}.
            return new HtmlString(@"<link href=""/_content/Sellerix.BaseCommon.Web.Rcl/css/Common.css"" rel=""stylesheet"">
");
        }

        public static IHtmlContent RenderJqGridScripts(this IHtmlHelper htmlHelper)
        {
            // The English locale file comes before the grid core, which reads its locale strings
            // on load. The plugin files come after the core because they extend the grid.
            return new HtmlString(@"<script src=""/_content/Sellerix.JqGrid.Rcl/js/i18n/grid.locale-en.js""></script>
<script src=""/_content/Sellerix.JqGrid.Rcl/js/jquery.jqGrid.js""></script>
<script src=""/_content/Sellerix.JqGrid.Rcl/js/jQuery.jqGrid.setColWidth.js""></script>
<script src=""/_content/Sellerix.JqGrid.Rcl/js/jQuery.jqGrid.autoWidthColumns.js""></script>
<script src=""/_content/Sellerix.JqGrid.Rcl/js/jquery.jqGrid.navButtons.js""></script>
");
        }

        public static IHtmlContent RenderJqGridStyles(this IHtmlHelper htmlHelper)
        {
            // The base grid sheet comes first so that JqGrid.css can override its rules.
            return new HtmlString(@"<link href=""/_content/Sellerix.JqGrid.Rcl/css/jquery.jqGrid/ui.jqgrid.css"" rel=""stylesheet"">
 <link href = ""/_content/Sellerix.JqGrid.Rcl/css/JqGrid.css"" rel = ""stylesheet"">
");
        }

        public static IHtmlContent RenderCustomTypeScripts(this IHtmlHelper htmlHelper)
        {
            // Loads the base custom type definitions ahead of the collection ones.
            return new HtmlString(@"<script src=""/_content/Sellerix.JqGrid.Rcl/js/jQuery.jqGrid.customTypes.base.js""></script>
<script src=""/_content/Sellerix.JqGrid.Rcl/js/jQuery.jqGrid.customTypes.collections.js""></script>
");
        }
    }
}
