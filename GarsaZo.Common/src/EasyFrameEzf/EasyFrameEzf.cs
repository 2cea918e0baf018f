using System.Collections.Generic;

namespace EasyFrameEzf;

/// <summary>
/// An EZF batch: jobs hold bundles, bundles hold building components, components hold parts.
/// </summary>
public class EasyFrameEzf
{
    public class Batch
    {
        public List<Job> Jobs { get; set; } = [];
    }

    public class Job
    {
        public string JobName { get; set; }
        public List<Bundle> Bundles { get; set; } = [];
    }

    public class Bundle
    {
        public string BundleName { get; set; }
        public List<BuildingComponent> BuildingComponents { get; set; } = [];
    }

    public class BuildingComponent
    {
        public string ComponentName { get; set; }
        public List<Part> Parts { get; set; } = [];
    }

    public class Part
    {
        public string PartId { get; set; }
        public string PartUniqueId { get; set; }
        public string Material { get; set; }
        public string PartTypeName { get; set; }
        public int FamilyTypeId { get; set; }
        public int BundleLayer { get; set; }
        public bool CutMe { get; set; }
        public List<Point> ElevationPoints { get; set; } = [];
        public List<Point> PlanviewPoints { get; set; } = [];
    }

    public class Point
    {
        public double X { get; set; }
        public double Y { get; set; }
    }
}
