/*
 * Tracks the robot's pose by dead reckoning: UpdatePosition turns the heading, moves X and Y along
 * it, and adds an error estimate to Certainty. LostPosition and the parameterless constructor mark
 * the pose unknown, so Position reads null until set.
 */
using System;
using Microsoft.Dss.Core.Attributes;

namespace Localization
{
    [DataContract()]
    [DataMemberConstructor()]
    public class RobotCurrentPosition
    {
        private RobotPositionType _position;
        private RobotPositionType _lastcertain;

        public void UpdatePosition(double distance, double angle, double errorratio)
        {
            _position.Orientation += angle;
            // Orientation is in degrees; the trig calls need radians.
            double rangle = Math.PI * _position.Orientation / 180.0;
            // Heading 0 moves toward negative Y; distance 10 at heading 90 lowers X by 10 and
            // leaves Y almost unchanged.
            _position.X -= distance * Math.Sin(rangle);
            _position.Y -= distance * Math.Cos(rangle);
            double uncertainty = 0;
            try
            {
                uncertainty = errorratio * Math.Abs(distance) + errorratio * Math.Abs(angle);
            }
            catch
            {
            }

            // Long moves with sharp turns get 10% more error: ratio 0.01, distance 100, angle 20
            // gives 1.2, raised to 1.32.
            if (distance > 50)
            {
                if (angle > 10 || angle < -10)
                {
                    uncertainty *= 1.1;
                }
            }
            _position.Certainty += uncertainty;
        }

        public void LostPosition()
        {
            // Keeps the old pose before resetting.
            _lastcertain = _position;
            _position = new RobotPositionType();
            _positionisuncertain = true;
        }

        public bool PositionIsUnknown()
        {
            return _positionisuncertain;
        }

        private bool _positionisuncertain = true;

        public RobotCurrentPosition()
        {
            //default.
            _position = null;
            _positionisuncertain = true;
        }

        public RobotCurrentPosition(RobotPositionType pos)
        {
            _position = pos;
            _positionisuncertain = false;
        }

        [DataMemberAttribute()]
        public RobotPositionType Position
        {
            get 
            {
                if (!_positionisuncertain)
                {
                    return _position;
                }
                return null;
            }
            set 
            {
                _positionisuncertain = false;
                _position = value;
            }
        }
    }
}
