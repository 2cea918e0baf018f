namespace GarsaZo.GeometryAnalyzer.Models;

public interface IParsedElement
{
}
