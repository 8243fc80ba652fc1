/*
 * Pairs a Revit family symbol with a power and a length value, and prints them in one text line
 * keyed by the symbol's element id.
 */
using Autodesk.Revit.DB;

namespace BrameBex.Revit.Extentions.Calculate.Heating;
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
        // Reads symbol.Id, so symbol must be set before this is called.
        return $"symbolId={symbol.Id};Power={Power};Length={Length}";
    }
}
