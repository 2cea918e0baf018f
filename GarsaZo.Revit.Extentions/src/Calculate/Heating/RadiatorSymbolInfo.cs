/*
 * Pairs a Revit family symbol with a power and a length value, and renders all three as one
 * semicolon-separated key=value string.
 */
using Autodesk.Revit.DB;

namespace GarsaZo.Revit.Extentions.Calculate.Heating
{
   public  class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol; this.Power = Power; this.Length = Length;
        }
        public override string ToString()
        {
            // Reads symbol.Id, so the symbol must be non-null when this is called.
            return "symbolId="+this.symbol.Id.ToString()+";Power="+this.Power+";Length="+this.Length;
        }
    }
}
