using GarsaZo.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace BTLxXml;

/// <summary>
/// The marking text of a BTL part: whether it is written, where, and whether it is rotated.
/// </summary>
public class TextType
{
    public BtlMarkingTextYesNo TextYesNo { get; set; }
    public BtlMarkingVerticalPosition VerticalPosition { get; set; }
    public BtlMarkingHorizontalPosition HorizontalPosition { get; set; }
    public bool RotatedAsOverllaping { get; set; }
}
