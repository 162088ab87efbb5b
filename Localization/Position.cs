/*
 * Holds a map point as two doubles and gives its Euclidean distance to another point, a
 * single-precision XNA Vector2 copy, and componentwise sum, difference and scaling, each operator
 * returning a new Position.
 */
using System;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Xna.Framework;

namespace Localization
{
    /// <summary>
    /// A point on the house map, in metres.
    /// </summary>
    [DataContract()]
    [DataMemberConstructor()]
    public class Position
    {
        [DataMember]
        public double X { get; set; }

        [DataMember]
        public double Y { get; set; }

        public Position()
        {
        }

        public Position(double x, double y)
        {
            X = x;
            Y = y;
        }

        public Position(Position p)
        {
            X = p.X;
            Y = p.Y;
        }

        public double Distance(Position p)
        {
            // From (0, 0) to (3, 4) this is sqrt(9 + 16) = 5, and the result is the same whichever
            // of the two points calls it.
            return Math.Sqrt((X - p.X) * (X - p.X) + (Y - p.Y) * (Y - p.Y));
        }

        public Vector2 ToV2()
        {
            // Casting to float keeps about seven significant digits, so fine detail in large
            // coordinates is lost in the vector.
            return new Vector2((float)X, (float)Y);
        }

        public static Position operator +(Position a, Position b)
        {
            return new Position(a.X + b.X, a.Y + b.Y);
        }

        public static Position operator -(Position a, Position b)
        {
            return new Position(a.X - b.X, a.Y - b.Y);
        }

        public static Position operator *(Position p, double d)
        {
            return new Position(p.X * d, p.Y * d);
        }
    }
}
