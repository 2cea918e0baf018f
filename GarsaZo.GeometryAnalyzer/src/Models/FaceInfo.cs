namespace GarsaZo.GeometryAnalyzer.Models;

public class FaceInfo
{
}
