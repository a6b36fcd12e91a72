namespace DeskTopStateViewer.DeskTopStateService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeskTopStateSet", Namespace="http://schemas.datacontract.org/2004/07/DeskTopStateManager")]
    public class DeskTopStateSet : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string IDField;
        
        private string StateField;
        
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged2 = this.propertyChanged;
                do {
                    propertyChanged = propertyChanged2;
                    global::System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(propertyChanged, value);
                    propertyChanged2 = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged);
                }
                while ((object)propertyChanged2 != propertyChanged);
            }
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged2 = this.propertyChanged;
                do {
                    propertyChanged = propertyChanged2;
                    global::System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(propertyChanged, value);
                    propertyChanged2 = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged);
                }
                while ((object)propertyChanged2 != propertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeskTopStateType", Namespace="http://schemas.datacontract.org/2004/07/DeskTopStateManager")]
    public enum DeskTopStateType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        On = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Leave = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Out = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Atend = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DayOff = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DeskTopStateService.IDeskTopStateService", CallbackContract=typeof(IDeskTopStateServiceCallback))]
    public interface IDeskTopStateService {

        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IDeskTopStateService/SetState")]
        System.IAsyncResult BeginSetState(string id, DeskTopStateType type, System.AsyncCallback callback, object asyncState);
        
        void EndSetState(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IDeskTopStateServiceCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IDeskTopStateService/GetState")]
        void GetState(System.Collections.ObjectModel.ObservableCollection<DeskTopStateSet> state);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DeskTopStateServiceClient : System.ServiceModel.DuplexClientBase<IDeskTopStateService>, IDeskTopStateService {
        
        private System.ServiceModel.ClientBase<IDeskTopStateService>.BeginOperationDelegate onBeginSetStateDelegate;
        
        private System.ServiceModel.ClientBase<IDeskTopStateService>.EndOperationDelegate onEndSetStateDelegate;
        
        private System.Threading.SendOrPostCallback onSetStateCompletedDelegate;

        private bool useGeneratedCallback = false;

        private System.ServiceModel.ClientBase<IDeskTopStateService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IDeskTopStateService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IDeskTopStateService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IDeskTopStateService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        private global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> setStateCompletedHandler;
        
        private global::System.EventHandler<GetStateReceivedEventArgs> getStateReceivedHandler;
        
        private global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> openCompletedHandler;
        
        private global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> closeCompletedHandler;
        
#if NETFRAMEWORK
        public DeskTopStateServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public DeskTopStateServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public DeskTopStateServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public DeskTopStateServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
#endif
        
        public DeskTopStateServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
#if NETFRAMEWORK
        public DeskTopStateServiceClient(string endpointConfigurationName) : 
                this(new DeskTopStateServiceClientCallback(), endpointConfigurationName) {
        }
        
        private DeskTopStateServiceClient(DeskTopStateServiceClientCallback callbackImpl, string endpointConfigurationName) : 
                this(new System.ServiceModel.InstanceContext(callbackImpl), endpointConfigurationName) {
            this.useGeneratedCallback = true;
            callbackImpl.Initialize(this);
        }
#endif
        
        public DeskTopStateServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                this(new DeskTopStateServiceClientCallback(), binding, remoteAddress) {
        }
        
        private DeskTopStateServiceClient(DeskTopStateServiceClientCallback callbackImpl, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                this(new System.ServiceModel.InstanceContext(callbackImpl), binding, remoteAddress) {
            this.useGeneratedCallback = true;
            callbackImpl.Initialize(this);
        }
        
#if NETFRAMEWORK
        public DeskTopStateServiceClient() : 
                this(new DeskTopStateServiceClientCallback()) {
        }
        
        private DeskTopStateServiceClient(DeskTopStateServiceClientCallback callbackImpl) : 
                this(new System.ServiceModel.InstanceContext(callbackImpl)) {
            this.useGeneratedCallback = true;
            callbackImpl.Initialize(this);
        }
#endif
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("CookieContainer を設定できません。バインドに HttpCookieContainerBindingElement が含まれ" +
                            "ていることを確認してください。");
                }
            }
        }
        
        public event global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetStateCompleted {
            add {
                global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> setStateCompleted;
                global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> setStateCompleted2 = this.setStateCompletedHandler;
                do {
                    setStateCompleted = setStateCompleted2;
                    global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> setStateCompleted3 = (global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)global::System.Delegate.Combine(setStateCompleted, value);
                    setStateCompleted2 = global::System.Threading.Interlocked.CompareExchange(ref this.setStateCompletedHandler, setStateCompleted3, setStateCompleted);
                }
                while ((object)setStateCompleted2 != setStateCompleted);
            }
            remove {
                global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> setStateCompleted;
                global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> setStateCompleted2 = this.setStateCompletedHandler;
                do {
                    setStateCompleted = setStateCompleted2;
                    global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> setStateCompleted3 = (global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)global::System.Delegate.Remove(setStateCompleted, value);
                    setStateCompleted2 = global::System.Threading.Interlocked.CompareExchange(ref this.setStateCompletedHandler, setStateCompleted3, setStateCompleted);
                }
                while ((object)setStateCompleted2 != setStateCompleted);
            }
        }
        
        public event global::System.EventHandler<GetStateReceivedEventArgs> GetStateReceived {
            add {
                global::System.EventHandler<GetStateReceivedEventArgs> getStateReceived;
                global::System.EventHandler<GetStateReceivedEventArgs> getStateReceived2 = this.getStateReceivedHandler;
                do {
                    getStateReceived = getStateReceived2;
                    global::System.EventHandler<GetStateReceivedEventArgs> getStateReceived3 = (global::System.EventHandler<GetStateReceivedEventArgs>)global::System.Delegate.Combine(getStateReceived, value);
                    getStateReceived2 = global::System.Threading.Interlocked.CompareExchange(ref this.getStateReceivedHandler, getStateReceived3, getStateReceived);
                }
                while ((object)getStateReceived2 != getStateReceived);
            }
            remove {
                global::System.EventHandler<GetStateReceivedEventArgs> getStateReceived;
                global::System.EventHandler<GetStateReceivedEventArgs> getStateReceived2 = this.getStateReceivedHandler;
                do {
                    getStateReceived = getStateReceived2;
                    global::System.EventHandler<GetStateReceivedEventArgs> getStateReceived3 = (global::System.EventHandler<GetStateReceivedEventArgs>)global::System.Delegate.Remove(getStateReceived, value);
                    getStateReceived2 = global::System.Threading.Interlocked.CompareExchange(ref this.getStateReceivedHandler, getStateReceived3, getStateReceived);
                }
                while ((object)getStateReceived2 != getStateReceived);
            }
        }
        
        public event global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted {
            add {
                global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> openCompleted;
                global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> openCompleted2 = this.openCompletedHandler;
                do {
                    openCompleted = openCompleted2;
                    global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> openCompleted3 = (global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)global::System.Delegate.Combine(openCompleted, value);
                    openCompleted2 = global::System.Threading.Interlocked.CompareExchange(ref this.openCompletedHandler, openCompleted3, openCompleted);
                }
                while ((object)openCompleted2 != openCompleted);
            }
            remove {
                global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> openCompleted;
                global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> openCompleted2 = this.openCompletedHandler;
                do {
                    openCompleted = openCompleted2;
                    global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> openCompleted3 = (global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)global::System.Delegate.Remove(openCompleted, value);
                    openCompleted2 = global::System.Threading.Interlocked.CompareExchange(ref this.openCompletedHandler, openCompleted3, openCompleted);
                }
                while ((object)openCompleted2 != openCompleted);
            }
        }
        
        public event global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted {
            add {
                global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> closeCompleted;
                global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> closeCompleted2 = this.closeCompletedHandler;
                do {
                    closeCompleted = closeCompleted2;
                    global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> closeCompleted3 = (global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)global::System.Delegate.Combine(closeCompleted, value);
                    closeCompleted2 = global::System.Threading.Interlocked.CompareExchange(ref this.closeCompletedHandler, closeCompleted3, closeCompleted);
                }
                while ((object)closeCompleted2 != closeCompleted);
            }
            remove {
                global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> closeCompleted;
                global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> closeCompleted2 = this.closeCompletedHandler;
                do {
                    closeCompleted = closeCompleted2;
                    global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> closeCompleted3 = (global::System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)global::System.Delegate.Remove(closeCompleted, value);
                    closeCompleted2 = global::System.Threading.Interlocked.CompareExchange(ref this.closeCompletedHandler, closeCompleted3, closeCompleted);
                }
                while ((object)closeCompleted2 != closeCompleted);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDeskTopStateService.BeginSetState(string id, DeskTopStateType type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetState(id, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDeskTopStateService.EndSetState(System.IAsyncResult result) {
            base.Channel.EndSetState(result);
        }
        
        private System.IAsyncResult OnBeginSetState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            string id = ((string)(inValues[0]));
            DeskTopStateType type = ((DeskTopStateType)(inValues[1]));
            return ((IDeskTopStateService)(this)).BeginSetState(id, type, callback, asyncState);
        }
        
        private object[] OnEndSetState(System.IAsyncResult result) {
            ((IDeskTopStateService)(this)).EndSetState(result);
            return null;
        }
        
        private void OnSetStateCompleted(object state) {
            if ((this.setStateCompletedHandler != null)) {
                System.ServiceModel.ClientBase<IDeskTopStateService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDeskTopStateService>.InvokeAsyncCompletedEventArgs)(state));
                this.setStateCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SetStateAsync(string id, DeskTopStateType type) {
            this.SetStateAsync(id, type, null);
        }
        
        public void SetStateAsync(string id, DeskTopStateType type, object userState) {
            if ((this.onBeginSetStateDelegate == null)) {
                this.onBeginSetStateDelegate = new System.ServiceModel.ClientBase<IDeskTopStateService>.BeginOperationDelegate(this.OnBeginSetState);
            }
            if ((this.onEndSetStateDelegate == null)) {
                this.onEndSetStateDelegate = new System.ServiceModel.ClientBase<IDeskTopStateService>.EndOperationDelegate(this.OnEndSetState);
            }
            if ((this.onSetStateCompletedDelegate == null)) {
                this.onSetStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetStateCompleted);
            }
            base.InvokeAsync(this.onBeginSetStateDelegate, new object[] {
                        id,
                        type}, this.onEndSetStateDelegate, this.onSetStateCompletedDelegate, userState);
        }
        
        private void OnGetStateReceived(object state) {
            if ((this.getStateReceivedHandler != null)) {
                object[] results = ((object[])(state));
                this.getStateReceivedHandler(this, new GetStateReceivedEventArgs(results, null, false, null));
            }
        }
        
        private void VerifyCallbackEvents() {
            if (((this.useGeneratedCallback != true) && (this.getStateReceivedHandler != null))) {
                throw new System.InvalidOperationException("コールバック InstanceContext が指定されている場合、コールバック イベントは使用できませ" +
                        "ん。コールバック InstanceContext を指定するのか、コールバック イベントにサブスク" +
                        "ライブするのかを選んでください。");
            }
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            this.VerifyCallbackEvents();
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.openCompletedHandler != null)) {
                System.ServiceModel.ClientBase<IDeskTopStateService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDeskTopStateService>.InvokeAsyncCompletedEventArgs)(state));
                this.openCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IDeskTopStateService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IDeskTopStateService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.closeCompletedHandler != null)) {
                System.ServiceModel.ClientBase<IDeskTopStateService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDeskTopStateService>.InvokeAsyncCompletedEventArgs)(state));
                this.closeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IDeskTopStateService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IDeskTopStateService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IDeskTopStateService CreateChannel() {
            return new DeskTopStateServiceClientChannel(this);
        }
        
        private class DeskTopStateServiceClientCallback : IDeskTopStateServiceCallback {
            private DeskTopStateServiceClient proxy;

            public void Initialize(DeskTopStateServiceClient proxy) {
                this.proxy = proxy;
            }
            
            public void GetState(System.Collections.ObjectModel.ObservableCollection<DeskTopStateSet> state) {
                this.proxy.OnGetStateReceived(new object[] {
                            state});
            }
        }
        
        private class DeskTopStateServiceClientChannel : System.ServiceModel.ClientBase<IDeskTopStateService>.ChannelBase<IDeskTopStateService>, IDeskTopStateService {
            
            public DeskTopStateServiceClientChannel(System.ServiceModel.DuplexClientBase<IDeskTopStateService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSetState(string id, DeskTopStateType type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id;
                _args[1] = type;
                System.IAsyncResult _result = base.BeginInvoke("SetState", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetState(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetState", _args, result);
            }
        }
    }
    
    public class GetStateReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetStateReceivedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<DeskTopStateSet> state {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<DeskTopStateSet>)(this.results[0]));
            }
        }
    }
}
