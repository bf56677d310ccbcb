// Stand-in for Revit's API (the host, which is not here): only what this add-in calls.
using System.Globalization;

namespace Autodesk.Revit.DB;

/// <summary>
/// A point or vector in model coordinates.
/// </summary>
public class XYZ
{
    public static XYZ Zero { get; } = new XYZ(0, 0, 0);

    public XYZ(double x, double y, double z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public double X { get; }
    public double Y { get; }
    public double Z { get; }

    public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    public static XYZ operator *(XYZ a, double value) => new XYZ(a.X * value, a.Y * value, a.Z * value);

    public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

    public XYZ CrossProduct(XYZ other) =>
        new XYZ(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);

    public double GetLength() => Math.Sqrt(DotProduct(this));

    public double DistanceTo(XYZ other) => (this - other).GetLength();

    public XYZ Normalize()
    {
        double length = GetLength();
        return length == 0 ? Zero : this * (1 / length);
    }

    public override string ToString() =>
        string.Format(CultureInfo.InvariantCulture, "({0:0.000000000}, {1:0.000000000}, {2:0.000000000})", X, Y, Z);
}
