/*
 * Two plain data holders: one bundles a wall-and-frames object with its host configuration and
 * layers, and the other pairs a CNC frame with per-part analyzer configurations and a list of
 * parts that lack one.
 */
using System.Collections.Generic;
using GarsaZo.CompoundStructureExtensions.Classes;
using GarsaZo.Revit.FramingExtensions4D.Classes.Selection;
using Autodesk.Revit.DB;
using GarsaZo.CncWood.ExporterConfiguration;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace GarsaZo.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        public WallAndFrames Frame { get; private set; }
        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
        public List<CompoundStructureLayerInfo> Layers { get; private set; }
        /// <summary>
        /// Arguments are stored as given, without null checks, and the private setters fix them
        /// after construction.
        /// </summary>
        public WallAndFramesInitialData(WallAndFrames frame, HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers)
        {
            Frame = frame;
            FrameHostConfig = frameHostConfig;
            Layers = layers;
        }
    }

    public class CncFrameWithPartsConfig
    {
        public ICncFrame Frame { get; private set; }

        /// <summary>
        /// Starts empty, but unlike Frame, the public setter lets callers replace the whole
        /// dictionary.
        /// </summary>
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>();

        public List<Element> PartsWithoutConfig = new List<Element>();
        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            Frame = frame;
        }
    }
}
