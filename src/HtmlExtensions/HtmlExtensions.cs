/*
 * Builds the HTML for a grid row's action buttons as small Bootstrap button links. ActionsSb
 * places the links in a fixed order and builds each one through Link, which HTML-encodes the href
 * and text and drops any link that has no href. Actions turns that builder into an HtmlString. The
 * two group helpers wrap HTML that is already built in a vertical or horizontal button group.
 */
using System.Text;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Html;

namespace Sellerix.HtmlExtensions
{
    /// <summary>
    /// Bootstrap 4 button links for a grid row's actions; a null or empty href leaves its link out.
    /// </summary>
    public static class HtmlExtensions
    {
        /// <summary>
        /// Edit, Details, Delete and Duplicate in that order. Delete asks confirm(deleteMessage) and,
        /// when confirmed, goes to deleteConfirmHref instead of deleteHref.
        /// </summary>
        public static StringBuilder ActionsSb(string editHref, string detailsHref, string deleteHref,
            string deleteConfirmHref, string deleteMessage, string duplicateHref)
        {
            var js = JavaScriptEncoder.Default;
            // The script exists only when there is a Delete link. The message and target are
            // JavaScript-encoded here, and Link HTML-encodes the whole script again, so quotes
            // survive both the JS string and the onclick attribute. return false stops the browser
            // from following deleteHref itself.
            string onDelete = string.IsNullOrEmpty(deleteHref)
                ? null
                : "if (confirm(\"" + js.Encode(deleteMessage) + "\")) { window.location.href = \""
                    + js.Encode(deleteConfirmHref) + "\"; } return false;";

            // Details goes through ActionDetails, so it gets btn-info. A missing link appends an
            // empty string, which keeps the other links in order.
            return new StringBuilder()
                .Append(Link(editHref, "Edit", "btn-primary", null))
                .Append(ActionDetails(detailsHref, "Details"))
                .Append(Link(deleteHref, "Delete", "btn-danger", onDelete))
                .Append(Link(duplicateHref, "Duplicate", "btn-secondary", null));
        }

        public static HtmlString Actions(string editHref, string detailsHref, string deleteHref,
            string deleteConfirmHref, string deleteMessage, string duplicateHref)
        {
            return new HtmlString(ActionsSb(editHref, detailsHref, deleteHref, deleteConfirmHref, deleteMessage,
                duplicateHref).ToString());
        }

        public static HtmlString ActionDetails(string href, string text)
        {
            return new HtmlString(Link(href, text, "btn-info", null));
        }

        /// <summary>
        /// html is inserted as is, without encoding, so callers pass markup that is already built.
        /// </summary>
        public static HtmlString ActionGroupVertical(string html)
        {
            return new HtmlString("<div class=\"btn-group-vertical\" role=\"group\">" + html + "</div>");
        }

        public static HtmlString ActionGroupHorizontal(string html)
        {
            return new HtmlString("<div class=\"btn-group\" role=\"group\">" + html + "</div>");
        }

        private static string Link(string href, string text, string buttonClass, string onClick)
        {
            if (string.IsNullOrEmpty(href))
            {
                return string.Empty;
            }

            var html = HtmlEncoder.Default;
            // A null onClick adds no attribute at all. buttonClass is written into the class
            // attribute without encoding.
            string onClickAttribute = onClick == null ? "" : " onclick=\"" + html.Encode(onClick) + "\"";
            return "<a href=\"" + html.Encode(href) + "\" class=\"btn btn-sm " + buttonClass + "\""
                + onClickAttribute + ">" + html.Encode(text) + "</a>";
        }
    }
}
