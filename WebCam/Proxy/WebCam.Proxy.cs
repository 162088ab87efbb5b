/*
 * Defines the data contracts and operation messages for a DSS web camera service proxy. The
 * nesting is WebCamServiceState holding a WebCam, which holds CameraInstance entries, each of
 * which holds Format entries. Each data class implements IDssSerializable four ways: CopyTo copies
 * fields into an existing target, nesting into child objects; Clone builds a fresh instance and
 * calls CopyTo; Serialize writes a binary form; Deserialize reads the fields back in exactly the
 * order Serialize wrote them. Reference-typed fields go to the stream behind a presence byte, 0
 * for null and 1 for a value, so every reader must consume that byte before the value. The classes
 * at the end bind these bodies to Get, Replace and Update messages with typed response ports.
 */
namespace WebCam.Proxy {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.Services.Serializer;
    using System.IO;
    using W3C.Soap;
    
    
    /// <summary>
    /// Describes one capture mode: frame size, frame-rate bounds and a compression code. It is
    /// serialized standalone and also as elements of CameraInstance.SupportedFormats and
    /// CameraInstance.Format.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/webservice.html")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/webservice.html", ElementName="Format")]
    public class Format : IDssSerializable, ICloneable {
        private int _Width;
        private int _Height;
        private int _MinFramesPerSecond;
        private int _MaxFramesPerSecond;
        private string _Compression;
        
        [DataMemberAttribute(Order=-1)]
        [System.ComponentModel.Description("Specifies the image width.")]
        public int Width {
            get {
                return this._Width;
            }
            set {
                this._Width = value;
            }
        }
        
        [DataMemberAttribute(Order=-1)]
        [System.ComponentModel.Description("Specifies the image height.")]
        public int Height {
            get {
                return this._Height;
            }
            set {
                this._Height = value;
            }
        }
        
        [DataMemberAttribute(Order=-1)]
        [System.ComponentModel.Description("Specifies the minumum capture rate in frames per second (fps).")]
        public int MinFramesPerSecond {
            get {
                return this._MinFramesPerSecond;
            }
            set {
                this._MinFramesPerSecond = value;
            }
        }
        
        [DataMemberAttribute(Order=-1)]
        [System.ComponentModel.Description("Specifies the maximum capture rate in frames per second (fps).")]
        public int MaxFramesPerSecond {
            get {
                return this._MaxFramesPerSecond;
            }
            set {
                this._MaxFramesPerSecond = value;
            }
        }
        
        [DataMemberAttribute(Order=-1)]
        [System.ComponentModel.Description("Specifies the compression to use.\n(FourCC 4 byte code.)")]
        public string Compression {
            get {
                return this._Compression;
            }
            set {
                this._Compression = value;
            }
        }
        
        /// <summary>
        /// Copies every field directly, since all are value types or strings. The cast throws
        /// InvalidCastException if the target is not a Format.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target) {
            Format typedTarget = ((Format)(target));
            typedTarget._Width = this._Width;
            typedTarget._Height = this._Height;
            typedTarget._MinFramesPerSecond = this._MinFramesPerSecond;
            typedTarget._MaxFramesPerSecond = this._MaxFramesPerSecond;
            typedTarget._Compression = this._Compression;
        }
        
        /// <summary>
        /// Clone relies on CopyTo overwriting all five fields, so the new instance matches this one
        /// field for field.
        /// </summary>
        public virtual Object Clone() {
            Format cloneObject = new Format();
            this.CopyTo(cloneObject);
            return cloneObject;
        }
        
        /// <summary>
        /// Layout is four 4-byte integers, then the optional string. For example, 640x480 at 15 to
        /// 30 fps with no compression is 16 bytes plus one 0 byte, 17 in all. A four-character
        /// ASCII compression string adds a 1 marker, a 1-byte length prefix and 4 bytes, 22 in all.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer) {
            writer.Write(_Width);
            writer.Write(_Height);
            writer.Write(_MinFramesPerSecond);
            writer.Write(_MaxFramesPerSecond);
            // The marker byte lets a null string be told apart from an empty one, which would
            // still be written with a zero length prefix.
            if ((_Compression == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                writer.Write(_Compression);
            }
        }
        
        /// <summary>
        /// Reads must stay in step with Serialize; reordering either side shifts every later field
        /// of the enclosing stream.
        /// </summary>
        public virtual Object Deserialize(BinaryReader reader) {
            _Width = reader.ReadInt32();
            _Height = reader.ReadInt32();
            _MinFramesPerSecond = reader.ReadInt32();
            _MaxFramesPerSecond = reader.ReadInt32();
            // When the marker is 0, _Compression is left untouched rather than set to null. On a
            // fresh instance it therefore stays null, but an instance that is reused keeps its old
            // value.
            if ((reader.ReadByte() != 0)) {
                _Compression = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Top-level service state, returned by Get and sent whole by Replace; its only content is the
    /// WebCam state.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/webservice.html")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/webservice.html", ElementName="WebCamServiceState")]
    public class WebCamServiceState : IDssSerializable, ICloneable {
        private WebCam _Camera;
        
        [DataMemberAttribute(Order=-1)]
        public WebCam Camera {
            get {
                return this._Camera;
            }
            set {
                this._Camera = value;
            }
        }
        
        /// <summary>
        /// Deep copy: the camera is copied into a new WebCam, not shared. If this camera is null,
        /// the target's existing camera is left as it was, not cleared.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target) {
            WebCamServiceState typedTarget = ((WebCamServiceState)(target));
            if ((this._Camera != null)) {
                WebCam CameraCopy = new WebCam();
                ((IDssSerializable)(this._Camera)).CopyTo(((IDssSerializable)(CameraCopy)));
                typedTarget._Camera = CameraCopy;
            }
        }
        
        public virtual Object Clone() {
            WebCamServiceState cloneObject = new WebCamServiceState();
            this.CopyTo(cloneObject);
            return cloneObject;
        }
        
        /// <summary>
        /// Writes one presence byte and, if set, the full WebCam form, which itself begins with the
        /// base class's serialized data.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer) {
            if ((_Camera == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                ((IDssSerializable)(_Camera)).Serialize(writer);
            }
        }
        
        /// <summary>
        /// A zero presence byte leaves _Camera as it was; otherwise a new WebCam is filled from the
        /// stream and stored.
        /// </summary>
        public virtual Object Deserialize(BinaryReader reader) {
            if ((reader.ReadByte() != 0)) {
                _Camera = ((WebCam)(((IDssSerializable)(new WebCam())).Deserialize(reader)));
            }
            return this;
        }
    }
    
    /// <summary>
    /// Extends the base web cam state with the list of detected cameras, the chosen camera and the
    /// on-demand capture flag. Every copy and serialize step runs the base class first and then
    /// these fields.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/webservice.html")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/webservice.html", ElementName="WebCam")]
    public class WebCam : Microsoft.Robotics.Services.WebCam.Proxy.WebCamState, IDssSerializable, ICloneable {
        private CameraInstance _Selected;
        private bool _FramesOnDemand;
        /// <summary>
        /// Starts as an empty list rather than null, so a freshly built WebCam exposes an empty
        /// camera list.
        /// </summary>
        private List<CameraInstance> _Cameras = new List<CameraInstance>();
        
        [DataMemberAttribute(Order=-1, IsRequired=true)]
        [System.ComponentModel.Description("Specifies the set of available cameras.")]
        [System.ComponentModel.Browsable(false)]
        public List<CameraInstance> Cameras {
            get {
                return this._Cameras;
            }
            set {
                this._Cameras = value;
            }
        }
        
        [DataMemberAttribute(Order=-1)]
        [System.ComponentModel.Description("Specifies the currently selected camera.")]
        public CameraInstance Selected {
            get {
                return this._Selected;
            }
            set {
                this._Selected = value;
            }
        }
        
        [DataMemberAttribute(Order=-1)]
        [System.ComponentModel.Description("When this is true, webcam only captures frames when requested.")]
        public bool FramesOnDemand {
            get {
                return this._FramesOnDemand;
            }
            set {
                this._FramesOnDemand = value;
            }
        }
        
        /// <summary>
        /// The base part is copied first so that this override only adds the subclass fields; both
        /// parts land on the same target.
        /// </summary>
        public override void CopyTo(IDssSerializable target) {
            base.CopyTo(target);
            WebCam typedTarget = ((WebCam)(target));
            // Each camera is deep-copied into a new list, and null entries are kept in their
            // positions. A null list on this side leaves the target's list unchanged.
            if ((this._Cameras != null)) {
                int inCount = this._Cameras.Count;
                List<CameraInstance> CamerasCopy = new List<CameraInstance>(inCount);
                for (int i = 0; (i < inCount); i++) {
                    CameraInstance outObj = null;
                    if ((this._Cameras[i] != null)) {
                        CameraInstance temp_CamerasCopy = new CameraInstance();
                        ((IDssSerializable)(this._Cameras[i])).CopyTo(((IDssSerializable)(temp_CamerasCopy)));
                        outObj = temp_CamerasCopy;
                    }
                    CamerasCopy.Add(outObj);
                }
                typedTarget._Cameras = CamerasCopy;
            }
            // As with the list, a null Selected is not propagated: the target keeps its previous
            // selection.
            if ((this._Selected != null)) {
                CameraInstance SelectedCopy = new CameraInstance();
                ((IDssSerializable)(this._Selected)).CopyTo(((IDssSerializable)(SelectedCopy)));
                typedTarget._Selected = SelectedCopy;
            }
            typedTarget._FramesOnDemand = this._FramesOnDemand;
        }
        
        /// <summary>
        /// Builds a new WebCam and fills it through the overridden CopyTo, so both base and
        /// subclass fields are copied.
        /// </summary>
        public override Object Clone() {
            WebCam cloneObject = new WebCam();
            this.CopyTo(((IDssSerializable)(cloneObject)));
            return cloneObject;
        }
        
        /// <summary>
        /// Stream order is base data, camera list, selected camera, then the on-demand flag.
        /// Deserialize reads in that same order.
        /// </summary>
        public override void Serialize(BinaryWriter writer) {
            base.Serialize(writer);
            if ((_Cameras == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                // List layout is a presence byte, a 4-byte count, then for each element a presence
                // byte followed by the element if it is set. For example, two cameras with the
                // second null become 1, 2, 1, camera bytes, 0.
                writer.Write(_Cameras.Count);
                for (int i = 0; i < _Cameras.Count; i++) {
                    if ((_Cameras[i] == null)) {
                        writer.Write(((byte)(0)));
                    }
                    else {
                        writer.Write(((byte)(1)));
                        ((IDssSerializable)(_Cameras[i])).Serialize(writer);
                    }
                }
            }
            if ((_Selected == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                ((IDssSerializable)(_Selected)).Serialize(writer);
            }
            // The bool is written as a single byte with no presence marker, because it cannot be
            // null.
            writer.Write(_FramesOnDemand);
        }
        
        /// <summary>
        /// Mirrors Serialize step for step; the base part must be consumed first or every following
        /// read would be misaligned.
        /// </summary>
        public override Object Deserialize(BinaryReader reader) {
            base.Deserialize(reader);
            // If the list marker is 0, _Cameras keeps its current value. On a fresh WebCam that is
            // the empty list from the field initializer, so a list written as null reads back as
            // empty.
            if ((reader.ReadByte() != 0)) {
                // A negative count makes the List constructor throw ArgumentOutOfRangeException
                // before any element is read.
                int inCount = reader.ReadInt32();
                _Cameras = new List<CameraInstance>(inCount);
                for (int i = 0; (i < inCount); i++) {
                    // A null placeholder is added first so that index i always exists. This keeps
                    // null entries at their original positions when the element marker is 0.
                    _Cameras.Add(null);
                    if ((reader.ReadByte() != 0)) {
                        _Cameras[i] = ((CameraInstance)(((IDssSerializable)(new CameraInstance())).Deserialize(reader)));
                    }
                }
            }
            // Selected follows the same rule: a zero marker keeps whatever value the instance
            // already had.
            if ((reader.ReadByte() != 0)) {
                _Selected = ((CameraInstance)(((IDssSerializable)(new CameraInstance())).Deserialize(reader)));
            }
            // Read unconditionally, matching the single byte written for _FramesOnDemand.
            _FramesOnDemand = reader.ReadBoolean();
            return this;
        }
    }
    
    /// <summary>
    /// One physical camera: display name, device path, supported formats, the active format, and
    /// whether it is capturing. It appears both in WebCam.Cameras and as the single camera in
    /// WebCam.Selected and UpdateDeviceRequest.Selected.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/webservice.html")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/webservice.html", ElementName="CameraInstance")]
    public class CameraInstance : IDssSerializable, ICloneable {
        private string _FriendlyName;
        private string _DevicePath;
        private List<Format> _SupportedFormats;
        private Format _Format;
        private bool _InUse;
        
        [DataMemberAttribute(Order=-1)]
        [System.ComponentModel.Description("Specifies the user friendly name for the camera.")]
        public string FriendlyName {
            get {
                return this._FriendlyName;
            }
            set {
                this._FriendlyName = value;
            }
        }
        
        [DataMemberAttribute(Order=-1)]
        [System.ComponentModel.Description("Specifies system internal device name for the camera.")]
        public string DevicePath {
            get {
                return this._DevicePath;
            }
            set {
                this._DevicePath = value;
            }
        }
        
        [DataMemberAttribute(Order=-1)]
        [System.ComponentModel.Description("Specifies the set of images supported by the camera.")]
        [System.ComponentModel.Browsable(false)]
        public List<Format> SupportedFormats {
            get {
                return this._SupportedFormats;
            }
            set {
                this._SupportedFormats = value;
            }
        }
        
        [DataMemberAttribute(Order=-1)]
        [System.ComponentModel.Description("Specifies the currently selected format used for capture.")]
        public Format Format {
            get {
                return this._Format;
            }
            set {
                this._Format = value;
            }
        }
        
        [DataMemberAttribute(Order=-1)]
        [System.ComponentModel.Description("Specifies if this camera instance is currently being used for capture")]
        public bool InUse {
            get {
                return this._InUse;
            }
            set {
                this._InUse = value;
            }
        }
        
        /// <summary>
        /// Strings and the bool are assigned directly. The format list and the active format are
        /// rebuilt as new Format objects, so the copy shares no Format with the source.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target) {
            CameraInstance typedTarget = ((CameraInstance)(target));
            typedTarget._FriendlyName = this._FriendlyName;
            typedTarget._DevicePath = this._DevicePath;
            // Null list elements stay null at the same index. A null source list leaves the
            // target's list unchanged.
            if ((this._SupportedFormats != null)) {
                int inCount = this._SupportedFormats.Count;
                List<Format> SupportedFormatsCopy = new List<Format>(inCount);
                for (int i = 0; (i < inCount); i++) {
                    Format outObj = null;
                    if ((this._SupportedFormats[i] != null)) {
                        Format temp_SupportedFormatsCopy = new Format();
                        ((IDssSerializable)(this._SupportedFormats[i])).CopyTo(((IDssSerializable)(temp_SupportedFormatsCopy)));
                        outObj = temp_SupportedFormatsCopy;
                    }
                    SupportedFormatsCopy.Add(outObj);
                }
                typedTarget._SupportedFormats = SupportedFormatsCopy;
            }
            // A null active format is skipped, so the target keeps its own Format in that case.
            if ((this._Format != null)) {
                Format FormatCopy = new Format();
                ((IDssSerializable)(this._Format)).CopyTo(((IDssSerializable)(FormatCopy)));
                typedTarget._Format = FormatCopy;
            }
            typedTarget._InUse = this._InUse;
        }
        
        public virtual Object Clone() {
            CameraInstance cloneObject = new CameraInstance();
            this.CopyTo(cloneObject);
            return cloneObject;
        }
        
        /// <summary>
        /// Field order is name, device path, format list, active format, in-use flag; every
        /// reference field is prefixed by a presence byte.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer) {
            if ((_FriendlyName == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                writer.Write(_FriendlyName);
            }
            if ((_DevicePath == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                writer.Write(_DevicePath);
            }
            // Format list layout is presence byte, 4-byte count, then per element a presence byte
            // and, if set, that Format's bytes of 17 or more.
            if ((_SupportedFormats == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                writer.Write(_SupportedFormats.Count);
                for (int i = 0; i < _SupportedFormats.Count; i++) {
                    if ((_SupportedFormats[i] == null)) {
                        writer.Write(((byte)(0)));
                    }
                    else {
                        writer.Write(((byte)(1)));
                        ((IDssSerializable)(_SupportedFormats[i])).Serialize(writer);
                    }
                }
            }
            if ((_Format == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                ((IDssSerializable)(_Format)).Serialize(writer);
            }
            writer.Write(_InUse);
        }
        
        /// <summary>
        /// Each zero marker leaves the matching field as it already was. A fresh instance has no
        /// initializers here, so those fields stay null.
        /// </summary>
        public virtual Object Deserialize(BinaryReader reader) {
            if ((reader.ReadByte() != 0)) {
                _FriendlyName = reader.ReadString();
            }
            if ((reader.ReadByte() != 0)) {
                _DevicePath = reader.ReadString();
            }
            // A negative count makes the List constructor throw before any element is read.
            if ((reader.ReadByte() != 0)) {
                int inCount = reader.ReadInt32();
                _SupportedFormats = new List<Format>(inCount);
                for (int i = 0; (i < inCount); i++) {
                    // The placeholder keeps list indices aligned with the stream, so a null format
                    // stays at its written position.
                    _SupportedFormats.Add(null);
                    if ((reader.ReadByte() != 0)) {
                        _SupportedFormats[i] = ((Format)(((IDssSerializable)(new Format())).Deserialize(reader)));
                    }
                }
            }
            if ((reader.ReadByte() != 0)) {
                _Format = ((Format)(((IDssSerializable)(new Format())).Deserialize(reader)));
            }
            _InUse = reader.ReadBoolean();
            return this;
        }
    }
    
    /// <summary>
    /// Body of the UpdateDevice message, carrying the camera to select.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/webservice.html")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/webservice.html", ElementName="UpdateDeviceRequest")]
    public class UpdateDeviceRequest : IDssSerializable, ICloneable {
        /// <summary>
        /// Initialized to an empty camera, so a new request never starts with a null selection.
        /// Deserialize keeps this default when the stream marks Selected as absent.
        /// </summary>
        private CameraInstance _Selected = new CameraInstance();
        
        [DataMemberAttribute(Order=-1, IsRequired=true)]
        [System.ComponentModel.Description("Specifies the currently selected camera.")]
        public CameraInstance Selected {
            get {
                return this._Selected;
            }
            set {
                this._Selected = value;
            }
        }
        
        /// <summary>
        /// Deep-copies the camera into a new CameraInstance. A null Selected leaves the target's
        /// selection unchanged.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target) {
            UpdateDeviceRequest typedTarget = ((UpdateDeviceRequest)(target));
            if ((this._Selected != null)) {
                CameraInstance SelectedCopy = new CameraInstance();
                ((IDssSerializable)(this._Selected)).CopyTo(((IDssSerializable)(SelectedCopy)));
                typedTarget._Selected = SelectedCopy;
            }
        }
        
        public virtual Object Clone() {
            UpdateDeviceRequest cloneObject = new UpdateDeviceRequest();
            this.CopyTo(cloneObject);
            return cloneObject;
        }
        
        public virtual void Serialize(BinaryWriter writer) {
            if ((_Selected == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                ((IDssSerializable)(_Selected)).Serialize(writer);
            }
        }
        
        /// <summary>
        /// The presence byte decides whether a new CameraInstance replaces the current one;
        /// otherwise the existing value, possibly the initializer's empty camera, stays.
        /// </summary>
        public virtual Object Deserialize(BinaryReader reader) {
            if ((reader.ReadByte() != 0)) {
                _Selected = ((CameraInstance)(((IDssSerializable)(new CameraInstance())).Deserialize(reader)));
            }
            return this;
        }
    }
    
    /// <summary>
    /// Body of the QueryImage message, wrapping the HTTP listener context of the request that asked
    /// for an image.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/webservice.html")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/webservice.html", ElementName="QueryImageType")]
    public class QueryImageType : IDssSerializable, ICloneable {
        private System.Net.HttpListenerContext _Context;
        
        public QueryImageType() {
        }
        
        /// <summary>
        /// Pairs with the DataMemberConstructor attribute on Context, which marks Context as the
        /// first constructor argument.
        /// </summary>
        public QueryImageType(System.Net.HttpListenerContext context) {
            this._Context = context;
        }
        
        [DataMemberAttribute(Order=-1)]
        [DataMemberConstructor(Order=1)]
        public System.Net.HttpListenerContext Context {
            get {
                return this._Context;
            }
            set {
                this._Context = value;
            }
        }
        
        /// <summary>
        /// Copies only the reference: the clone and the original share the same HttpListenerContext
        /// object.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target) {
            QueryImageType typedTarget = ((QueryImageType)(target));
            typedTarget._Context = this._Context;
        }
        
        public virtual Object Clone() {
            QueryImageType cloneObject = new QueryImageType();
            this.CopyTo(cloneObject);
            return cloneObject;
        }
        
        /// <summary>
        /// The context is not written field by field. After the presence byte it is handed to
        /// BinarySerializationHelper to be written in XML form.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer) {
            if ((_Context == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                BinarySerializationHelper.SerializeAsXml(writer, _Context);
            }
        }
        
        /// <summary>
        /// Reads it back through the matching XML helper with the concrete context type; a zero
        /// marker leaves _Context unchanged.
        /// </summary>
        public virtual Object Deserialize(BinaryReader reader) {
            if ((reader.ReadByte() != 0)) {
                _Context = ((System.Net.HttpListenerContext)(BinarySerializationHelper.DeserializeXml(reader, typeof(System.Net.HttpListenerContext))));
            }
            return this;
        }
    }
    
    /// <summary>
    /// Holds a list of output strings, copied and serialized like the other lists but with string
    /// elements.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/webservice.html")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/webservice.html", ElementName="PipeServerOutput")]
    public class PipeServerOutput : IDssSerializable, ICloneable {
        private List<string> _Output;
        
        [DataMemberAttribute(Order=-1)]
        public List<string> Output {
            get {
                return this._Output;
            }
            set {
                this._Output = value;
            }
        }
        
        /// <summary>
        /// Builds a new list holding the same string references; because strings are immutable, the
        /// copy can change independently of the source. A null list leaves the target unchanged.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target) {
            PipeServerOutput typedTarget = ((PipeServerOutput)(target));
            if ((this._Output != null)) {
                int inCount = this._Output.Count;
                List<string> OutputCopy = new List<string>(inCount);
                OutputCopy.AddRange(this._Output);
                typedTarget._Output = OutputCopy;
            }
        }
        
        public virtual Object Clone() {
            PipeServerOutput cloneObject = new PipeServerOutput();
            this.CopyTo(cloneObject);
            return cloneObject;
        }
        
        /// <summary>
        /// Layout is a presence byte, a 4-byte count, then per string a presence byte and a
        /// length-prefixed string. For example, ["a", null] becomes 1, 2, 1, 1, 'a', 0.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer) {
            if ((_Output == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                writer.Write(_Output.Count);
                for (int i = 0; i < _Output.Count; i++) {
                    if ((_Output[i] == null)) {
                        writer.Write(((byte)(0)));
                    }
                    else {
                        writer.Write(((byte)(1)));
                        writer.Write(_Output[i]);
                    }
                }
            }
        }
        
        /// <summary>
        /// The null placeholder added before each read keeps null strings at their written
        /// positions; a zero list marker keeps the current _Output.
        /// </summary>
        public virtual Object Deserialize(BinaryReader reader) {
            if ((reader.ReadByte() != 0)) {
                int inCount = reader.ReadInt32();
                _Output = new List<string>(inCount);
                for (int i = 0; (i < inCount); i++) {
                    _Output.Add(null);
                    if ((reader.ReadByte() != 0)) {
                        _Output[i] = reader.ReadString();
                    }
                }
            }
            return this;
        }
    }
    
    /// <summary>
    /// Update message whose body is a Format, answered with DefaultUpdateResponseType on success or
    /// a Fault. The overloads pass the body and, optionally, the response port to the base message.
    /// XmlTypeAttribute with IncludeInSchema=false keeps the class out of the generated XML schema.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class UpdateFormat : Update<Format, PortSet<DefaultUpdateResponseType, Fault>> {
        public UpdateFormat() : 
                base() {
        }
        
        public UpdateFormat(Format body) : 
                base(body) {
        }
        
        public UpdateFormat(Format body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort) {
        }
    }
    
    /// <summary>
    /// Get message whose response port yields the whole WebCamServiceState or a Fault.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class Get : Get<GetRequestType, PortSet<WebCamServiceState, Fault>> {
        public Get() : 
                base() {
        }
        
        public Get(GetRequestType body) : 
                base(body) {
        }
        
        public Get(GetRequestType body, PortSet<WebCamServiceState, Fault> responsePort) : 
                base(body, responsePort) {
        }
    }
    
    /// <summary>
    /// Replace message carrying a full WebCamServiceState, answered with DefaultReplaceResponseType
    /// or a Fault.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class Replace : Replace<WebCamServiceState, PortSet<DefaultReplaceResponseType, Fault>> {
        public Replace() : 
                base() {
        }
        
        public Replace(WebCamServiceState body) : 
                base(body) {
        }
        
        public Replace(WebCamServiceState body, PortSet<DefaultReplaceResponseType, Fault> responsePort) : 
                base(body, responsePort) {
        }
    }
    
    /// <summary>
    /// Update message carrying an UpdateDeviceRequest to select a camera, answered with
    /// DefaultUpdateResponseType or a Fault.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class UpdateDevice : Update<UpdateDeviceRequest, PortSet<DefaultUpdateResponseType, Fault>> {
        public UpdateDevice() : 
                base() {
        }
        
        public UpdateDevice(UpdateDeviceRequest body) : 
                base(body) {
        }
        
        public UpdateDevice(UpdateDeviceRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort) {
        }
    }
    
    /// <summary>
    /// Update message carrying a QueryImageType. Unlike the other updates, its response port
    /// carries an HttpQueryRequestType rather than a default update response, or a Fault.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class QueryImage : Update<QueryImageType, PortSet<HttpQueryRequestType, Fault>> {
        public QueryImage() : 
                base() {
        }
        
        public QueryImage(QueryImageType body) : 
                base(body) {
        }
        
        public QueryImage(QueryImageType body, PortSet<HttpQueryRequestType, Fault> responsePort) : 
                base(body, responsePort) {
        }
    }
}
