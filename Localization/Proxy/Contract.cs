/*
 * Exposes the Localization service's contract to DSS clients. The identifier string names the
 * service, and both CreateService overloads build a creation request and post it to a constructor
 * port. CombinedOperationsPort registers the operations port under that same identifier. Each
 * overload returns the response port right after posting, so the caller waits on that port for the
 * CreateResponse or a fault.
 */
#pragma warning disable 1591

namespace Localization.Proxy
{
    using System.Xml.Serialization;
    using Microsoft.Ccr.Core;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.ServiceModel.DsspServiceBase;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.Services.Constructor;
    using W3C.Soap;
    using ClipperLib.Proxy;
    
    
    
    
    /// <summary>
    /// Localization Contract
    /// </summary>
    [DisplayName("Localization")]
    [Description("Localization service (no description provided)")]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class Contract
    {

        // Service Info
        /// <summary>
        /// The service identifier
        /// </summary>
        public const string Identifier = "http://schemas.tempuri.org/2013/04/localization.html";
        
        /// <summary>
        /// Creates an instance of the service specifying the name of the manifest to use
        /// </summary>
        public static DsspResponsePort<CreateResponse> CreateService(
            ConstructorPort constructorServicePort,
            string service,
            params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            // The caller's service string is passed here, while the other overload passes null in
            // its place.
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, service);
            // This is null only when a caller passes null explicitly for the params array, and
            // then PartnerList keeps whatever ServiceInfoType gives it. Copying into a new list
            // keeps later changes to the caller's array out of the request.
            if (partners != null)
            {
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }
            Create create = new Create(serviceInfo, response);
            constructorServicePort.Post(create);
            return response;
        }
        
        /// <summary>
        /// Creates an instance of the service
        /// </summary>
        public static DsspResponsePort<CreateResponse> CreateService(
            ConstructorPort constructorServicePort, 
            params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, null);
            if (partners != null)
            {
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }
            Create create = new Create(serviceInfo, response);
            constructorServicePort.Post(create);
            return response;
        }
    }


    public class CombinedOperationsPort: DssCombinedOperationsPort
    {
        public LocalizationOperations LocalizationOperations = new LocalizationOperations();
        
        public CombinedOperationsPort()
        {
            // The field initializer has already created LocalizationOperations by the time this
            // runs, so the port being registered with the contract identifier is never null.
            Initialize(
                new DssOperationsPortMetadata(LocalizationOperations, Contract.Identifier, "LocalizationOperations", ""));
        }
    }
    
}

#pragma warning restore 1591
