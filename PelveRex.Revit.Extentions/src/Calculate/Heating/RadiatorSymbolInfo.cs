/*
 * Holds a Revit family symbol with its power and length, and renders them as one
 * semicolon-separated key=value string.
 */
namespace PelveRex.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public Autodesk.Revit.DB.FamilySymbol symbol;

        public double Power;
        public double Length;

        public RadiatorSymbolInfo(Autodesk.Revit.DB.FamilySymbol symbol, double Power, double Length)
        {
            this.symbol= symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Reads symbol.Id, so symbol must not be null; the doubles are formatted with the
            // current culture.
            return "symbolId=" + symbol.Id.ToString()+";Power="+Power.ToString()+";Length="+Length.ToString();
        }
    }
}
