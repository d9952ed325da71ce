/*
 * Holds one item's mark data as nullable strings: its current and new mark, a stored sort id and a
 * calculated sort id, each paired with a previous value, and renders all six as one labelled line.
 */
namespace TorraDor.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;

public class SortMarkViewItem
{
    public string? CurrentMark { get; set; }
    public string? NewMark { get; set;}

    /// <summary>
    /// Mark database 정렬 번호
    /// </summary>
    public string? SortMarkId { get; set; }
    public string? LastSortMarkId { get; set; }
    
    /// <summary>
    /// Mark 계산을 위해 부여되는 정렬 번호
    /// </summary>
    public string? CalculatedSortMarkId { get; set; }
    public string? LastCalculatedSortMarkId { get; set; }

    /// <summary>
    /// Interpolation writes any null property as empty text after its label, so the output never
    /// shows the word null.
    /// </summary>
    public override string ToString()
    {
        return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
    }
}
