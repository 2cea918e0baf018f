/*
 * Turns a nested batch of jobs, bundles, building components and parts into a flat list of
 * serializable parts. CreateEzxFromEzfBatch copies each part's names, material, type and point
 * outlines into an EzxPart and adds an Optional block. When a matching Revit element wrapper is
 * found by unique id, the Optional block also gets a hole diameter taken from that element's type.
 * The nested classes form the output tree, and Optional uses XmlSerializer's ShouldSerialize
 * convention so the diameter is written only when it was set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EasyFrameEzf;
using GarsaZo.Revit.UnitUtilities;
using GarsaZo.ElementUtils;
using Autodesk.Revit.DB;
using GarsaZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using System.Xml.Serialization;

namespace GarsaZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx
{
    public class EasyFrameEzx
    {
        /// <summary>
        /// Each source part becomes its own EzxPart that repeats its job, bundle and component
        /// names, so the result drops the nesting but keeps each part's origin, in source order.
        /// </summary>
        public static EasyFrameData CreateEzxFromEzfBatch(EasyFrameEzf.EasyFrameEzf.Batch ezfBatch, List<EasyFramePartElementWrapper> structuralElements)
        {
            var easyFrameEzx = new EasyFrameData();

            foreach (var job in ezfBatch.Jobs)
            {
                foreach (var bundle in job.Bundles)
                {
                    foreach (var structure in bundle.BuildingComponents)
                    {
                        foreach (var ezfPart in structure.Parts)
                        {
                            var ezxPart = new EzxPart
                            {
                                JobName = job.JobName,
                                PackageName = bundle.BundleName,
                                StructureName = structure.ComponentName,

                                MaterialName = ezfPart.Material,
                                PartTypeName = ezfPart.PartTypeName,

                                ElevationPoints = ezfPart.ElevationPoints.Select(pp => new EzxPoint2d
                                {
                                    X = pp.X,
                                    Y = pp.Y
                                }).ToList(),
                                PlanviewPoints = ezfPart.PlanviewPoints.Select(pp => new EzxPoint2d
                                {
                                    X = pp.X,
                                    Y = pp.Y
                                }).ToList()
                            };

                            // DoNotCut is the inverse of CutMe: a part with CutMe false is written
                            // with DoNotCut true.
                            var opt = new Optional
                            {
                                PartId = ezfPart.PartId,
                                FamilyTypeId = ezfPart.FamilyTypeId,
                                PackageLayer = ezfPart.BundleLayer,
                                DoNotCut = !ezfPart.CutMe,
                            };


                            // A null structuralElements list skips the lookup, and Find returns
                            // the first wrapper with an equal PartUniqueId, so a part with no
                            // match gets no diameter.
                            var structElem = structuralElements?.Find(x => x.P.PartUniqueId == ezfPart.PartUniqueId);
                            if (structElem != null)
                            {
                                Parameter holeDiameter = structElem.E.GetTypeParameter("Hole Radius");
                                if (holeDiameter != null)
                                {
                                    // Setting the flag makes ShouldSerializeDiameter return true;
                                    // without it the computed Diameter would be left out of the
                                    // XML.
                                    opt.SerializeDiameter = true;
                                    // The parameter holds a radius, so it is doubled; a radius of
                                    // 0.25 in the source units gives 0.5 before conversion.
                                    opt.Diameter = holeDiameter.GetParameterValueAsDoubleNotNullable() * 2;
                                    // The conversion is asked for 3 digits and the result is
                                    // rounded again to 2, so 0.625 becomes 0.62 under Math.Round's
                                    // default round-half-to-even.
                                    opt.Diameter = Math.Round(opt.Diameter.ConvertToDecimalInchesFromApiWithRoundingSpecified(structElem.E.Document, 3), 2);
                                }
                            }

                            ezxPart.Optionals = opt;

                            easyFrameEzx.ArrayOfEzxPart.Add(ezxPart);
                        }
                    }
                }
            }

            // Set once after all parts are added, from CurrentPackage.Component's display name and
            // version joined by a space.
            easyFrameEzx.EzxParameters.SourceApplication = $"{CurrentPackage.Component.DisplayName} {CurrentPackage.Component.DisplayVersion}";

            return easyFrameEzx;
        }


        /// <summary>
        /// Both members start non-null, so callers can add parts or set parameters without creating
        /// them first.
        /// </summary>
        public class EasyFrameData
        {
            public EzxParameterSet EzxParameters { get; set; } = new EzxParameterSet();
            public List<EzxPart> ArrayOfEzxPart { get; set; } = new List<EzxPart>();
        }

        public class EzxParameterSet
        {
            public string SourceApplication { get; set; }
        }

        public class EzxPart
        {
            public string JobName { get; set; }
            public string PackageName { get; set; }
            public string StructureName { get; set; }
            public string MaterialName { get; set; }
            public string PartTypeName { get; set; }

            public Optional Optionals { get; set; }

            public List<EzxPoint2d> ElevationPoints { get; set; } = new List<EzxPoint2d>();
            public List<EzxPoint2d> PlanviewPoints { get; set; } = new List<EzxPoint2d>();

            public List<string> FixedLabels { get; set; } = new List<string>();
        }

        public class Optional
        {
            public string PartId { get; set; }
            public string SubAssemblyName { get; set; }
            public int FamilyTypeId { get; set; }
            public int PackageLayer { get; set; }
            public bool DoNotCut { get; set; }
            public bool IsSheet { get; set; }
            public double Diameter { get; set; }
            [XmlIgnore] 
            public bool SerializeDiameter { get; set; }

            
            /// <summary>
            /// XmlSerializer calls this by naming convention to decide whether to write Diameter,
            /// so parts without a hole diameter omit the element instead of writing 0.
            /// </summary>
            public bool ShouldSerializeDiameter()
            {
                return SerializeDiameter;
            }

            public List<string> Instructions { get; set; } = new List<string>();
        }

        public class EzxPoint2d
        {
            public double X { get; set; }
            public double Y { get; set; }
        }

        public class EyxParameters
        {
        }
    }
}
