/*
 * Describes one checkbox by its checked state, value, name and display title.
 */
namespace Sellerix.BaseCommon.Web.Rcl.Models
{
    public class CheckBoxModel
    {
        public CheckBoxModel(bool isChecked, string value, string name, string title = null)
        {
            IsChecked = isChecked;
            Value = value;
            Name = name;
            // A null or empty title falls back to the value, so CheckBoxModel(true, "x", "n")
            // shows "x".
            Title = string.IsNullOrEmpty(title) ? value : title;
        }

        public bool IsChecked { get; set; }
        public string Value { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
    }
}
