/*
 * Exposes the localization service's requests as one typed port set. Every method builds a request
 * body, or swaps a null body for a fresh default one, and wraps it in the matching operation
 * message. It then posts that message to this port set and returns the message's response port.
 * Posting routes the message to the inner port for its type, where whatever is attached to this
 * set picks it up; nothing here waits for a reply. Each operation has four overloads: built from
 * loose arguments or from a ready body, and each returning either the typed PortSet or a Choice
 * plus the posted message through an out parameter.
 */
namespace Localization.Proxy {
    
    
    /// <summary>
    /// Holds one inner port per listed operation type, eleven in all, and base.Post picks the inner
    /// port by the message's type. The XmlType attribute keeps this class out of any schema
    /// XmlSerializer builds, since the class only routes messages and carries no data of its own.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class LocalizationOperations : Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup, Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop, Get, RobotPositionNotifier, RobotPositionMainNotifier, TransitionAheadNotifier, GotoPosition, GotoName, StopPathfinding, SetPosition, Subscribe> {
        
        /// <summary>
        /// Needs no setup of its own because the base PortSet creates the inner ports.
        /// </summary>
        public LocalizationOperations() {
        }
        
        /// <summary>
        /// Posts an empty lookup request and returns the port where either a LookupResponse or a
        /// Fault will arrive. The caller must attach a receiver to that port to see the result. CCR
        /// ports queue their messages, so a reply that comes before the receiver is attached is
        /// kept.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup() {
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            // Posting before returning causes no race, because the response port belongs to the
            // message and the reply comes back on the same port the caller receives.
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same request as the parameterless overload, but the posted message comes back through
        /// the out parameter. Its response port is returned as a Choice, which the two-type PortSet
        /// converts to implicitly, so one arbiter can branch on the response or the fault.
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation) {
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body) {
            // A null body is replaced with a new empty request instead of being rejected, so
            // passing null means the default request; a non-null body is handed to the operation
            // as given.
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Posts a default drop request; the reply arrives as a DefaultDropResponseType or a Fault
        /// on the returned port.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop() {
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation) {
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Works like the lookup body overload: a null DropRequestType becomes a fresh one before
        /// it is wrapped and posted.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            }
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Returns the port where the service's LocalizationState, or a Fault, will arrive; the
        /// request body carries no fields set by this method.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<LocalizationState, W3C.Soap.Fault> Get() {
            Microsoft.Dss.ServiceModel.Dssp.GetRequestType body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            Get op = new Get(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice Get(out Get operation) {
            Microsoft.Dss.ServiceModel.Dssp.GetRequestType body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            operation = new Get(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null GetRequestType is defaulted, so Get(null) behaves the same as Get().
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<LocalizationState, W3C.Soap.Fault> Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            }
            Get op = new Get(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body, out Get operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            }
            operation = new Get(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Builds the body from the four values in the order orientation, a, x, y, which is the
        /// constructor's parameter order. For example, a call with 1.57, 3, 2.0, 5.0 passes
        /// orientation 1.57, a 3, x 2.0 and y 5.0. Swapping x and y compiles without error because
        /// both are double.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> RobotPositionNotifier(double orientation, int a, double x, double y) {
            RobotPositionType body = new RobotPositionType(orientation, a, x, y);
            RobotPositionNotifier op = new RobotPositionNotifier(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Out-parameter form of the four-value overload; the caller keeps the posted message and
        /// branches on the returned Choice.
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice RobotPositionNotifier(double orientation, int a, double x, double y, out RobotPositionNotifier operation) {
            RobotPositionType body = new RobotPositionType(orientation, a, x, y);
            operation = new RobotPositionNotifier(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body becomes a default RobotPositionType, so null posts whatever values that
        /// parameterless constructor leaves instead of raising an error.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> RobotPositionNotifier(RobotPositionType body) {
            if ((body == null)) {
                body = new RobotPositionType();
            }
            RobotPositionNotifier op = new RobotPositionNotifier(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice RobotPositionNotifier(RobotPositionType body, out RobotPositionNotifier operation) {
            if ((body == null)) {
                body = new RobotPositionType();
            }
            operation = new RobotPositionNotifier(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Wraps the MainService map update in this service's own MapUpdateType before posting.
        /// Only RobotPositionMainNotifier messages built on the local type are accepted by this
        /// port set, so the MainService value cannot be posted directly.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> RobotPositionMainNotifier(MainService.Proxy.MapUpdateType update) {
            MapUpdateType body = new MapUpdateType(update);
            RobotPositionMainNotifier op = new RobotPositionMainNotifier(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice RobotPositionMainNotifier(MainService.Proxy.MapUpdateType update, out RobotPositionMainNotifier operation) {
            MapUpdateType body = new MapUpdateType(update);
            operation = new RobotPositionMainNotifier(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body is replaced with an empty local MapUpdateType, so no MainService update is
        /// wrapped in that case.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> RobotPositionMainNotifier(MapUpdateType body) {
            if ((body == null)) {
                body = new MapUpdateType();
            }
            RobotPositionMainNotifier op = new RobotPositionMainNotifier(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice RobotPositionMainNotifier(MapUpdateType body, out RobotPositionMainNotifier operation) {
            if ((body == null)) {
                body = new MapUpdateType();
            }
            operation = new RobotPositionMainNotifier(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Takes no caller data. In this overload the body is always a fresh default
        /// TransitionAheadType, so posting the message is itself the signal.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> TransitionAheadNotifier() {
            TransitionAheadType body = new TransitionAheadType();
            TransitionAheadNotifier op = new TransitionAheadNotifier(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice TransitionAheadNotifier(out TransitionAheadNotifier operation) {
            TransitionAheadType body = new TransitionAheadType();
            operation = new TransitionAheadNotifier(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Lets a caller send a prepared TransitionAheadType; null falls back to the same default
        /// as the parameterless overload.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> TransitionAheadNotifier(TransitionAheadType body) {
            if ((body == null)) {
                body = new TransitionAheadType();
            }
            TransitionAheadNotifier op = new TransitionAheadNotifier(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice TransitionAheadNotifier(TransitionAheadType body, out TransitionAheadNotifier operation) {
            if ((body == null)) {
                body = new TransitionAheadType();
            }
            operation = new TransitionAheadNotifier(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Sends a goal as x and y only. The reply type is CommandResponseType, which GotoName,
        /// StopPathfinding and SetPosition share, so one handler shape fits all four command
        /// replies.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<CommandResponseType, W3C.Soap.Fault> GotoPosition(double x, double y) {
            Position body = new Position(x, y);
            GotoPosition op = new GotoPosition(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice GotoPosition(double x, double y, out GotoPosition operation) {
            Position body = new Position(x, y);
            operation = new GotoPosition(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null Position defaults to new Position(), so the call posts whatever coordinates that
        /// constructor leaves instead of failing.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<CommandResponseType, W3C.Soap.Fault> GotoPosition(Position body) {
            if ((body == null)) {
                body = new Position();
            }
            GotoPosition op = new GotoPosition(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice GotoPosition(Position body, out GotoPosition operation) {
            if ((body == null)) {
                body = new Position();
            }
            operation = new GotoPosition(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// The target is a string passed straight into GotoNameType; neither this overload nor the
        /// others check it for null or empty.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<CommandResponseType, W3C.Soap.Fault> GotoName(string name) {
            GotoNameType body = new GotoNameType(name);
            GotoName op = new GotoName(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice GotoName(string name, out GotoName operation) {
            GotoNameType body = new GotoNameType(name);
            operation = new GotoName(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null GotoNameType is replaced with a default one, so null produces a request whose
        /// name is whatever that constructor leaves.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<CommandResponseType, W3C.Soap.Fault> GotoName(GotoNameType body) {
            if ((body == null)) {
                body = new GotoNameType();
            }
            GotoName op = new GotoName(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice GotoName(GotoNameType body, out GotoName operation) {
            if ((body == null)) {
                body = new GotoNameType();
            }
            operation = new GotoName(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Takes no arguments; as with the goto commands, the reply arrives as CommandResponseType
        /// or Fault.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<CommandResponseType, W3C.Soap.Fault> StopPathfinding() {
            StopPathfindingType body = new StopPathfindingType();
            StopPathfinding op = new StopPathfinding(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice StopPathfinding(out StopPathfinding operation) {
            StopPathfindingType body = new StopPathfindingType();
            operation = new StopPathfinding(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null StopPathfindingType is defaulted, so StopPathfinding(null) posts the same kind of
        /// body as StopPathfinding().
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<CommandResponseType, W3C.Soap.Fault> StopPathfinding(StopPathfindingType body) {
            if ((body == null)) {
                body = new StopPathfindingType();
            }
            StopPathfinding op = new StopPathfinding(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice StopPathfinding(StopPathfindingType body, out StopPathfinding operation) {
            if ((body == null)) {
                body = new StopPathfindingType();
            }
            operation = new StopPathfinding(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Wraps a full RobotPositionType in a SetPositionType. Unlike RobotPositionNotifier, which
        /// takes the same position type, this reply is a CommandResponseType rather than an update
        /// response.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<CommandResponseType, W3C.Soap.Fault> SetPosition(RobotPositionType position) {
            SetPositionType body = new SetPositionType(position);
            SetPosition op = new SetPosition(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice SetPosition(RobotPositionType position, out SetPosition operation) {
            SetPositionType body = new SetPositionType(position);
            operation = new SetPosition(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// The null check covers only the outer SetPositionType; whatever position a
        /// caller-supplied body holds is posted unchanged.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<CommandResponseType, W3C.Soap.Fault> SetPosition(SetPositionType body) {
            if ((body == null)) {
                body = new SetPositionType();
            }
            SetPosition op = new SetPosition(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice SetPosition(SetPositionType body, out SetPosition operation) {
            if ((body == null)) {
                body = new SetPositionType();
            }
            operation = new SetPosition(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// The notification port set here is where later notifications go. The returned port
        /// carries only the subscription reply or a Fault, not the notifications themselves.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> Subscribe(Microsoft.Ccr.Core.IPort notificationPort, params System.Type[] types) {
            Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            Subscribe op = new Subscribe(body);
            op.NotificationPort = notificationPort;
            // Because types is a params array, calling Subscribe(port) with no types passes an
            // empty array rather than null, which gives a zero-length TypeFilter. TypeFilter is
            // left unset only when null is passed explicitly.
            if ((types != null)) {
                body.TypeFilter = new string[types.Length];
                // Fills one filter entry per type, in the order given. For example, two types
                // produce a two-element array holding their descriptions in that order.
                for (int i = 0; (i < types.Length); i = (i + 1)) {
                    // GetTypeFilterDescription turns each Type into the string form that the
                    // subscribe request carries.
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// The out parameter comes before the types array because a params parameter must be last.
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice Subscribe(Microsoft.Ccr.Core.IPort notificationPort, out Subscribe operation, params System.Type[] types) {
            Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null)) {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i = (i + 1)) {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Unlike the other body overloads, this one also overwrites the caller's body: whenever
        /// types is non-null, any TypeFilter already set on that body is replaced by the newly
        /// built array.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, Microsoft.Ccr.Core.IPort notificationPort, params System.Type[] types) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            }
            Subscribe op = new Subscribe(body);
            op.NotificationPort = notificationPort;
            // To keep a prebuilt TypeFilter on the body, pass null for types; passing no types
            // replaces it with an empty array.
            if ((types != null)) {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i = (i + 1)) {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Combines the body and out-parameter forms, with the same null-body default and the same
        /// TypeFilter overwrite whenever types is non-null.
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, Microsoft.Ccr.Core.IPort notificationPort, out Subscribe operation, params System.Type[] types) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            }
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null)) {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i = (i + 1)) {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            // The message is posted only after the notification port and filter are set, so the
            // request leaves with its filter and notification port already in place.
            base.Post(operation);
            return operation.ResponsePort;
        }
    }
}
