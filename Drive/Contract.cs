using System;
using W3C.Soap;
using System.Diagnostics.CodeAnalysis;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;

using drive = Drive;
using irobotcomm = IRobotComm.Proxy;

namespace Drive
{
    /// <summary>
    /// Drive Service Contract
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// DSS Contract Identifier for Drive
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.tempuri.org/2013/04/drive.html";
    }
}
