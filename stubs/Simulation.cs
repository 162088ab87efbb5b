// Stand-in for the simulation engine and the simulated differential drive (a renderer and a device):
// no scene, one entity per name whose pose advances with elapsed time from its wheel speeds (m/s).
// Forward is (-sin h, -cos h) on X/Z; the heading h (degrees, Rotation.Y) grows when the right wheel
// is faster.
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Robotics.PhysicalModel;
using W3C.Soap;

namespace Microsoft.Robotics.Simulation.Engine
{
    [DataContract]
    public class EntityState
    {
        [DataMember] public string Name { get; set; }
    }

    [DataContract]
    public class VisualEntity
    {
        [DataMember] public EntityState State { get; set; } = new EntityState();
        [DataMember] public Vector3 Position { get; set; } = new Vector3();
        [DataMember] public Vector3 Rotation { get; set; } = new Vector3();
    }

    [DataContract]
    public class QuerySimulationEntityResponseType
    {
        [DataMember] public VisualEntity Entity { get; set; }
    }

    /// <summary>A simulated robot: its pose and the wheel speeds it is driving with.</summary>
    public class SimulatedEntity
    {
        public const double WheelBase = 0.26;

        double _x, _z, _heading, _left, _right;
        DateTime _since = DateTime.Now;

        public string Name { get; }

        public SimulatedEntity(string name) { Name = name; }

        /// <summary>Moves the pose on to now along an arc of the current wheel speeds.</summary>
        void Advance()
        {
            DateTime now = DateTime.Now;
            double t = (now - _since).TotalSeconds;
            _since = now;
            double v = (_left + _right) / 2, w = (_right - _left) / WheelBase;
            double h = _heading * Math.PI / 180;
            if (Math.Abs(w) < 1e-9)
            {
                _x -= v * t * Math.Sin(h);
                _z -= v * t * Math.Cos(h);
            }
            else
            {
                double h2 = h + w * t;
                _x += v / w * (Math.Cos(h2) - Math.Cos(h));
                _z -= v / w * (Math.Sin(h2) - Math.Sin(h));
                h = h2;
            }
            _heading = ((h * 180 / Math.PI) % 360 + 360) % 360;
        }

        public void SetSpeed(double left, double right)
        {
            lock (this)
            {
                Advance();
                _left = left;
                _right = right;
            }
        }

        public VisualEntity Snapshot()
        {
            lock (this)
            {
                Advance();
                VisualEntity e = new VisualEntity();
                e.State.Name = Name;
                e.Position = new Vector3 { X = (float)_x, Z = (float)_z };
                e.Rotation = new Vector3 { Y = (float)_heading };
                return e;
            }
        }
    }

    public class SimulationEnginePort
    {
        readonly Dictionary<string, SimulatedEntity> _entities = new Dictionary<string, SimulatedEntity>();

        public SimulatedEntity Insert(string name)
        {
            lock (_entities) return _entities[name] = new SimulatedEntity(name);
        }

        /// <summary>Answers the pose of the entity of the given name, or a fault for an unknown name.</summary>
        public PortSet<QuerySimulationEntityResponseType, Fault> Query(VisualEntity entity)
        {
            PortSet<QuerySimulationEntityResponseType, Fault> response = new PortSet<QuerySimulationEntityResponseType, Fault>();
            SimulatedEntity found;
            lock (_entities) _entities.TryGetValue(entity?.State?.Name ?? "", out found);
            if (found == null) response.Post(new Fault { Reason = "No entity named " + entity?.State?.Name });
            else response.Post(new QuerySimulationEntityResponseType { Entity = found.Snapshot() });
            return response;
        }
    }

    public static class SimulationEngine
    {
        public static SimulationEnginePort GlobalInstancePort { get; } = new SimulationEnginePort();
    }
}

namespace Microsoft.Robotics.Services.Simulation.Drive
{
    using Microsoft.Robotics.Services.Drive.Proxy;
    using Microsoft.Robotics.Simulation.Engine;

    /// <summary>The simulated differential drive: creates its entity when it starts and drives its wheels.</summary>
    [Contract(Microsoft.Robotics.Services.Drive.Proxy.Contract.Identifier)]
    public class SimulatedDifferentialDriveService : DsspServiceBase
    {
        [ServicePort("/simulateddifferentialdrive")]
        DriveOperations _mainPort = new DriveOperations();

        SimulatedEntity _entity;
        bool _enabled;

        public SimulatedDifferentialDriveService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        protected override void Start()
        {
            _entity = SimulationEngine.GlobalInstancePort.Insert(Environment.PartnerService("Entity"));
            base.Start();
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void EnableDriveHandler(EnableDrive enable)
        {
            _enabled = enable.Body.Enable;
            if (!_enabled) _entity.SetSpeed(0, 0);
            enable.ResponsePort.Post(new DefaultUpdateResponseType());
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void SetDriveSpeedHandler(SetDriveSpeed speed)
        {
            if (!_enabled)
            {
                speed.ResponsePort.Post(new Fault { Reason = "Drive is not enabled" });
                return;
            }
            _entity.SetSpeed(speed.Body.LeftWheelSpeed, speed.Body.RightWheelSpeed);
            speed.ResponsePort.Post(new DefaultUpdateResponseType());
        }
    }
}
