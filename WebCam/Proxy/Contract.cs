/*
 * Builds service-creation requests and a shared operations port for the webcam wrapper contract.
 * Both factory overloads wrap the contract identifier and any partners in a ServiceInfoType, post
 * a Create message to the given constructor port and return the response port at once. The
 * combined port bundles this contract's operations port with the webcam proxy's operations port,
 * registering each under its own contract identifier.
 */
using System;using System.Collections.Generic;using System.ComponentModel;using System.Xml.Serialization;using W3C.Soap;using Microsoft.Ccr.Core;using Microsoft.Dss.Core;using Microsoft.Dss.Core.Attributes;using Microsoft.Dss.ServiceModel.Dssp;using dssp = Microsoft.Dss.ServiceModel.Dssp;using Microsoft.Dss.Services.Constructor;
#pragma warning disable 1591






















namespace WebCam.Proxy
{
    

    

    [Description("Wrapper service to retrieve webcam data")]
    [DisplayName("WebCamService")]
    [XmlTypeAttribute(IncludeInSchema=false)]
    public  class Contract
    {
        
        
        /// <summary>
        /// Used by both factory methods and by the first metadata entry of the combined port.
        /// </summary>
        public const String Identifier = "http://schemas.tempuri.org/2013/04/webservice.html";

        #region Service Factory Methods
        



///<summary>
///Create a new instance of the service
///</summary>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort,
            String service, params dssp.PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            ServiceInfoType ServiceInformation = new ServiceInfoType(Identifier, service);
            // A call with no partners gets an empty array and an empty list; only an explicit null
            // skips the list, which avoids the List constructor throwing.
            if (partners != null)
            {
                ServiceInformation.PartnerList = new List<dssp.PartnerType>(partners);
            }
            // Posting does not wait, so the caller must receive on the returned port to learn
            // whether creation succeeded or faulted.
            constructorServicePort.Post(
                new Create(ServiceInformation, response));
            return response;
        }

        


///<summary>
///Create a new instance of the service using default values
///</summary>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort,
            params dssp.PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            // Unlike the overload above, null is passed in place of a service argument.
            ServiceInfoType ServiceInformation = new ServiceInfoType(Identifier, null);
            if (partners != null)
            {
                ServiceInformation.PartnerList = new List<dssp.PartnerType>(partners);
            }
            constructorServicePort.Post(
                new Create(ServiceInformation, response));
            return response;
        }

        #endregion
    }

    
    

    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        public WebCamServiceOperations WebCamServiceOperations = new WebCamServiceOperations();
        public Microsoft.Robotics.Services.WebCam.Proxy.WebCamOperations WebCamOperations = new Microsoft.Robotics.Services.WebCam.Proxy.WebCamOperations();

        
        
        
        public CombinedOperationsPort()
        {
            // Each operations port is paired with the identifier of the contract it belongs to.
            Initialize(
                new DssOperationsPortMetadata(WebCamServiceOperations, Contract.Identifier, "WebCamServiceOperations", "	"),
                new DssOperationsPortMetadata(WebCamOperations, Microsoft.Robotics.Services.WebCam.Proxy.Contract.Identifier, "WebCamOperations", null)
                );
        }
    }
    #pragma warning restore 1591

}
