using Microsoft.Dss.Core.Attributes;
using Localization.Proxy;
using Microsoft.Xna.Framework;
using System;

namespace IRobotComm
{
    /// <summary>
    /// IRobotComm State
    /// </summary>
    [DataContract]
    public class IRobotCommState
    {
        [DataContract]
        public class SimulatedRobotObject
        {
            private Vector2 _position = new Vector2();
            private double _directionDegrees = 0; //degrees (0-360)
            private string _name = "RobotEntityName";

            public SimulatedRobotObject()
            {
                _position = new Vector2();
                _directionDegrees = 0;
                // A deserialised instance has an empty name until FromVisualEntity copies the
                // entity's name in.
                _name = "";
            }

            public SimulatedRobotObject(string name)
            {
                _name = name;
            }

            [DataMember]
            public Vector2 Location
            {
                get { return _position; }
                set { _position = value; }
            }

            [DataMember]
            public double OrientationDegrees
            {
                get { return _directionDegrees; }
                set { _directionDegrees = value; }
            }
            [DataMember]
            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            public MovementNotifier FromVisualEntity(Microsoft.Robotics.Simulation.Engine.VisualEntity e)
            {
                // Calculate distance moved and change in heading and update current State
                double distX = e.Position.X - _position.X;
                // The simulation's ground plane is X/Z, so world Z is stored in the 2D vector's Y.
                double distY = e.Position.Z - _position.Y;
                // This adds the old heading to the new rotation rather than taking their
                // difference. For example, old 350 and new 20 give 370 % 360 = 10. A negative
                // rotation can give a negative result, because % keeps the sign.
                double deltaDirection = (_directionDegrees + e.Rotation.Y) % 360;
                // Both values are truncated toward zero, so any move shorter than one unit reports
                // a distance of 0.
                MovementNotifier movement_notifier = new MovementNotifier((int)Math.Sqrt(distX * distX + distY * distY), (int)deltaDirection);
                _position.X = e.Position.X;
                _position.Y = e.Position.Z;
                _directionDegrees = e.Rotation.Y;
                // Normalises a heading such as -30 to 330. Values below -360 or at 360 and above
                // are not wrapped.
                if (_directionDegrees < 0)
                {
                    _directionDegrees = 360 + _directionDegrees;
                }
                _name = e.State.Name;
                return movement_notifier;

            }

        }

        [DataMember]
        public SimulatedRobotObject Robot
        {
            get { return _robot; }
            set { _robot = value; }
        }

        public ObstackleAheadType ObstacklesAhead
        {
            get
            {
                // Always reports no bumps and no drops, whatever was assigned.
                return new ObstackleAheadType(BumpFlags.None, DropFlags.None);
            }
            set { }
        }

        private SimulatedRobotObject _robot = new SimulatedRobotObject();
        public TemperatureType Temperature = new TemperatureType();
        public PowerType Power = new PowerType();
        public CliffDetailType CliffDetail = new CliffDetailType();
    };
}
