/*
 * Defines a two-coordinate point as a value type that DSS messages can carry. Data-contract
 * attributes cover XML, and a hand-written binary form covers the wire: Serialize writes x then y
 * as 8-byte doubles, and Deserialize reads them back in that order. Cloning relies on struct copy
 * semantics, and CopyTo is refused.
 */
#pragma warning disable 1591

namespace ClipperLib.Proxy
{
    using System;
    using System.Xml.Serialization;
    using Microsoft.Ccr.Core;
    using System.IO;
    using System.Collections.Generic;
    using Microsoft.Dss.Core.Attributes;
    
    
    [XmlRoot(ElementName="IntPoint", Namespace=null)]
    [DataContract()]
    public struct IntPoint : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private double _x;
        
        private double _y;
        
        [DataMember(Order=-1)]
        public double x
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
            }
        }
        
        [DataMember(Order=-1)]
        public double y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
            }
        }
        
        #region ICloneable Members
        
        public void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // Always throws, so a point has to be duplicated through Clone or plain assignment
            // instead.
            throw new System.InvalidOperationException("CopyTo() is not valid for structs!");
        }
        
        public object Clone()
        {
            // A struct is copied by value, so the boxed copy of this is the clone.
            IntPoint target = this;
            return target;
        }
        #endregion
        #region IDssSerializable Members
        
        public void Serialize(System.IO.BinaryWriter writer)
        {
            // The write order, x before y, must match the read order in Deserialize. Each double
            // takes 8 bytes, so (1.5, -2.0) becomes 16 bytes: those of 1.5 followed by those of
            // -2.0.
            writer.Write(_x);
            writer.Write(_y);
        }
        
        public object Deserialize(System.IO.BinaryReader reader)
        {
            _x = reader.ReadDouble();
            _y = reader.ReadDouble();
            // Returns a boxed copy of the filled struct. When the call is made on a copy, the
            // caller must use this return value, because the fields were set only on that copy.
            return this;
        }
        #endregion
    }


    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class Contract
    {
        
        public const string Identifier = null;
    }
}
