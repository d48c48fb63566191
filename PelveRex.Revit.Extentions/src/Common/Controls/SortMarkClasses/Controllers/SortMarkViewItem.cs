namespace PelveRex.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;

/// <summary>
/// Represents an item in the Sort Mark Management View.
/// Provides Current Mark and New Mark.
/// </summary>
public class SortMarkViewItem
{
    public string CurrentMark { get; set; }

    public string NewMark { get; set; }

    public string SortMarkId { get; set; }

    /// <summary>
    /// Holds the previous SortMarkId; this class never updates it itself.
    /// </summary>
    public string LastSortMarkId { get; set; }

    public string CalculatedSortMarkId { get; set; }

    public string LastCalculatedSortMarkId { get; set; }

    /// <summary>
    /// Any property left null prints as empty text, so an unset mark or id shows as a blank after
    /// its label.
    /// </summary>
    public override string ToString()
    {
        return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
    }
}
