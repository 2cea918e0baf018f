// Does the host's part with the Revit stand-in: a document with two framing parts, their EZF batch
// converted to EZX and written as XML, and a part's BTL marking code and CNC file names.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using BTLxXml;
using GarsaZo.CncUtils.Model.FileNamimg.Providers;
using GarsaZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using GarsaZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using GarsaZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using GarsaZo.CncWood.Service.CncDataFormat;
using GarsaZo.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using Ezf = EasyFrameEzf.EasyFrameEzf;

namespace GarsaZo.Example;

public static class Program
{
    private class ElementNameProvider : INameProvider<Element>
    {
        public string GetName(Element item) => item.Name;
    }

    public static void Main()
    {
        var doc = new Document();
        var studType = new ElementType(doc) { Name = "Stud 2x6 drilled" };
        studType.Parameters.Add(new Parameter("Hole Radius", 0.0625));
        var plateType = new ElementType(doc) { Name = "Plate 2x6" };

        var component = new Ezf.BuildingComponent { ComponentName = "Wall W1" };
        var wrappers = new List<EasyFramePartElementWrapper>();
        foreach (var (name, type, length) in new[] { ("W1-S1", studType, 8.0), ("W1-P1", plateType, 12.0) })
        {
            var element = new Element(doc) { Name = name, TypeId = type.Id };
            var part = new Ezf.Part
            {
                PartId = name,
                PartUniqueId = element.UniqueId,
                Material = "C24",
                PartTypeName = type.Name,
                FamilyTypeId = type.Id.IntegerValue,
                CutMe = true,
                ElevationPoints = { new Ezf.Point { X = 0, Y = 0 }, new Ezf.Point { X = length, Y = 0 } },
            };
            component.Parts.Add(part);
            wrappers.Add(new EasyFramePartElementWrapper { P = part, E = element });
        }
        var batch = new Ezf.Batch { Jobs = { new Ezf.Job { JobName = "House A", Bundles = { new Ezf.Bundle { BundleName = "Ground floor", BuildingComponents = { component } } } } } };

        var ezx = EasyFrameEzx.CreateEzxFromEzfBatch(batch, wrappers);
        new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(Console.Out, ezx);
        Console.WriteLine();

        var stud = wrappers[0].E;
        var marking = new TextType { TextYesNo = BtlMarkingTextYesNo.Yes, VerticalPosition = BtlMarkingVerticalPosition.Center, HorizontalPosition = BtlMarkingHorizontalPosition.Left };
        Console.WriteLine($"BTL marking code of {stud.Name}: {new MarkingTextPositionAndAlignmentProvider().CalculateNumber(marking)}");
        Console.WriteLine($"BTL file: {FileNameProviderBtl.Create(new ElementNameProvider()).GetFileName(stud)}");
        Console.WriteLine($"CDT file: {FileNameProviderCdt4.Create(new ElementNameProvider()).GetFileName(stud)}");
    }
}
