/*
 * Lets Revit lines act as hash keys, with equality decided by LineUtils and hashes built from the
 * endpoint text.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PelveRex.Geometry;

public class LineComparer : IEqualityComparer<Line>
{
    public bool Equals(Line x, Line y)
    {
        return LineUtils.AreLinesEqual(x, y);
    }

    public int GetHashCode(Line obj)
    {
        // If reading either endpoint throws, the line's own hash is used instead.
        try
        {
            return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
        }
        catch { }
        return obj.GetHashCode();
    }
}
