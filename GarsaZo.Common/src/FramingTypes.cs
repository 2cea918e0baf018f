// Framing types that the CNC export and the insert extensions carry along without reading their members.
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

namespace GarsaZo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    public class SDRule
    {
    }
}
