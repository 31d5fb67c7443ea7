/*
 * Gives row models a rendered set of edit, details, delete and duplicate links built from hrefs
 * that subclasses supply. Actions joins the standard links with any extra links and wraps them in
 * a vertical or horizontal group. Act exposes that markup as a grid column that cannot be sorted
 * or searched. The HtmlString members are left out of JSON.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Html;
using Sellerix.HtmlExtensions;
using Sellerix.JqGrid.Rcl;

namespace Sellerix.BaseCommon.Web.Rcl.Models
{
    public abstract class BaseManageModel
    {
        protected abstract string EditHref { get; }
        protected abstract string DetailsHref { get; }
        protected abstract string DeleteHref { get; }
        protected abstract string DeleteConfirmHref { get; }
        protected abstract string DeleteMessage { get; }
        protected abstract string DuplicateHref { get; }

        protected BaseManageModel()
        {
        }

        [Display(Name = "Actions")]
        [GridData(CanSort = false, CanSearch = false)]
        public string Act => Actions.ToString();
        [JsonIgnore] protected virtual bool IsActionsVertical => true;

        [JsonIgnore]
        public HtmlString Actions
        {
            get
            {
                var htmlString = HtmlExtensions.HtmlExtensions.ActionsSb(EditHref, DetailsHref, DeleteHref, DeleteConfirmHref,
                    DeleteMessage, DuplicateHref).Append(AditionalActions).ToString();

                return IsActionsVertical
                    ? HtmlExtensions.HtmlExtensions.ActionGroupVertical(htmlString)
                    : HtmlExtensions.HtmlExtensions.ActionGroupHorizontal(htmlString);
            }
        }

        /// <summary>
        /// Extra links are joined with no separator, and the default empty sequence adds nothing.
        /// </summary>
        [JsonIgnore] private string AditionalActions => string.Join("", AditionalLinks);
        [JsonIgnore] protected virtual IEnumerable<HtmlString> AditionalLinks => new HtmlString[] { };

        [JsonIgnore] public HtmlString Details => HtmlExtensions.HtmlExtensions.ActionDetails(DetailsHref, "Details");

        /// <summary>
        /// Unlike Actions, this returns only the standard links, with no extra links and no group
        /// wrapper.
        /// </summary>
        public HtmlString ActionList()
        {
            return HtmlExtensions.HtmlExtensions.Actions(EditHref, DetailsHref, DeleteHref, DeleteConfirmHref, DeleteMessage, DuplicateHref);
        }
    }
}
