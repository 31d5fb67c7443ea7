/*
 * Tests the BaseCommon models through small subclasses: role attributes, a check box title and a
 * grid row's action buttons. The authorization test turns the attribute into a policy and checks
 * two users against it. The row test renders Actions, compares the result with the serialized
 * "Act" value, then removes one link and switches the layout.
 */
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Html;
using Microsoft.Extensions.DependencyInjection;
using Sellerix.BaseCommon.Web.Rcl;
using Sellerix.BaseCommon.Web.Rcl.Models;
using Xunit;

namespace Sellerix.Tests
{
    /// <summary>
    /// Admin appears in both lists, to show that duplicates are kept when the lists are joined.
    /// </summary>
    public class SalesAuthorizeAttribute : CustomAuthorizeAttribute
    {
        protected override IEnumerable<string> DefaultRoles => new[] { "Admin", "Sales" };
        protected override IEnumerable<string> CustomRoles => new[] { "Manager", "Admin" };
    }

    /// <summary>
    /// Null custom roles make the attribute's constructor throw, as the test expects.
    /// </summary>
    public class NullRolesAuthorizeAttribute : CustomAuthorizeAttribute
    {
        protected override IEnumerable<string> DefaultRoles => new[] { "Admin" };
        protected override IEnumerable<string> CustomRoles => null;
    }

    public class OrderRow : BaseManageModel
    {
        public string Duplicate { get; set; } = "/Orders/Duplicate/1";
        public bool Vertical { get; set; } = true;

        protected override string EditHref => "/Orders/Edit/1";
        protected override string DetailsHref => "/Orders/Details/1";
        protected override string DeleteHref => "/Orders/Delete/1";
        protected override string DeleteConfirmHref => "/Orders/DeleteConfirmed/1";
        /// <summary>
        /// Holds a single quote, double quotes, an ampersand and angle brackets, so the test can
        /// check that each one is encoded.
        /// </summary>
        protected override string DeleteMessage => "Delete 'A' \"B\" & <C>?";
        protected override string DuplicateHref => Duplicate;
        protected override bool IsActionsVertical => Vertical;
        /// <summary>
        /// Ship is expected after Duplicate in the rendered HTML.
        /// </summary>
        protected override IEnumerable<HtmlString> AditionalLinks => new[] { new HtmlString("<a href=\"/Orders/Ship/1\">Ship</a>") };
    }

    public class ModelTests
    {
        [Fact]
        public async Task CustomAuthorizeJoinsRolesAndAuthorizesThroughThem()
        {
            var attribute = new SalesAuthorizeAttribute();
            // Default roles come first, then the custom ones, joined with commas and keeping the
            // duplicate Admin.
            Assert.Equal("Admin,Sales,Manager,Admin", attribute.Roles);

            var services = new ServiceCollection().AddLogging().AddAuthorization().BuildServiceProvider();
            // CombineAsync reads Roles from the attribute and builds a role requirement, which any
            // one of the listed roles satisfies.
            var policy = await AuthorizationPolicy.CombineAsync(
                services.GetRequiredService<IAuthorizationPolicyProvider>(), new[] { attribute });
            var authorization = services.GetRequiredService<IAuthorizationService>();
            ClaimsPrincipal User(string role) =>
                new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(ClaimTypes.Role, role) }, "Test"));

            // Manager is listed only in CustomRoles, so this success shows the custom roles reach
            // the policy. Guest is in neither list.
            Assert.True((await authorization.AuthorizeAsync(User("Manager"), null, policy)).Succeeded);
            Assert.False((await authorization.AuthorizeAsync(User("Guest"), null, policy)).Succeeded);
            Assert.Throws<ArgumentNullException>(() => new NullRolesAuthorizeAttribute());
        }

        [Theory]
        [InlineData(null, "red")]
        [InlineData("", "red")]
        [InlineData("Red", "Red")]
        public void CheckBoxTitleFallsBackToValue(string title, string expected)
        {
            // Title falls back to the value "red" when it is null or empty.
            Assert.Equal(expected, new CheckBoxModel(true, "red", "colors", title).Title);
        }

        [Fact]
        public void GridRowRendersItsActionsInOrderAndSerializesThemAsAct()
        {
            var row = new OrderRow();
            string html = row.Actions.ToString();

            Assert.StartsWith("<div class=\"btn-group-vertical\" role=\"group\">", html);
            RenderTests.AssertOrder(html, "/Orders/Edit/1", "/Orders/Details/1", "/Orders/Delete/1",
                "/Orders/DeleteConfirmed/1", "/Orders/Duplicate/1", "/Orders/Ship/1");
            Assert.Contains("confirm(&quot;Delete \\u0027A\\u0027", html);
            Assert.DoesNotContain("'A'", html);
            Assert.DoesNotContain("\"B\"", html);
            Assert.DoesNotContain("& <C>", html);

            // With default options the serialized row must carry the actions HTML under "Act" and
            // have neither an Actions nor a Details property.
            var json = JsonDocument.Parse(JsonSerializer.Serialize(row)).RootElement;
            Assert.Equal(html, json.GetProperty("Act").GetString());
            Assert.False(json.TryGetProperty("Actions", out _));
            Assert.False(json.TryGetProperty("Details", out _));

            // A null Duplicate href drops that button, and false switches to the horizontal group.
            row.Duplicate = null;
            row.Vertical = false;
            html = row.Actions.ToString();
            Assert.StartsWith("<div class=\"btn-group\" role=\"group\">", html);
            Assert.DoesNotContain("Duplicate", html);
        }
    }
}
