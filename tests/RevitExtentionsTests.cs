using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using GarsaZo.Revit.Extentions.Calculate.Heating;
using GarsaZo.Revit.Extentions.Common.Controls;
using GarsaZo.Revit.Extentions.Forms;
using Xunit;

namespace GarsaZo.Tests;

public class RevitExtentionsTests
{
    [Fact]
    public void SorterOrdersFieldsByDefaultIndex()
    {
        var fields = new List<ListViewFieldsOrderListClass>
        {
            new(null, 0, 2, true), new(null, 1, 0, false), new(null, 2, 1, true),
        };

        fields.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { 0, 1, 2 }, fields.ConvertAll(f => f.defaultIndex));
    }

    [Fact]
    public void RadiatorInfoNamesItsSymbolPowerAndLength()
    {
        var doc = new Document();
        new Element(doc);
        var info = new RadiatorSymbolInfo(new FamilySymbol(doc), 1500, 2);

        Assert.Equal("symbolId=2;Power=1500;Length=2", info.ToString());
    }

    private static FailureProcessingResult Preprocess(FailureDefinitionId definitionId, int attempts, out string dialog)
    {
        var failures = new FailuresAccessor();
        failures.Attempts.Add(new FailureMessageAccessor(definitionId), new List<FailureResolutionType>(new FailureResolutionType[attempts]));
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            return new CantReplaceWarningSwallower().PreprocessFailures(failures);
        }
        finally
        {
            Console.SetOut(console);
            dialog = output.ToString();
        }
    }

    [Fact]
    public void FailuresRollBackAfterThreeAttemptsWithTheDialogOrOnCannotMakeTypeWithoutItAndOtherwiseContinue()
    {
        var other = new FailureDefinitionId(Guid.NewGuid());

        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(other, 3, out var dialog));
        Assert.Contains("Cannot resolve failures", dialog);

        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(BuiltInFailures.FamilyFailures.CannotMakeTypeCB, 2, out dialog));
        Assert.Equal("", dialog);

        Assert.Equal(FailureProcessingResult.Continue, Preprocess(other, 2, out dialog));
        Assert.Equal("", dialog);
    }
}
