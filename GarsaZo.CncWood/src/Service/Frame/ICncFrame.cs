namespace GarsaZo.CncWood.Service.Frame
{
    public interface ICncFrame
    {
    }
}
