/*
 * Pairs a Revit family symbol with a power value and a length value, and renders all three as one
 * semicolon-separated text line.
 */
using Autodesk.Revit.DB;

namespace TorraDor.Revit.Extentions.Calculate.Heating;

public class RadiatorSymbolInfo
{
    public FamilySymbol symbol;
    public double Power;
    public double Length;

    public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
    {
        this.symbol = symbol;
        this.Power = Power;
        this.Length = Length;
    }

    public override string ToString()
    {
        // Reads symbol.Id, so a null symbol throws here.
        return "symbolId=" + this.symbol.Id + ";Power=" + this.Power + ";Length=" + this.Length;
    }
}
