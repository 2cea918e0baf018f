// Framing types that the CNC export carries along without reading their members.
namespace GarsaZo.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}

namespace GarsaZo.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}
