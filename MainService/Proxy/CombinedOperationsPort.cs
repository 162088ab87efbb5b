/*
 * Exposes the service's operations through one combined port, pairing the operations port with its
 * contract identifier and name as metadata.
 */
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Ccr.Core;
using W3C.Soap;
using Microsoft.Dss.Core.Transforms;
using dssphttp = Microsoft.Dss.Core.DsspHttp;
using submgr = Microsoft.Dss.Services.SubscriptionManager;

using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;

namespace MainService.Proxy
{
    ///<summary>
    ///  Main Service Contract Port
    ///</summary>
    [ServicePort()]
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so this instance already exists
        /// when it is passed to Initialize.
        /// </summary>
        public MainServiceOperations MainServiceOperations = new MainServiceOperations();
        
        
        ///<summary>
        ///CombinedOperationsPort 
        ///</summary>
        public CombinedOperationsPort()
        {
            // Describes one operations port, with its contract identifier and name.
            this.Initialize( new DssOperationsPortMetadata[] { 
								new DssOperationsPortMetadata( MainServiceOperations, "http://schemas.tempuri.org/2013/04/mainservice.html", "MainServiceOperations", "")});
        }
    }
}
