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
	/// Internal exception type for errors raised inside ClipperLib.
	/// </summary>
	class ClipperException : Exception
	{
		public ClipperException(string description) : base(description) {}
	}
}
