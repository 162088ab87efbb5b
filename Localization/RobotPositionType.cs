using System;
using Microsoft.Dss.Core.Attributes;
using MapServiceSpace = MainService.Proxy;

namespace Localization
{
    // *** Classes *** these are the data types used in the service ***
    // example of data contract
    // user defined data types passed between services are defined like this
    [DataContract()]
    [DataMemberConstructor()]
    public class RobotPositionType : Position, ICloneable
    {
        private double _certainty;
        
        [DataMemberAttribute()]
        public int a;

        private double _orientation;
        // default constructor sets the base values here
        public RobotPositionType()
        {
            // Assigning through the property runs the wrap, so the stored heading always lies in
            // the same range as a set value.
            this.Orientation = 0;
        }

        // constructor that sets all values together.
        public RobotPositionType(double x, double y, double o) : base(x,y)
        {
            this.Orientation = o;
        }

        [DataMemberAttribute()]
        public double Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
                // Adding 3600 before the modulo keeps the result non-negative for inputs down to
                // -3600, e.g. -90 gives 270; values below -3600 still come out negative.
                _orientation = (value + 3600)%360;
            }
        }
        public double Certainty
        {
            get 
            {
                return _certainty;
            }
            set
            {
                _certainty = value;
            }
        }

        /// <summary>
        /// The copy carries only X, Y and Orientation, so Certainty and the field a reset to their
        /// defaults in the clone.
        /// </summary>
        public object Clone()
        {
            return new RobotPositionType(this.X, this.Y, this.Orientation);
        }

    }
}
