/*
 * Serves camera frames over HTTP as a DSS service. A QueryImage request carries the listener
 * context, and the concurrent handler captures one frame from its camera device. It writes the
 * frame as the response body with the camera's media type, closes the response and posts the
 * context back as the reply. Any exception is posted instead as a SOAP fault built from it.
 */
using System;
using System.ComponentModel;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Robotics.Services.WebCam;

namespace WebCam
{
    [Contract(Contract.Identifier)]
    [DisplayName("WebCamService")]
    [Description("Wrapper service to retrieve webcam data")]
    class WebCamService : DsspServiceBase
    {
        [ServiceState]
        private WebCamServiceState _state = new WebCamServiceState();

        [ServicePort("/WebCamService", AllowMultipleInstances = false)]
        private WebCamServiceOperations _mainPort = new WebCamServiceOperations();

        /// <summary>
        /// One device for the whole life of the service, shared by every query because the handler
        /// runs concurrently.
        /// </summary>
        private CameraDevice _camera = new CameraDevice();

        public WebCamService(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
        }

        /// <summary>
        /// Answers the HTTP request of the query with the camera's current frame as an image.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void QueryImageHandler(QueryImage query)
        {
            try
            {
                byte[] frame = _camera.CaptureFrame();
                System.Net.HttpListenerResponse response = query.Body.Context.Response;
                response.StatusCode = 200;
                response.ContentType = _camera.MediaType;
                // Content type and length have to be set before the first write to OutputStream,
                // because HttpListenerResponse rejects header changes once the body has started.
                response.ContentLength64 = frame.Length;
                response.OutputStream.Write(frame, 0, frame.Length);
                response.Close();
                query.ResponsePort.Post(new HttpQueryRequestType(query.Body.Context));
            }
            catch (Exception e)
            {
                query.ResponsePort.Post(W3C.Soap.Fault.FromException(e));
            }
        }
    }
}
