/*
 * Defines the typed DSSP request messages for the IRobotComm service proxy: six Update
 * notifications, one Insert for drive speed, and one Replace carrying the full IRobotCommState.
 * Each class only fixes a body type and a response PortSet that yields either the default response
 * for its verb or a Fault. All message handling comes from the DSSP base classes, and every class
 * repeats the same three constructors.
 */
using System.Xml.Serialization;
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace IRobotComm.Proxy
{
    /// <summary>
    /// IncludeInSchema = false keeps this wrapper class out of the generated XML schema, so the
    /// contract describes only its body type.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class MovementNotifier : Update<MovementType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances, so the body
        /// and response port stay unset here until assigned through the base properties.
        /// </summary>
        public MovementNotifier()
        {
        }

        public MovementNotifier(MovementType body) : base(body)
        {
        }

        /// <summary>
        /// Supplying responsePort lets the caller choose the port the reply or Fault arrives on,
        /// for example one it is already listening to.
        /// </summary>
        public MovementNotifier(MovementType body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
        
    }

    /// <summary>
    /// Follows the same three-constructor pattern as MovementNotifier; only the body type,
    /// ObstackleAheadType, differs.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class ObstackleAheadNotifier : Update<ObstackleAheadType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public ObstackleAheadNotifier()
        {
        }

        public ObstackleAheadNotifier(ObstackleAheadType body) : base(body)
        {
        }

        public ObstackleAheadNotifier(ObstackleAheadType body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
        
    }

    [XmlType(IncludeInSchema = false)]
    public class RemoteControlNotifier : Update<RemoteControlType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public RemoteControlNotifier()
        {
        }

        public RemoteControlNotifier(RemoteControlType body) : base(body)
        {
        }

        public RemoteControlNotifier(RemoteControlType body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
        
    }

    [XmlType(IncludeInSchema = false)]
    public class ChargingNotifier : Update<ChargingType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public ChargingNotifier()
        {
        }

        public ChargingNotifier(ChargingType body) : base(body)
        {
        }

        public ChargingNotifier(ChargingType body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
        
    }

    [XmlType(IncludeInSchema = false)]
    public class ButtonsNotifier : Update<ButtonsType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public ButtonsNotifier()
        {
        }

        public ButtonsNotifier(ButtonsType body) : base(body)
        {
        }

        public ButtonsNotifier(ButtonsType body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
        
    }

    [XmlType(IncludeInSchema = false)]
    public class FaultNotifier : Update<FaultType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public FaultNotifier()
        {
        }

        public FaultNotifier(FaultType body) : base(body)
        {
        }

        public FaultNotifier(FaultType body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
        
    }

    /// <summary>
    /// Unlike the notifiers, this message derives from Insert, so its success reply is
    /// DefaultInsertResponseType rather than DefaultUpdateResponseType.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class SetDriveSpeed : Insert<SetDriveSpeedType, PortSet<DefaultInsertResponseType, Fault>>
    {
        public SetDriveSpeed()
        {
        }

        public SetDriveSpeed(SetDriveSpeedType body) : base(body)
        {
        }

        public SetDriveSpeed(SetDriveSpeedType body, PortSet<DefaultInsertResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
        
    }

    /// <summary>
    /// The base is written with its full namespace so it names the DSSP generic Replace rather than
    /// this class of the same name; its body is the whole IRobotCommState.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Replace : Microsoft.Dss.ServiceModel.Dssp.Replace<IRobotCommState, PortSet<DefaultReplaceResponseType, Fault>>
    {
        public Replace()
        {
        }

        public Replace(IRobotCommState body) : base(body)
        {
        }

        public Replace(IRobotCommState body, PortSet<DefaultReplaceResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
        
    }
}
