/*
 * Declares the contract for a DSS service: its identifier, two factory helpers that ask a
 * constructor service to create an instance, a mode enumeration serialized under the same
 * namespace, and a combined operations port. Creation is asynchronous. Each factory posts a Create
 * message and returns the response port at once, so the caller must receive on that port to learn
 * whether creation succeeded. The combined port registers one DriveOperations port under the
 * contract identifier.
 */
namespace Drive.Proxy
{
    using Dssp = Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Core.DsspHttp;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [DisplayName("Drive")]
    [Description("Drive service (no description provided)")]
    [XmlType(IncludeInSchema=false)]
    public class Contract
    {

        /// <summary>
        /// Identifier is the contract key passed to ServiceInfoType and to the port metadata. The
        /// DataContract and XmlRoot namespaces on ModeType repeat the same string, so changing one
        /// means changing all of them.
        /// </summary>
        public const string Identifier = "http://schemas.tempuri.org/2013/04/drive.html";

        #region Factory methods

        public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, string service, params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners)
        {
            Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> response = new Dssp.DsspResponsePort<Dssp.CreateResponse>();
            Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType serviceInfo = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Contract.Identifier, service);
            // A null partners array leaves PartnerList unset. An empty array produces an empty
            // list built from its elements.
            if (partners != null)
            {
                serviceInfo.PartnerList = new List<Dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, response);
            // Post returns without waiting, and the result or a fault arrives later on response.
            constructorServicePort.Post(create);
            return response;
        }

        public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners)
        {
            Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> response = new Dssp.DsspResponsePort<Dssp.CreateResponse>();
            // Works like the overload above, except that null is passed as the service argument
            // instead of a caller-given value.
            Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType serviceInfo = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Contract.Identifier, null);
            if (partners != null)
            {
                serviceInfo.PartnerList = new List<Dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, response);
            constructorServicePort.Post(create);
            return response;
        }
        #endregion
    }

    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.tempuri.org/2013/04/drive.html")]
    [XmlRoot("ModeType", Namespace="http://schemas.tempuri.org/2013/04/drive.html")]
    public enum ModeType
    {
        /// <summary>
        /// NotSpecified has the value zero, which is the default for an uninitialized field of this
        /// type.
        /// </summary>
        NotSpecified = 0,
        Idle = 1,
        Stop = 2,
        Turning = 3,
        Straight = 4,
        Pathfind = 5,
        PathfindTurn = 6,
    }

    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        public DriveOperations DriveOperations;
        public CombinedOperationsPort()
        {
            DriveOperations = new DriveOperations();
            DssOperationsPortMetadata[] metadata = 
            {
                new DssOperationsPortMetadata(DriveOperations, Proxy.Contract.Identifier, "DriveOperations", ""),
            };
            // Initialize runs after DriveOperations is assigned, because the metadata array
            // captures that instance.
            this.Initialize(metadata);
        }
    }
}
