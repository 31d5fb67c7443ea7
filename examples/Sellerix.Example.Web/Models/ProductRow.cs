/*
 * Supplies the example's two fixed grid rows. Each row builds its action links and delete prompt
 * from its own Id and Name, and the base row type turns these into the row's buttons.
 */
using Sellerix.BaseCommon.Web.Rcl.Models;

namespace Sellerix.Example.Web.Models
{
    /// <summary>
    /// The caller's grid row type; its links point at product pages the example does not have.
    /// </summary>
    public class ProductRow : BaseManageModel
    {
        /// <summary>
        /// Index and Rows both read this static array, so the page and the grid's JSON always list
        /// the same two rows.
        /// </summary>
        public static readonly ProductRow[] All = { new ProductRow(1, "Desk"), new ProductRow(2, "Chair") };

        public ProductRow(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; }
        public string Name { get; }

        /// <summary>
        /// Each href appends the Id, so row 2 edits at /Products/Edit/2.
        /// </summary>
        protected override string EditHref => "/Products/Edit/" + Id;
        protected override string DetailsHref => "/Products/Details/" + Id;
        protected override string DeleteHref => "/Products/Delete/" + Id;
        protected override string DeleteConfirmHref => "/Products/DeleteConfirmed/" + Id;
        /// <summary>
        /// For row 1 this gives Delete "Desk"?.
        /// </summary>
        protected override string DeleteMessage => "Delete \"" + Name + "\"?";
        protected override string DuplicateHref => "/Products/Duplicate/" + Id;
    }
}
