// A plain stand-in for the CAD host's surface (it serves both surface classes) and its extension
// dictionary: the surface is a list of 3D points that its transforms move and its copies repeat.
using System;
using System.Collections.Generic;
using System.Linq;
using ValteNor;

namespace StandIn
{
    public class ExtensionDictionary : AcadDictionary
    {
    }

    public class Surface : IAcadSweptSurface
    {
        public List<double[]> Points;
        public bool Highlighted, Erased;
        public int Regenerations;
        Dictionary<string, object[]> xdata = new Dictionary<string, object[]>();
        ExtensionDictionary dictionary;

        public Surface(params double[][] points) => Points = points.Select(p => (double[])p.Clone()).ToList();

        static double[,] Linear(Func<int, int, double> f)
        {
            var r = new double[3, 3];
            for (int i = 0; i < 3; i++) for (int j = 0; j < 3; j++) r[i, j] = f(i, j);
            return r;
        }

        // The 4 x 4 matrix of the linear map r that keeps the point p in place.
        static double[,] About(double[] p, double[,] r)
        {
            var m = new double[4, 4];
            m[3, 3] = 1;
            for (int i = 0; i < 3; i++)
            {
                m[i, 3] = p[i];
                for (int j = 0; j < 3; j++) { m[i, j] = r[i, j]; m[i, 3] -= r[i, j] * p[j]; }
            }
            return m;
        }

        static double[] Unit(double[] v)
        {
            double length = Math.Sqrt(v.Sum(x => x * x));
            return v.Select(x => x / length).ToArray();
        }

        static double[] Minus(object a, object b) => ((double[])a).Zip((double[])b, (x, y) => x - y).ToArray();

        static double[] Cross(double[] a, double[] b) => new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };

        static double[,] Turn(object point, double[] axis, double angle)
        {
            double[] u = Unit(axis);
            double c = Math.Cos(angle), s = Math.Sin(angle);
            var k = new double[,] { { 0, -u[2], u[1] }, { u[2], 0, -u[0] }, { -u[1], u[0], 0 } };
            return About((double[])point, Linear((i, j) => (i == j ? c : 0) + (1 - c) * u[i] * u[j] + s * k[i, j]));
        }

        static double[,] Shift(double[] d)
        {
            double[,] m = About(new double[3], Linear((i, j) => i == j ? 1 : 0));
            for (int i = 0; i < 3; i++) m[i, 3] = d[i];
            return m;
        }

        Surface Reflected(object point, double[] normal)
        {
            double[] n = Unit(normal);
            return Transformed(Copy(), About((double[])point, Linear((i, j) => (i == j ? 1 : 0) - 2 * n[i] * n[j])));
        }

        static Surface Transformed(object surface, double[,] m)
        {
            var s = (Surface)surface;
            s.Points = s.Points.Select(p => Enumerable.Range(0, 3).Select(i => m[i, 0] * p[0] + m[i, 1] * p[1] + m[i, 2] * p[2] + m[i, 3]).ToArray()).ToList();
            return s;
        }

        public void GetXData(string AppName, out object XDataType, out object XDataValue)
        {
            xdata.TryGetValue(AppName, out object[] data);
            XDataType = data?[0];
            XDataValue = data?[1];
        }

        public void SetXData(object XDataType, object XDataValue)
        {
            var types = (short[])XDataType;
            var values = (object[])XDataValue;
            if (types.Length != values.Length || types.Length == 0 || types[0] != 1001)
                throw new ArgumentException("XData needs one value a type code, the first (1001) naming the application");
            xdata[(string)values[0]] = new object[] { types, values };
        }

        public void Delete() => Erased = true;
        public AcadDictionary GetExtensionDictionary() => dictionary ?? (dictionary = new ExtensionDictionary());
        public void Erase() => Erased = true;

        public object ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint)
        {
            bool fullTurn = Math.Abs(AngleToFill) >= 2 * Math.PI - 1e-9;
            double step = AngleToFill / (fullTurn ? NumberOfObjects : NumberOfObjects - 1);
            return Enumerable.Range(1, NumberOfObjects - 1).Select(k => (object)Transformed(Copy(), Turn(CenterPoint, new double[] { 0, 0, 1 }, k * step))).ToArray();
        }

        public object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels)
        {
            var copies = new List<object>();
            for (int r = 0; r < NumberOfRows; r++)
                for (int c = 0; c < NumberOfColumns; c++)
                    for (int l = 0; l < NumberOfLevels; l++)
                        if (r + c + l > 0) copies.Add(Transformed(Copy(), Shift(new[] { c * DistBetweenCols, r * DistBetweenRows, l * DistBetweenLevels })));
            return copies.ToArray();
        }

        public void Highlight(bool HighlightFlag) => Highlighted = HighlightFlag;
        public object Copy() => new Surface(Points.ToArray()) { xdata = new Dictionary<string, object[]>(xdata) };
        public void Move(object FromPoint, object ToPoint) => Transformed(this, Shift(Minus(ToPoint, FromPoint)));
        public void Rotate(object BasePoint, double RotationAngle) => Transformed(this, Turn(BasePoint, new double[] { 0, 0, 1 }, RotationAngle));
        public void Rotate3D(object Point1, object Point2, double RotationAngle) => Transformed(this, Turn(Point1, Minus(Point2, Point1), RotationAngle));
        public object Mirror(object Point1, object Point2) => Reflected(Point1, Cross(Minus(Point2, Point1), new double[] { 0, 0, 1 }));
        public object Mirror3D(object Point1, object Point2, object point3) => Reflected(Point1, Cross(Minus(Point2, Point1), Minus(point3, Point1)));
        public void ScaleEntity(object BasePoint, double ScaleFactor) => Transformed(this, About((double[])BasePoint, Linear((i, j) => i == j ? ScaleFactor : 0)));
        public void TransformBy(object TransformationMatrix) => Transformed(this, (double[,])TransformationMatrix);
        /// <summary>
        /// Update here only counts calls. The host's Update redraws the object.
        /// </summary>
        public void Update() => Regenerations++;

        public void GetBoundingBox(out object MinPoint, out object MaxPoint)
        {
            MinPoint = Enumerable.Range(0, 3).Select(i => Points.Min(p => p[i])).ToArray();
            MaxPoint = Enumerable.Range(0, 3).Select(i => Points.Max(p => p[i])).ToArray();
        }

        /// <summary>
        /// This returns the overlap of the two bounding boxes, min corner then max, and ignores
        /// option. The host's IntersectWith returns the points where the objects meet.
        /// </summary>
        public object IntersectWith(object IntersectObject, AcExtendOption option)
        {
            GetBoundingBox(out object min, out object max);
            ((Surface)IntersectObject).GetBoundingBox(out object otherMin, out object otherMax);
            double[] low = ((double[])min).Zip((double[])otherMin, Math.Max).ToArray();
            double[] high = ((double[])max).Zip((double[])otherMax, Math.Min).ToArray();
            return low.Zip(high, (a, b) => a <= b).All(x => x) ? low.Concat(high).ToArray() : new double[0];
        }
    }
}
