/*
 * Declares the WebCam service's contract: its identifier, the data types of its state (a list of
 * cameras with their formats, plus the selected camera) and its operations port. The port takes
 * default lookup and drop, Get, which is answered with the whole state or a fault, and QueryImage.
 * The body of QueryImage carries an HTTP listener context, and its reply echoes that context or a
 * fault.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace WebCam
{
    public sealed class Contract
    {
        /// <summary>
        /// Services are matched to contracts by this exact string, so changing it gives the service
        /// a different identity.
        /// </summary>
        [DataMember]
        public const string Identifier = "http://schemas.tempuri.org/2013/04/webservice.html";
    }

    [DataContract]
    public class Format
    {
        [DataMember]
        public int Width { get; set; }
        [DataMember]
        public int Height { get; set; }
        [DataMember]
        public int MinFramesPerSecond { get; set; }
        [DataMember]
        public int MaxFramesPerSecond { get; set; }
        [DataMember]
        public string Compression { get; set; }
    }

    [DataContract]
    public class CameraInstance
    {
        [DataMember]
        public string FriendlyName { get; set; }
        [DataMember]
        public string DevicePath { get; set; }
        [DataMember]
        public List<Format> SupportedFormats { get; set; }
        [DataMember]
        public Format Format { get; set; }
        [DataMember]
        public bool InUse { get; set; }
    }

    [DataContract]
    public class WebCam : Microsoft.Robotics.Services.WebCam.WebCamState
    {
        [DataMember]
        public List<CameraInstance> Cameras { get; set; }
        [DataMember]
        public CameraInstance Selected { get; set; }
        [DataMember]
        public bool FramesOnDemand { get; set; }
    }

    [DataContract]
    public class WebCamServiceState
    {
        [DataMember]
        public WebCam Camera { get; set; }
    }

    [DataContract]
    public class UpdateDeviceRequest
    {
        [DataMember]
        public CameraInstance Selected { get; set; }
    }

    [DataContract]
    public class QueryImageType
    {
        /// <summary>
        /// A live listener object rather than plain data; the handler writes the HTTP response
        /// through it.
        /// </summary>
        [DataMember]
        public System.Net.HttpListenerContext Context { get; set; }
    }

    [DataContract]
    public class PipeServerOutput
    {
        [DataMember]
        public List<string> Output { get; set; }
    }

    [ServicePort]
    public class WebCamServiceOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, QueryImage>
    {
    }

    public class Get : Get<GetRequestType, PortSet<WebCamServiceState, Fault>>
    {
    }

    /// <summary>
    /// Writes the camera's frame to the HTTP response of the query's context.
    /// </summary>
    public class QueryImage : Update<QueryImageType, PortSet<HttpQueryRequestType, Fault>>
    {
    }
}
