/*
 * Describes a service's contract and the helper types a client needs to reach it. Each
 * CreateService overload builds a ServiceInfoType from the contract identifier and an optional
 * partner list, posts a Create message to the given constructor port, and returns the response
 * port at once. The caller must receive on that port to learn whether creation succeeded.
 * CombinedOperationsPort registers its single operations port under the same contract, and the
 * byte-backed flag enums hold sensor and status values.
 */
namespace IRobotComm.Proxy
{
    // http://schemas.tempuri.org/2013/04/irobotcomm.html
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;
    [System.ComponentModel.DisplayName("IRobotCommsimulation")]
    [System.Xml.Serialization.XmlType(IncludeInSchema = false)]
    [System.ComponentModel.Description("IRobotCommsimulation service")]
    public class Contract
    {
        /// <summary>
        /// Both CreateService overloads read this constant, but the port metadata in
        /// CombinedOperationsPort repeats the same text as a literal, so the two must be changed
        /// together.
        /// </summary>
        public const string Identifier = "http://schemas.tempuri.org/2013/04/irobotcomm.html";

        /// <summary>
        /// Returns before the service exists; the CreateResponse, or a fault, arrives later on the
        /// returned port.
        /// </summary>
        public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(
                Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort,
                string service,
                params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners)
        {
            Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> createResponse = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse>();
            Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType serviceInfo = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Contract.Identifier, service);
            // Called with no partner arguments, params passes an empty array, so the list is set
            // but empty; only an explicit null leaves PartnerList at its default.
            if (partners != null)
            {
                // Copying into a new list keeps later changes to the caller's array from reaching
                // the request.
                serviceInfo.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create createOp = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, createResponse);
            constructorServicePort.Post(createOp);
            return createResponse;
        }

        /// <summary>
        /// Same as the overload above, but passes null as the second ServiceInfoType argument
        /// instead of a caller-supplied value.
        /// </summary>
        public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(
                Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort,
                params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners)
        {
            Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> createResponse = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse>();
            Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType serviceInfo = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Contract.Identifier, null);
            if (partners != null)
            {
                serviceInfo.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create createOp = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, createResponse);
            constructorServicePort.Post(createOp);
            return createResponse;
        }
    }

    /// <summary>
    /// IRobotCommsimulation Operations Port
    /// </summary>
    public class CombinedOperationsPort : Microsoft.Dss.Core.DssCombinedOperationsPort 
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so the port already exists when
        /// the metadata below refers to it.
        /// </summary>
        public IRobotCommOperations IRobotCommOperations = new IRobotCommOperations();


        /// <summary>
        /// Construct an combined service port
        /// </summary>
        public CombinedOperationsPort()
        {
            // Exactly one operations port is registered, under the contract string and the name
            // IRobotCommOperations; Initialize must run after the array is filled.
            Microsoft.Dss.Core.DssOperationsPortMetadata[] metadataArray = new Microsoft.Dss.Core.DssOperationsPortMetadata[1];
            metadataArray[0] = new Microsoft.Dss.Core.DssOperationsPortMetadata(this.IRobotCommOperations, "http://schemas.tempuri.org/2013/04/irobotcomm.html", "IRobotCommOperations", "");
            this.Initialize(metadataArray);

        }


    }

    /// <summary>
    /// Bits combine: a reading of 0x3 means LeftBumper and RightBumper together, and 0x5 means
    /// LeftBumper with VirtualWall.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName = "BumpFlags")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace = "http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [Flags]
    public enum BumpFlags : byte
    {
        None = 0x0,
        LeftBumper = 0x1,
        RightBumper = 0x2,
        VirtualWall = 0x4,
    }
    /// <summary>
    /// Play and Advance can be set at once, giving 0x5.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName = "ButtonFlags")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace = "http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [Flags]
    public enum ButtonFlags : byte
    {
        None = 0x0,
        Play = 0x1,
        Advance = 0x4,
    }
    /// <summary>
    /// Not a flags enum, so each value is one whole state rather than a set of bits; NoResponse is
    /// 255.
    /// </summary>
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace = "http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName = "ChargingState")]
    public enum ChargingState
    {
        NotCharging = 0x0,
        ChargingRecovery = 0x1,
        Charging = 0x2,
        TrickleCharging = 0x3,
        Waiting = 0x4,
        ChargingError = 0x5,
        NoResponse = 0xFF,
    }
    /// <summary>
    /// The four cliff sensors use the low four bits and the three wheel drops use bits 0x10 to
    /// 0x40, so 0x11 reads as CliffLeft and LeftWheel.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName = "DropFlags")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace = "http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [Flags]
    public enum DropFlags : byte
    {
        None = 0x0,
        CliffLeft = 0x1,
        CliffFrontLeft = 0x2,
        CliffFrontRight = 0x4,
        CliffRight = 0x8,
        LeftWheel = 0x10,
        FrontWheel = 0x20,
        RightWheel = 0x40,
    }
    /// <summary>
    /// The wheel bits come first and the three bay bits follow, so 0x14 reads as Bay0 and Bay2.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName = "OverCurrentFlags")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace = "http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [Flags]
    public enum OverCurrentFlags : byte
    {
        None = 0x0,
        LeftWheel = 0x1,
        RightWheel = 0x2,
        Bay0 = 0x4,
        Bay1 = 0x8,
        Bay2 = 0x10,
    }
}
