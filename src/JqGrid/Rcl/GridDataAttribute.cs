using System;

namespace Sellerix.JqGrid.Rcl
{
    /// <summary>
    /// Marks a property's grid column as sortable and searchable; both are on unless set.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class GridDataAttribute : Attribute
    {
        public bool CanSort { get; set; } = true;
        public bool CanSearch { get; set; } = true;
    }
}
