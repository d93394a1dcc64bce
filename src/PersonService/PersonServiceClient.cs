namespace Dordaren.MvvmTips.PersonService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PersonDto", Namespace="http://schemas.datacontract.org/2004/07/PersonService")]
    public partial class PersonDto : object {
        private string EmailAddressField;
        private string FirstNameField;
        private int IdField;
        private string LastNameField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress {
            get {
                return this.EmailAddressField;
            }
            set {
                this.EmailAddressField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LoadByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public LoadByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PersonDto Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((PersonDto)(this.results[0]));
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PersonDto Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((PersonDto)(this.results[0]));
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PersonServiceClient : System.ServiceModel.ClientBase<PersonService>, PersonService {
        private BeginOperationDelegate onBeginLoadByIdDelegate;
        private EndOperationDelegate onEndLoadByIdDelegate;
        private System.Threading.SendOrPostCallback onLoadByIdCompletedDelegate;
        private BeginOperationDelegate onBeginSaveDelegate;
        private EndOperationDelegate onEndSaveDelegate;
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        public PersonServiceClient() : 
                base(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(System.Environment.GetEnvironmentVariable("PERSONSERVICE_ADDRESS") ?? "http://localhost:5000/PersonService.svc")) {
        }
        public event System.EventHandler<LoadByIdCompletedEventArgs> LoadByIdCompleted;
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        System.IAsyncResult PersonService.BeginLoadById(int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadById(id, callback, asyncState);
        }
        PersonDto PersonService.EndLoadById(System.IAsyncResult result) {
            return base.Channel.EndLoadById(result);
        }
        private System.IAsyncResult OnBeginLoadById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return ((PersonService)(this)).BeginLoadById(id, callback, asyncState);
        }
        private object[] OnEndLoadById(System.IAsyncResult result) {
            PersonDto retVal = ((PersonService)(this)).EndLoadById(result);
            return new object[] {
                    retVal};
        }
        private void OnLoadByIdCompleted(object state) {
            if ((this.LoadByIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadByIdCompleted(this, new LoadByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void LoadByIdAsync(int id, object userState) {
            if ((this.onBeginLoadByIdDelegate == null)) {
                this.onBeginLoadByIdDelegate = new BeginOperationDelegate(this.OnBeginLoadById);
            }
            if ((this.onEndLoadByIdDelegate == null)) {
                this.onEndLoadByIdDelegate = new EndOperationDelegate(this.OnEndLoadById);
            }
            if ((this.onLoadByIdCompletedDelegate == null)) {
                this.onLoadByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadByIdCompleted);
            }
            base.InvokeAsync(this.onBeginLoadByIdDelegate, new object[] {
                        id}, this.onEndLoadByIdDelegate, this.onLoadByIdCompletedDelegate, userState);
        }
        System.IAsyncResult PersonService.BeginSave(PersonDto saveThis, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(saveThis, callback, asyncState);
        }
        PersonDto PersonService.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PersonDto saveThis = ((PersonDto)(inValues[0]));
            return ((PersonService)(this)).BeginSave(saveThis, callback, asyncState);
        }
        private object[] OnEndSave(System.IAsyncResult result) {
            PersonDto retVal = ((PersonService)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void SaveAsync(PersonDto saveThis, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        saveThis}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
    }
}
