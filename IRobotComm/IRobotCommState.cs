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
                // The heading change is the new rotation less the old heading, the short way round.
                // For example, old 350 and new 20 give 30.
                double deltaDirection = ((e.Rotation.Y - _directionDegrees) % 360 + 540) % 360 - 180;
                // A move against the heading (forward is -sin, -cos) is reported as negative.
                double distance = Math.Sqrt(distX * distX + distY * distY);
                double rad = _directionDegrees * Math.PI / 180;
                if (distX * -Math.Sin(rad) + distY * -Math.Cos(rad) < 0)
                {
                    distance = -distance;
                }
                // Whole millimetres and whole degrees, as the robot's own odometry reports them. Only
                // what is reported moves the baseline, so the rest counts in the next report.
                int mm = (int)(distance * 1000);
                MovementNotifier movement_notifier = new MovementNotifier(mm, (int)deltaDirection);
                if (mm != 0)
                {
                    _position.X += (float)(distX * mm / 1000 / distance);
                    _position.Y += (float)(distY * mm / 1000 / distance);
                }
                _directionDegrees = (_directionDegrees + (int)deltaDirection + 360) % 360;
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
