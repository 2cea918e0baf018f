namespace GarsaZo.CncWood.Service.CncDataFormat
{
    public class LayeredHostM
    {
    }
}
