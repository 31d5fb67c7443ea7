/*
 * Checks that the script and style helpers emit their tags in a fixed order. AssertOrder requires
 * each expected name to appear after the one before it.
 */
using System;
using Microsoft.AspNetCore.Mvc.Rendering;
using Sellerix.JqGrid.Rcl.Extensions;
using Xunit;

namespace Sellerix.Tests
{
    public class RenderTests
    {
        /// <summary>
        /// Each part's first occurrence must come after the previous part's. A missing part gives
        /// -1 and fails, and so does a part found before the last one: parts found at 10, then at
        /// 4, fail on the second.
        /// </summary>
        internal static void AssertOrder(object html, params string[] parts)
        {
            string text = html.ToString();
            int last = -1;
            foreach (var part in parts)
            {
                int next = text.IndexOf(part, StringComparison.Ordinal);
                Assert.True(next > last, part);
                last = next;
            }
        }

        [Fact]
        public void RenderHelpersKeepTheirTagOrder()
        {
            // Extension methods can be called on a null reference, so the test passes only if the
            // helpers build their tags without touching the helper.
            IHtmlHelper helper = null;

            AssertOrder(helper.RenderJQueryScripts(), "jquery-3.4.1.min.js", "jquery.validate.js",
                "jquery.unobtrusive-ajax.min.js", "jquery-ui.min.js", "jquery.jqGrid.customTypes.js",
                "jquery.color-2.2.0.min.js", "bootstrap.min.js");
            AssertOrder(helper.RenderStyles(), "bootstrap.min.css", "bootstrap-grid.min.css",
                "bootstrap-reboot.min.css", "jquery-ui.css");
            AssertOrder(helper.RenderCommonStyles(), "/_content/Sellerix.BaseCommon.Web.Rcl/css/Common.css");
            AssertOrder(helper.RenderJqGridScripts(), "/_content/Sellerix.JqGrid.Rcl/js/i18n/grid.locale-en.js",
                "jquery.jqGrid.js", "setColWidth.js", "autoWidthColumns.js", "navButtons.js");
            AssertOrder(helper.RenderJqGridStyles(), "/_content/Sellerix.JqGrid.Rcl/css/jquery.jqGrid/ui.jqgrid.css",
                "/_content/Sellerix.JqGrid.Rcl/css/JqGrid.css");
            AssertOrder(helper.RenderCustomTypeScripts(), "customTypes.base.js", "customTypes.collections.js");
        }
    }
}
