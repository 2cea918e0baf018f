namespace GarsaZo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutInfo
{
}
