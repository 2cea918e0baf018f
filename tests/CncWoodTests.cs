using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using BTLxXml;
using GarsaZo.CncUtils.Model.FileNamimg.Providers;
using GarsaZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using GarsaZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using GarsaZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using GarsaZo.CncWood.Service.CncDataFormat;
using GarsaZo.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using Xunit;
using Ezf = EasyFrameEzf.EasyFrameEzf;

namespace GarsaZo.Tests;

public class CncWoodTests
{
    [Fact]
    public void EachMarkingCombinationGivesItsCodeRotatedTextOverridesAndNullTextGivesTheDefault()
    {
        var provider = new MarkingTextPositionAndAlignmentProvider();
        int[] verticalBits = [0, 2, 6], horizontalBits = [0, 16, 48];

        foreach (BtlMarkingTextYesNo yesNo in new[] { BtlMarkingTextYesNo.Yes, BtlMarkingTextYesNo.No })
            for (int v = 0; v < 3; v++)
                for (int h = 0; h < 3; h++)
                {
                    var text = new TextType { TextYesNo = yesNo, VerticalPosition = (BtlMarkingVerticalPosition)v, HorizontalPosition = (BtlMarkingHorizontalPosition)h };
                    Assert.Equal(146 + (yesNo == BtlMarkingTextYesNo.Yes ? 1 : 0) + verticalBits[v] + horizontalBits[h], provider.CalculateNumber(text));
                }

        Assert.Equal(1093, provider.CalculateNumber(new TextType { TextYesNo = BtlMarkingTextYesNo.No, RotatedAsOverllaping = true }));
        Assert.Equal(197, provider.CalculateNumber(null));
    }

    [Fact]
    public void EzfBatchBecomesOneEzxPartPerPartWithADiameterOnlyWhereTheTypeHasAHoleRadius()
    {
        var doc = new Document();
        var drilledType = new ElementType(doc);
        drilledType.Parameters.Add(new Parameter("Hole Radius", 0.0521));
        var drilled = new Element(doc) { TypeId = drilledType.Id };
        var plain = new Element(doc) { TypeId = new ElementType(doc).Id };
        var drilledPart = new Ezf.Part { PartId = "S1", PartUniqueId = drilled.UniqueId, Material = "C24", PartTypeName = "Stud", FamilyTypeId = 7, BundleLayer = 2, CutMe = true };
        drilledPart.ElevationPoints.Add(new Ezf.Point { X = 1, Y = 2 });
        var plainPart = new Ezf.Part { PartId = "P1", PartUniqueId = plain.UniqueId, PartTypeName = "Plate" };
        plainPart.PlanviewPoints.Add(new Ezf.Point { X = 3, Y = 4 });
        var component = new Ezf.BuildingComponent { ComponentName = "Wall 1", Parts = { drilledPart, plainPart } };
        var batch = new Ezf.Batch { Jobs = { new Ezf.Job { JobName = "Job", Bundles = { new Ezf.Bundle { BundleName = "Bundle", BuildingComponents = { component } } } } } };

        var ezx = EasyFrameEzx.CreateEzxFromEzfBatch(batch, [new() { P = drilledPart, E = drilled }, new() { P = plainPart, E = plain }]);

        Assert.Equal("GarsaZo CNC Wood 1.0.0", ezx.EzxParameters.SourceApplication);
        Assert.Equal(new[] { "Stud", "Plate" }, ezx.ArrayOfEzxPart.Select(p => p.PartTypeName));
        var stud = ezx.ArrayOfEzxPart[0];
        Assert.Equal(("Job", "Bundle", "Wall 1", "C24"), (stud.JobName, stud.PackageName, stud.StructureName, stud.MaterialName));
        Assert.Equal((1.0, 2.0), (stud.ElevationPoints.Single().X, stud.ElevationPoints.Single().Y));
        Assert.Equal(3.0, ezx.ArrayOfEzxPart[1].PlanviewPoints.Single().X);
        Assert.Equal(("S1", 7, 2, false), (stud.Optionals.PartId, stud.Optionals.FamilyTypeId, stud.Optionals.PackageLayer, stud.Optionals.DoNotCut));
        Assert.True(ezx.ArrayOfEzxPart[1].Optionals.DoNotCut);

        var xml = new StringWriter();
        new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(xml, ezx);
        var optionals = XDocument.Parse(xml.ToString()).Descendants("Optionals").ToList();
        Assert.Equal("1.25", (string)optionals[0].Element("Diameter"));
        Assert.Null(optionals[1].Element("Diameter"));
    }

    private class ElementNameProvider : INameProvider<Element>
    {
        public string GetName(Element item) => item.Name;
    }

    [Fact]
    public void CncFileNamesAreTheElementsNameWithTheFormatsExtension()
    {
        var wall = new Element(new Document()) { Name = "Wall 1" };

        Assert.Equal("Wall 1.btl", FileNameProviderBtl.Create(new ElementNameProvider()).GetFileName(wall));
        Assert.Equal("Wall 1.CDT", FileNameProviderCdt4.Create(new ElementNameProvider()).GetFileName(wall));
    }
}
