namespace GarsaZo.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    public enum BtlMarkingTextYesNo
    {
        Yes,
        No,
    }

    public enum BtlMarkingVerticalPosition
    {
        Up,
        Center,
        Down,
    }

    public enum BtlMarkingHorizontalPosition
    {
        Left,
        Center,
        Right,
    }
}
