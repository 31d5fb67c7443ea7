/*
 * Describes a titled group of checkboxes that share one name, keyed by value, with each entry's
 * checked state.
 */
using System.Collections.Generic;

namespace Sellerix.BaseCommon.Web.Rcl.Models;

public class GroupCheckBoxModel
{
    public GroupCheckBoxModel(string groupId, string title, string name, IDictionary<string, bool> checkBoxes)
    {
        GroupId = groupId;
        Title = title;
        Name = name;
        // The dictionary reference is stored as given, so later changes to the caller's dictionary
        // show here.
        CheckBoxes = checkBoxes;
    }

    public string? GroupId { get; set; }
    public string? Title { get; set; }
    public string? Name { get; set; }
    public IDictionary<string, bool> CheckBoxes { get; set; }
}
