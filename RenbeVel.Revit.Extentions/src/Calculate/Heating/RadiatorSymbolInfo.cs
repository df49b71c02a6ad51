/*
 * Pairs a Revit family symbol with power and length values, and formats all three as a
 * semicolon-separated key=value string.
 */
namespace RenbeVel.Revit.Extentions.Calculate.Heating { 
    public class RadiatorSymbolInfo {
        public Autodesk.Revit.DB.FamilySymbol symbol;

        public double Power;

        public double Length;

        public RadiatorSymbolInfo(Autodesk.Revit.DB.FamilySymbol symbol, double Power, double Length) {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString() {
            // A null symbol throws here, and the numbers use current-culture formatting.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
