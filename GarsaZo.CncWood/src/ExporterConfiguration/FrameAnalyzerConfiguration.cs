namespace GarsaZo.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }
}
