using System.Windows.Forms;
using Ac.Mui;
using GarsaZo.Revit.Extentions.Common.Controls;
using GarsaZo.SmartBrowser.Mui;
using GarsaZo.SplitExtentions.HelperClasses;
using Xunit;

namespace GarsaZo.Tests;

/// <summary>
/// One class, so that no two tests change Localization.Language at once.
/// </summary>
public class LocalizationTests
{
    private class GreetingForm : Form
    {
        public GreetingForm()
        {
            Name = "GreetingForm";
            var panel = new Panel { Name = "panelButtons" };
            panel.Controls.Add(new Button { Name = "buttonOk", Text = "OK" });
            Controls.Add(panel);
        }
    }

    [Fact]
    public void SmartBrowserTakesTextsFromTheTablesAndFallsBackWhereTheyHaveNone()
    {
        Localization.Language = "de";

        Assert.Equal("fallback", SmartBrowserMui.GetString("noSuchCode", "fallback"));
        Assert.Equal("Hallo Welt", SmartBrowserMui.GetString("greeting", new object[] { "Welt" }));

        using var form = new GreetingForm();
        SmartBrowserMui.SetControlsText(form);
        var panel = form.Controls["panelButtons"];
        Assert.Equal("Grußformular", form.Text);
        Assert.Equal("Weiter", panel.Controls["buttonOk"].Text);
        Assert.Equal("", panel.Text);
    }

    [Fact]
    public void GroupFieldsAreTranslatedOnlyOutOfEnglishAndOnlyWhenKnown()
    {
        Localization.Language = "en";
        Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));

        Localization.Language = "de";
        Assert.Equal("Identitätsdaten", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        Assert.Equal("Sonstige", ListViewFieldsTranslation.TranslateGroupField("Other"));
        Assert.Equal("Grafik", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
        Assert.Equal("Phasing", ListViewFieldsTranslation.TranslateGroupField("Phasing"));
    }

    [Fact]
    public void DescriptionWrapsTheTextInPrefixAndPostfix()
    {
        Localization.Language = "de";

        Assert.Equal("[Split level]", new LocalizedAttributeSplitExtensions("splitLevel", "Split level", "[", "]").Description);
    }
}
