namespace ClipperLib {

	using System;
	using System.Collections.Generic;

	/// <summary>
	/// HouseMap.AddRoom runs ctCenter on an overlap and takes its first point as the doorway.
	/// HouseMap.GetRoomID adds a single test point as ptContains.
	/// </summary>
	public enum ClipType { ctIntersection = 0, ctUnion = 1, ctDifference = 2, ctXor = 3, ctCenter = 4 };
	public enum PolyType { ptSubject = 0, ptClip = 1, ptContains = 2 };
	public enum PolyFillType { pftEvenOdd = 0, pftNonZero = 1, pftPositive = 2, pftNegative = 3 };
	public enum JoinType { jtSquare = 0, jtRound = 1, jtMiter = 2 };

	[Flags]
	internal enum EdgeSide { esLeft = 1, esRight = 2 };

	[Flags]
	internal enum Protects { ipNone = 0, ipLeft = 1, ipRight = 2, ipBoth = 3 };

	internal enum Direction { dRightToLeft = 0, dLeftToRight = 1 };

	public struct ExPolygon
	{
		public List<IntPoint> outer;
		public List<List<IntPoint>> holes;
	}

	/// <summary>
	/// A corner of a room outline in whole map units. X and Y are the coordinates; x and y read and
	/// write the same values as doubles, as the transforms use them.
	/// </summary>
	public struct IntPoint
	{
		[Microsoft.Dss.Core.Attributes.DataMember]
		public long X;
		[Microsoft.Dss.Core.Attributes.DataMember]
		public long Y;

		public IntPoint(long x, long y)
		{
			X = x;
			Y = y;
		}

		public double x { get { return X; } set { X = (long)value; } }
		public double y { get { return Y; } set { Y = (long)value; } }
	}

	/// <summary>
	/// Polygon clipping over subject and clip polygons, handed to Clipper2. Two operations are the
	/// project's own: ctCenter reduces the clip polygons to one point inside the area they cover, and
	/// points added as ptContains make ctIntersection return those of them that lie in the subject.
	/// </summary>
	public class Clipper
	{
		Clipper2Lib.Paths64 _subject = new Clipper2Lib.Paths64();
		Clipper2Lib.Paths64 _clip = new Clipper2Lib.Paths64();
		List<IntPoint> _contains = new List<IntPoint>();

		public void Clear()
		{
			_subject = new Clipper2Lib.Paths64();
			_clip = new Clipper2Lib.Paths64();
			_contains = new List<IntPoint>();
		}

		public bool AddPolygon(List<IntPoint> polygon, PolyType type)
		{
			if (polygon == null || polygon.Count == 0)
				return false;
			if (type == PolyType.ptContains)
			{
				_contains.AddRange(polygon);
				return true;
			}
			Clipper2Lib.Path64 path = new Clipper2Lib.Path64();
			foreach (IntPoint p in polygon)
				path.Add(new Clipper2Lib.Point64(p.X, p.Y));
			(type == PolyType.ptSubject ? _subject : _clip).Add(path);
			return true;
		}

		public bool AddPolygons(List<List<IntPoint>> polygons, PolyType type)
		{
			bool added = false;
			foreach (List<IntPoint> p in polygons)
				added |= AddPolygon(p, type);
			return added;
		}

		public bool Execute(ClipType clipType, List<List<IntPoint>> solution)
		{
			solution.Clear();
			if (clipType == ClipType.ctCenter)
				return Center(solution);
			if (_contains.Count > 0)
			{
				foreach (IntPoint p in _contains)
				{
					Clipper2Lib.Point64 pt = new Clipper2Lib.Point64(p.X, p.Y);
					foreach (Clipper2Lib.Path64 path in _subject)
					{
						if (Clipper2Lib.Clipper.PointInPolygon(pt, path) != Clipper2Lib.PointInPolygonResult.IsOutside)
						{
							solution.Add(new List<IntPoint> { p });
							break;
						}
					}
				}
				return true;
			}
			Clipper2Lib.ClipType type = clipType == ClipType.ctUnion ? Clipper2Lib.ClipType.Union
				: clipType == ClipType.ctDifference ? Clipper2Lib.ClipType.Difference
				: clipType == ClipType.ctXor ? Clipper2Lib.ClipType.Xor : Clipper2Lib.ClipType.Intersection;
			Clipper2Lib.Paths64 result = new Clipper2Lib.Paths64();
			Clipper2Lib.Clipper64 c = new Clipper2Lib.Clipper64();
			c.AddSubject(_subject);
			c.AddClip(_clip);
			if (!c.Execute(type, Clipper2Lib.FillRule.NonZero, result))
				return false;
			foreach (Clipper2Lib.Path64 path in result)
			{
				List<IntPoint> polygon = new List<IntPoint>();
				foreach (Clipper2Lib.Point64 p in path)
					polygon.Add(new IntPoint(p.X, p.Y));
				solution.Add(polygon);
			}
			return true;
		}

		/// <summary>
		/// The centre of the largest clip polygon's bounds, rounded to whole units, or the corner
		/// nearest to it where the centre falls outside that polygon.
		/// </summary>
		bool Center(List<List<IntPoint>> solution)
		{
			Clipper2Lib.Path64 largest = null;
			foreach (Clipper2Lib.Path64 path in _clip)
				if (largest == null || Math.Abs(Clipper2Lib.Clipper.Area(path)) > Math.Abs(Clipper2Lib.Clipper.Area(largest)))
					largest = path;
			if (largest == null || largest.Count == 0)
				return false;
			Clipper2Lib.Rect64 bounds = Clipper2Lib.Clipper.GetBounds(largest);
			Clipper2Lib.Point64 centre = new Clipper2Lib.Point64((long)Math.Round((bounds.left + bounds.right) / 2.0), (long)Math.Round((bounds.top + bounds.bottom) / 2.0));
			if (Clipper2Lib.Clipper.PointInPolygon(centre, largest) == Clipper2Lib.PointInPolygonResult.IsOutside)
			{
				Clipper2Lib.Point64 nearest = largest[0];
				foreach (Clipper2Lib.Point64 p in largest)
					if (Math.Pow(p.X - centre.X, 2) + Math.Pow(p.Y - centre.Y, 2) < Math.Pow(nearest.X - centre.X, 2) + Math.Pow(nearest.Y - centre.Y, 2))
						nearest = p;
				centre = nearest;
			}
			solution.Add(new List<IntPoint> { new IntPoint(centre.X, centre.Y) });
			return true;
		}
	}

	/// <summary>
	/// Internal exception type for errors raised inside ClipperLib.
	/// </summary>
	class ClipperException : Exception
	{
		public ClipperException(string description) : base(description) {}
	}
}
