namespace QUALERIO.Mobile.ClaimService {
    using ClaimService = QUALERIO.RexxOnline.Mobile.Services.ClaimService;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ClaimServiceClient : System.ServiceModel.ClientBase<ClaimService>, ClaimService {
        
        private BeginOperationDelegate onBeginSubmitClaimHeaderDelegate;
        
        private EndOperationDelegate onEndSubmitClaimHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitClaimHeaderCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetClaimProgressDelegate;
        
        private EndOperationDelegate onEndGetClaimProgressDelegate;
        
        private System.Threading.SendOrPostCallback onGetClaimProgressCompletedDelegate;
        
        private BeginOperationDelegate onBeginFinaliseClaimSubmissionDelegate;
        
        private EndOperationDelegate onEndFinaliseClaimSubmissionDelegate;
        
        private System.Threading.SendOrPostCallback onFinaliseClaimSubmissionCompletedDelegate;
        
        private BeginOperationDelegate onBeginSendClaimDeclarationDelegate;
        
        private EndOperationDelegate onEndSendClaimDeclarationDelegate;
        
        private System.Threading.SendOrPostCallback onSendClaimDeclarationCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetClaimsHistoryDelegate;
        
        private EndOperationDelegate onEndGetClaimsHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetClaimsHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetStatesListDelegate;
        
        private EndOperationDelegate onEndGetStatesListDelegate;
        
        private System.Threading.SendOrPostCallback onGetStatesListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPaymentStatusSummaryDelegate;
        
        private EndOperationDelegate onEndGetPaymentStatusSummaryDelegate;
        
        private System.Threading.SendOrPostCallback onGetPaymentStatusSummaryCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPaymentStatusDetailsDelegate;
        
        private EndOperationDelegate onEndGetPaymentStatusDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPaymentStatusDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        /// Initializes a new instance of the ClaimServiceClient class.
        /// </summary>
        public ClaimServiceClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the ClaimServiceClient class.
        /// </summary>
        public ClaimServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the ClaimServiceClient class.
        /// </summary>
        public ClaimServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the ClaimServiceClient class.
        /// </summary>
        public ClaimServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the ClaimServiceClient class.
        /// </summary>
        public ClaimServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gets or sets the cookie container.
        /// </summary>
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an H" +
                            "ttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// An event that is raised when the asynchronous operation SubmitClaimHeader completes.
        /// </summary>
        public event System.EventHandler<SubmitClaimHeaderCompletedEventArgs> SubmitClaimHeaderCompleted;
        
        /// <summary>
        /// An event that is raised when the asynchronous operation GetClaimProgress completes.
        /// </summary>
        public event System.EventHandler<GetClaimProgressCompletedEventArgs> GetClaimProgressCompleted;
        
        /// <summary>
        /// An event that is raised when the asynchronous operation FinaliseClaimSubmission completes.
        /// </summary>
        public event System.EventHandler<FinaliseClaimSubmissionCompletedEventArgs> FinaliseClaimSubmissionCompleted;
        
        /// <summary>
        /// An event that is raised when the asynchronous operation SendClaimDeclaration completes.
        /// </summary>
        public event System.EventHandler<SendClaimDeclarationCompletedEventArgs> SendClaimDeclarationCompleted;
        
        /// <summary>
        /// An event that is raised when the asynchronous operation GetClaimsHistory completes.
        /// </summary>
        public event System.EventHandler<GetClaimsHistoryCompletedEventArgs> GetClaimsHistoryCompleted;
        
        /// <summary>
        /// An event that is raised when the asynchronous operation GetStatesList completes.
        /// </summary>
        public event System.EventHandler<GetStatesListCompletedEventArgs> GetStatesListCompleted;
        
        /// <summary>
        /// An event that is raised when the asynchronous operation GetPaymentStatusSummary completes.
        /// </summary>
        public event System.EventHandler<GetPaymentStatusSummaryCompletedEventArgs> GetPaymentStatusSummaryCompleted;
        
        /// <summary>
        /// An event that is raised when the asynchronous operation GetPaymentStatusDetails completes.
        /// </summary>
        public event System.EventHandler<GetPaymentStatusDetailsCompletedEventArgs> GetPaymentStatusDetailsCompleted;
        
        /// <summary>
        /// An event that is raised when the Open method completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// An event that is raised when the Close method completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClaimService.BeginSubmitClaimHeader(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, QUALERIO.RexxOnline.Mobile.Entities.Claim claim, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubmitClaimHeader(account, claim, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.ClaimHeaderSubmitResult ClaimService.EndSubmitClaimHeader(System.IAsyncResult result) {
            return base.Channel.EndSubmitClaimHeader(result);
        }
        
        private System.IAsyncResult OnBeginSubmitClaimHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            QUALERIO.RexxOnline.Mobile.Entities.Claim claim = ((QUALERIO.RexxOnline.Mobile.Entities.Claim)(inValues[1]));
            return ((ClaimService)(this)).BeginSubmitClaimHeader(account, claim, callback, asyncState);
        }
        
        private object[] OnEndSubmitClaimHeader(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.ClaimHeaderSubmitResult retVal = ((ClaimService)(this)).EndSubmitClaimHeader(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSubmitClaimHeaderCompleted(object state) {
            if ((this.SubmitClaimHeaderCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SubmitClaimHeaderCompleted(this, new SubmitClaimHeaderCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to SubmitClaimHeader.
        /// </summary>
        public void SubmitClaimHeaderAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, QUALERIO.RexxOnline.Mobile.Entities.Claim claim) {
            this.SubmitClaimHeaderAsync(account, claim, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to SubmitClaimHeader.
        /// </summary>
        public void SubmitClaimHeaderAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, QUALERIO.RexxOnline.Mobile.Entities.Claim claim, object userState) {
            if ((this.onBeginSubmitClaimHeaderDelegate == null)) {
                this.onBeginSubmitClaimHeaderDelegate = new BeginOperationDelegate(this.OnBeginSubmitClaimHeader);
            }
            if ((this.onEndSubmitClaimHeaderDelegate == null)) {
                this.onEndSubmitClaimHeaderDelegate = new EndOperationDelegate(this.OnEndSubmitClaimHeader);
            }
            if ((this.onSubmitClaimHeaderCompletedDelegate == null)) {
                this.onSubmitClaimHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitClaimHeaderCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitClaimHeaderDelegate, new object[] {
                        account,
                        claim}, this.onEndSubmitClaimHeaderDelegate, this.onSubmitClaimHeaderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClaimService.BeginGetClaimProgress(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, int claimID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClaimProgress(account, claimID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.ClaimProgressResult ClaimService.EndGetClaimProgress(System.IAsyncResult result) {
            return base.Channel.EndGetClaimProgress(result);
        }
        
        private System.IAsyncResult OnBeginGetClaimProgress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            int claimID = ((int)(inValues[1]));
            return ((ClaimService)(this)).BeginGetClaimProgress(account, claimID, callback, asyncState);
        }
        
        private object[] OnEndGetClaimProgress(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.ClaimProgressResult retVal = ((ClaimService)(this)).EndGetClaimProgress(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClaimProgressCompleted(object state) {
            if ((this.GetClaimProgressCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClaimProgressCompleted(this, new GetClaimProgressCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClaimProgress.
        /// </summary>
        public void GetClaimProgressAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, int claimID) {
            this.GetClaimProgressAsync(account, claimID, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClaimProgress.
        /// </summary>
        public void GetClaimProgressAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, int claimID, object userState) {
            if ((this.onBeginGetClaimProgressDelegate == null)) {
                this.onBeginGetClaimProgressDelegate = new BeginOperationDelegate(this.OnBeginGetClaimProgress);
            }
            if ((this.onEndGetClaimProgressDelegate == null)) {
                this.onEndGetClaimProgressDelegate = new EndOperationDelegate(this.OnEndGetClaimProgress);
            }
            if ((this.onGetClaimProgressCompletedDelegate == null)) {
                this.onGetClaimProgressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClaimProgressCompleted);
            }
            base.InvokeAsync(this.onBeginGetClaimProgressDelegate, new object[] {
                        account,
                        claimID}, this.onEndGetClaimProgressDelegate, this.onGetClaimProgressCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClaimService.BeginFinaliseClaimSubmission(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, int claimID, QUALERIO.RexxOnline.Mobile.Entities.ClaimFinaliseAction action, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinaliseClaimSubmission(account, claimID, action, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ClaimService.EndFinaliseClaimSubmission(System.IAsyncResult result) {
            return base.Channel.EndFinaliseClaimSubmission(result);
        }
        
        private System.IAsyncResult OnBeginFinaliseClaimSubmission(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            int claimID = ((int)(inValues[1]));
            QUALERIO.RexxOnline.Mobile.Entities.ClaimFinaliseAction action = ((QUALERIO.RexxOnline.Mobile.Entities.ClaimFinaliseAction)(inValues[2]));
            return ((ClaimService)(this)).BeginFinaliseClaimSubmission(account, claimID, action, callback, asyncState);
        }
        
        private object[] OnEndFinaliseClaimSubmission(System.IAsyncResult result) {
            bool retVal = ((ClaimService)(this)).EndFinaliseClaimSubmission(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFinaliseClaimSubmissionCompleted(object state) {
            if ((this.FinaliseClaimSubmissionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FinaliseClaimSubmissionCompleted(this, new FinaliseClaimSubmissionCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to FinaliseClaimSubmission.
        /// </summary>
        public void FinaliseClaimSubmissionAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, int claimID, QUALERIO.RexxOnline.Mobile.Entities.ClaimFinaliseAction action) {
            this.FinaliseClaimSubmissionAsync(account, claimID, action, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to FinaliseClaimSubmission.
        /// </summary>
        public void FinaliseClaimSubmissionAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, int claimID, QUALERIO.RexxOnline.Mobile.Entities.ClaimFinaliseAction action, object userState) {
            if ((this.onBeginFinaliseClaimSubmissionDelegate == null)) {
                this.onBeginFinaliseClaimSubmissionDelegate = new BeginOperationDelegate(this.OnBeginFinaliseClaimSubmission);
            }
            if ((this.onEndFinaliseClaimSubmissionDelegate == null)) {
                this.onEndFinaliseClaimSubmissionDelegate = new EndOperationDelegate(this.OnEndFinaliseClaimSubmission);
            }
            if ((this.onFinaliseClaimSubmissionCompletedDelegate == null)) {
                this.onFinaliseClaimSubmissionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinaliseClaimSubmissionCompleted);
            }
            base.InvokeAsync(this.onBeginFinaliseClaimSubmissionDelegate, new object[] {
                        account,
                        claimID,
                        action}, this.onEndFinaliseClaimSubmissionDelegate, this.onFinaliseClaimSubmissionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClaimService.BeginSendClaimDeclaration(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, int employeeID, int employerID, QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType, QUALERIO.RexxOnline.Mobile.Entities.ClaimDeclaration declaration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendClaimDeclaration(account, employeeID, employerID, packageSourceType, declaration, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ClaimService.EndSendClaimDeclaration(System.IAsyncResult result) {
            return base.Channel.EndSendClaimDeclaration(result);
        }
        
        private System.IAsyncResult OnBeginSendClaimDeclaration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            int employeeID = ((int)(inValues[1]));
            int employerID = ((int)(inValues[2]));
            QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType = ((QUALERIO.RexxOnline.Mobile.Entities.SystemType)(inValues[3]));
            QUALERIO.RexxOnline.Mobile.Entities.ClaimDeclaration declaration = ((QUALERIO.RexxOnline.Mobile.Entities.ClaimDeclaration)(inValues[4]));
            return ((ClaimService)(this)).BeginSendClaimDeclaration(account, employeeID, employerID, packageSourceType, declaration, callback, asyncState);
        }
        
        private object[] OnEndSendClaimDeclaration(System.IAsyncResult result) {
            bool retVal = ((ClaimService)(this)).EndSendClaimDeclaration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendClaimDeclarationCompleted(object state) {
            if ((this.SendClaimDeclarationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendClaimDeclarationCompleted(this, new SendClaimDeclarationCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to SendClaimDeclaration.
        /// </summary>
        public void SendClaimDeclarationAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, int employeeID, int employerID, QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType, QUALERIO.RexxOnline.Mobile.Entities.ClaimDeclaration declaration) {
            this.SendClaimDeclarationAsync(account, employeeID, employerID, packageSourceType, declaration, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to SendClaimDeclaration.
        /// </summary>
        public void SendClaimDeclarationAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, int employeeID, int employerID, QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType, QUALERIO.RexxOnline.Mobile.Entities.ClaimDeclaration declaration, object userState) {
            if ((this.onBeginSendClaimDeclarationDelegate == null)) {
                this.onBeginSendClaimDeclarationDelegate = new BeginOperationDelegate(this.OnBeginSendClaimDeclaration);
            }
            if ((this.onEndSendClaimDeclarationDelegate == null)) {
                this.onEndSendClaimDeclarationDelegate = new EndOperationDelegate(this.OnEndSendClaimDeclaration);
            }
            if ((this.onSendClaimDeclarationCompletedDelegate == null)) {
                this.onSendClaimDeclarationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendClaimDeclarationCompleted);
            }
            base.InvokeAsync(this.onBeginSendClaimDeclarationDelegate, new object[] {
                        account,
                        employeeID,
                        employerID,
                        packageSourceType,
                        declaration}, this.onEndSendClaimDeclarationDelegate, this.onSendClaimDeclarationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClaimService.BeginGetClaimsHistory(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.ClaimHistoryData data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClaimsHistory(authAccount, data, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.ClaimStatusDetails[] ClaimService.EndGetClaimsHistory(System.IAsyncResult result) {
            return base.Channel.EndGetClaimsHistory(result);
        }
        
        private System.IAsyncResult OnBeginGetClaimsHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            QUALERIO.RexxOnline.Mobile.Entities.ClaimHistoryData data = ((QUALERIO.RexxOnline.Mobile.Entities.ClaimHistoryData)(inValues[1]));
            return ((ClaimService)(this)).BeginGetClaimsHistory(authAccount, data, callback, asyncState);
        }
        
        private object[] OnEndGetClaimsHistory(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.ClaimStatusDetails[] retVal = ((ClaimService)(this)).EndGetClaimsHistory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClaimsHistoryCompleted(object state) {
            if ((this.GetClaimsHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClaimsHistoryCompleted(this, new GetClaimsHistoryCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClaimsHistory.
        /// </summary>
        public void GetClaimsHistoryAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.ClaimHistoryData data) {
            this.GetClaimsHistoryAsync(authAccount, data, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClaimsHistory.
        /// </summary>
        public void GetClaimsHistoryAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.ClaimHistoryData data, object userState) {
            if ((this.onBeginGetClaimsHistoryDelegate == null)) {
                this.onBeginGetClaimsHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetClaimsHistory);
            }
            if ((this.onEndGetClaimsHistoryDelegate == null)) {
                this.onEndGetClaimsHistoryDelegate = new EndOperationDelegate(this.OnEndGetClaimsHistory);
            }
            if ((this.onGetClaimsHistoryCompletedDelegate == null)) {
                this.onGetClaimsHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClaimsHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginGetClaimsHistoryDelegate, new object[] {
                        authAccount,
                        data}, this.onEndGetClaimsHistoryDelegate, this.onGetClaimsHistoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClaimService.BeginGetStatesList(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStatesList(authAccount, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] ClaimService.EndGetStatesList(System.IAsyncResult result) {
            return base.Channel.EndGetStatesList(result);
        }
        
        private System.IAsyncResult OnBeginGetStatesList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            return ((ClaimService)(this)).BeginGetStatesList(authAccount, callback, asyncState);
        }
        
        private object[] OnEndGetStatesList(System.IAsyncResult result) {
            string[] retVal = ((ClaimService)(this)).EndGetStatesList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStatesListCompleted(object state) {
            if ((this.GetStatesListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetStatesListCompleted(this, new GetStatesListCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetStatesList.
        /// </summary>
        public void GetStatesListAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount) {
            this.GetStatesListAsync(authAccount, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetStatesList.
        /// </summary>
        public void GetStatesListAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, object userState) {
            if ((this.onBeginGetStatesListDelegate == null)) {
                this.onBeginGetStatesListDelegate = new BeginOperationDelegate(this.OnBeginGetStatesList);
            }
            if ((this.onEndGetStatesListDelegate == null)) {
                this.onEndGetStatesListDelegate = new EndOperationDelegate(this.OnEndGetStatesList);
            }
            if ((this.onGetStatesListCompletedDelegate == null)) {
                this.onGetStatesListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStatesListCompleted);
            }
            base.InvokeAsync(this.onBeginGetStatesListDelegate, new object[] {
                        authAccount}, this.onEndGetStatesListDelegate, this.onGetStatesListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClaimService.BeginGetPaymentStatusSummary(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int employeeId, QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPaymentStatusSummary(authAccount, employeeId, packageSourceType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.PaymentStatusSummary[] ClaimService.EndGetPaymentStatusSummary(System.IAsyncResult result) {
            return base.Channel.EndGetPaymentStatusSummary(result);
        }
        
        private System.IAsyncResult OnBeginGetPaymentStatusSummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            int employeeId = ((int)(inValues[1]));
            QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType = ((QUALERIO.RexxOnline.Mobile.Entities.SystemType)(inValues[2]));
            return ((ClaimService)(this)).BeginGetPaymentStatusSummary(authAccount, employeeId, packageSourceType, callback, asyncState);
        }
        
        private object[] OnEndGetPaymentStatusSummary(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.PaymentStatusSummary[] retVal = ((ClaimService)(this)).EndGetPaymentStatusSummary(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPaymentStatusSummaryCompleted(object state) {
            if ((this.GetPaymentStatusSummaryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPaymentStatusSummaryCompleted(this, new GetPaymentStatusSummaryCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetPaymentStatusSummary.
        /// </summary>
        public void GetPaymentStatusSummaryAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int employeeId, QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType) {
            this.GetPaymentStatusSummaryAsync(authAccount, employeeId, packageSourceType, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetPaymentStatusSummary.
        /// </summary>
        public void GetPaymentStatusSummaryAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int employeeId, QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType, object userState) {
            if ((this.onBeginGetPaymentStatusSummaryDelegate == null)) {
                this.onBeginGetPaymentStatusSummaryDelegate = new BeginOperationDelegate(this.OnBeginGetPaymentStatusSummary);
            }
            if ((this.onEndGetPaymentStatusSummaryDelegate == null)) {
                this.onEndGetPaymentStatusSummaryDelegate = new EndOperationDelegate(this.OnEndGetPaymentStatusSummary);
            }
            if ((this.onGetPaymentStatusSummaryCompletedDelegate == null)) {
                this.onGetPaymentStatusSummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPaymentStatusSummaryCompleted);
            }
            base.InvokeAsync(this.onBeginGetPaymentStatusSummaryDelegate, new object[] {
                        authAccount,
                        employeeId,
                        packageSourceType}, this.onEndGetPaymentStatusSummaryDelegate, this.onGetPaymentStatusSummaryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClaimService.BeginGetPaymentStatusDetails(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int employeeId, QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType, int benefitCategoryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPaymentStatusDetails(authAccount, employeeId, packageSourceType, benefitCategoryId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.PaymentStatusDetail[] ClaimService.EndGetPaymentStatusDetails(System.IAsyncResult result) {
            return base.Channel.EndGetPaymentStatusDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetPaymentStatusDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            int employeeId = ((int)(inValues[1]));
            QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType = ((QUALERIO.RexxOnline.Mobile.Entities.SystemType)(inValues[2]));
            int benefitCategoryId = ((int)(inValues[3]));
            return ((ClaimService)(this)).BeginGetPaymentStatusDetails(authAccount, employeeId, packageSourceType, benefitCategoryId, callback, asyncState);
        }
        
        private object[] OnEndGetPaymentStatusDetails(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.PaymentStatusDetail[] retVal = ((ClaimService)(this)).EndGetPaymentStatusDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPaymentStatusDetailsCompleted(object state) {
            if ((this.GetPaymentStatusDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPaymentStatusDetailsCompleted(this, new GetPaymentStatusDetailsCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetPaymentStatusDetails.
        /// </summary>
        public void GetPaymentStatusDetailsAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int employeeId, QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType, int benefitCategoryId) {
            this.GetPaymentStatusDetailsAsync(authAccount, employeeId, packageSourceType, benefitCategoryId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetPaymentStatusDetails.
        /// </summary>
        public void GetPaymentStatusDetailsAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int employeeId, QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType, int benefitCategoryId, object userState) {
            if ((this.onBeginGetPaymentStatusDetailsDelegate == null)) {
                this.onBeginGetPaymentStatusDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetPaymentStatusDetails);
            }
            if ((this.onEndGetPaymentStatusDetailsDelegate == null)) {
                this.onEndGetPaymentStatusDetailsDelegate = new EndOperationDelegate(this.OnEndGetPaymentStatusDetails);
            }
            if ((this.onGetPaymentStatusDetailsCompletedDelegate == null)) {
                this.onGetPaymentStatusDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPaymentStatusDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPaymentStatusDetailsDelegate, new object[] {
                        authAccount,
                        employeeId,
                        packageSourceType,
                        benefitCategoryId}, this.onEndGetPaymentStatusDetailsDelegate, this.onGetPaymentStatusDetailsCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the client.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the client.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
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
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close the client.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close the client.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ClaimService CreateChannel() {
            return new ClaimServiceClientChannel(this);
        }
        
        private class ClaimServiceClientChannel : ChannelBase<ClaimService>, ClaimService {
            
            public ClaimServiceClientChannel(System.ServiceModel.ClientBase<ClaimService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSubmitClaimHeader(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, QUALERIO.RexxOnline.Mobile.Entities.Claim claim, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = account;
                _args[1] = claim;
                System.IAsyncResult _result = base.BeginInvoke("SubmitClaimHeader", _args, callback, asyncState);
                return _result;
            }
            
            public QUALERIO.RexxOnline.Mobile.Entities.ClaimHeaderSubmitResult EndSubmitClaimHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.ClaimHeaderSubmitResult _result = ((QUALERIO.RexxOnline.Mobile.Entities.ClaimHeaderSubmitResult)(base.EndInvoke("SubmitClaimHeader", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClaimProgress(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, int claimID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = account;
                _args[1] = claimID;
                System.IAsyncResult _result = base.BeginInvoke("GetClaimProgress", _args, callback, asyncState);
                return _result;
            }
            
            public QUALERIO.RexxOnline.Mobile.Entities.ClaimProgressResult EndGetClaimProgress(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.ClaimProgressResult _result = ((QUALERIO.RexxOnline.Mobile.Entities.ClaimProgressResult)(base.EndInvoke("GetClaimProgress", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFinaliseClaimSubmission(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, int claimID, QUALERIO.RexxOnline.Mobile.Entities.ClaimFinaliseAction action, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = account;
                _args[1] = claimID;
                _args[2] = action;
                System.IAsyncResult _result = base.BeginInvoke("FinaliseClaimSubmission", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndFinaliseClaimSubmission(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FinaliseClaimSubmission", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendClaimDeclaration(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, int employeeID, int employerID, QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType, QUALERIO.RexxOnline.Mobile.Entities.ClaimDeclaration declaration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = account;
                _args[1] = employeeID;
                _args[2] = employerID;
                _args[3] = packageSourceType;
                _args[4] = declaration;
                System.IAsyncResult _result = base.BeginInvoke("SendClaimDeclaration", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndSendClaimDeclaration(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SendClaimDeclaration", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClaimsHistory(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.ClaimHistoryData data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = authAccount;
                _args[1] = data;
                System.IAsyncResult _result = base.BeginInvoke("GetClaimsHistory", _args, callback, asyncState);
                return _result;
            }
            
            public QUALERIO.RexxOnline.Mobile.Entities.ClaimStatusDetails[] EndGetClaimsHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.ClaimStatusDetails[] _result = ((QUALERIO.RexxOnline.Mobile.Entities.ClaimStatusDetails[])(base.EndInvoke("GetClaimsHistory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStatesList(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = authAccount;
                System.IAsyncResult _result = base.BeginInvoke("GetStatesList", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndGetStatesList(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetStatesList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPaymentStatusSummary(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int employeeId, QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = authAccount;
                _args[1] = employeeId;
                _args[2] = packageSourceType;
                System.IAsyncResult _result = base.BeginInvoke("GetPaymentStatusSummary", _args, callback, asyncState);
                return _result;
            }
            
            public QUALERIO.RexxOnline.Mobile.Entities.PaymentStatusSummary[] EndGetPaymentStatusSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.PaymentStatusSummary[] _result = ((QUALERIO.RexxOnline.Mobile.Entities.PaymentStatusSummary[])(base.EndInvoke("GetPaymentStatusSummary", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPaymentStatusDetails(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int employeeId, QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType, int benefitCategoryId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = authAccount;
                _args[1] = employeeId;
                _args[2] = packageSourceType;
                _args[3] = benefitCategoryId;
                System.IAsyncResult _result = base.BeginInvoke("GetPaymentStatusDetails", _args, callback, asyncState);
                return _result;
            }
            
            public QUALERIO.RexxOnline.Mobile.Entities.PaymentStatusDetail[] EndGetPaymentStatusDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.PaymentStatusDetail[] _result = ((QUALERIO.RexxOnline.Mobile.Entities.PaymentStatusDetail[])(base.EndInvoke("GetPaymentStatusDetails", _args, result)));
                return _result;
            }
        }
    }
}
