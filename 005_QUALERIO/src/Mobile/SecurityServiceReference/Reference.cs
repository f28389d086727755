namespace QUALERIO.Mobile.SecurityServiceReference {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="QUALERIO.Mobile.SecurityServiceReference.SecurityService")]
    public interface SecurityService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/ChangePIN", ReplyAction="http://security.example/SecurityService/ChangePINResponse")]
        System.IAsyncResult BeginChangePIN(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, string currentPIN, string newPIN, System.AsyncCallback callback, object asyncState);
        
        bool EndChangePIN(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/ResetPIN", ReplyAction="http://security.example/SecurityService/ResetPINResponse")]
        System.IAsyncResult BeginResetPIN(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, string password, string newPIN, System.AsyncCallback callback, object asyncState);
        
        bool EndResetPIN(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/Authenticate", ReplyAction="http://security.example/SecurityService/AuthenticateResponse")]
        System.IAsyncResult BeginAuthenticate(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, int accountDeviceID, string PIN, bool doLogin, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.AuthenticateResult EndAuthenticate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/AuthenticateUser", ReplyAction="http://security.example/SecurityService/AuthenticateUserResponse")]
        System.IAsyncResult BeginAuthenticateUser(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, int accountDeviceID, string userID, string password, bool doLogin, System.AsyncCallback callback, object asyncState);

        QUALERIO.RexxOnline.Mobile.Entities.AuthenticateResult EndAuthenticateUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/RegisterDevice", ReplyAction="http://security.example/SecurityService/RegisterDeviceResponse")]
        System.IAsyncResult BeginRegisterDevice(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, string userID, string password, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.RegisterResult EndRegisterDevice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/RefreshToken", ReplyAction="http://security.example/SecurityService/RefreshTokenResponse")]
        System.IAsyncResult BeginRefreshToken(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, string token, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.TokenResult EndRefreshToken(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/SendSms", ReplyAction="http://security.example/SecurityService/SendSmsResponse")]
        System.IAsyncResult BeginSendSms(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandId, string accountId, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.SendSmsResult EndSendSms(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/ValidateSms", ReplyAction="http://security.example/SecurityService/ValidateSmsResponse")]
        System.IAsyncResult BeginValidateSms(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, string accountId, string mobileNumber, string authCode, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.ValidateSmsResult EndValidateSms(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/SaveReimbursementDetails", ReplyAction="http://security.example/SecurityService/SaveReimbursementDetailsResponse")]
        System.IAsyncResult BeginSaveReimbursementDetails(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.ReimbursementBenefitAccount accountDetails, int eeProfileId, bool addDetails, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveReimbursementDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/UpdateEmployeePersonalDetails", ReplyAction="http://security.example/SecurityService/UpdateEmployeePersonalDetailsRespon" +
            "se")]
        System.IAsyncResult BeginUpdateEmployeePersonalDetails(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.Employee employee, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateEmployeePersonalDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/GetRegularBenefitAccountDetailsList", ReplyAction="http://security.example/SecurityService/GetRegularBenefitAccountDetailsLis" +
            "tResponse")]
        System.IAsyncResult BeginGetRegularBenefitAccountDetailsList(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int regularBenefitBankAccountStatusId, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitBankAccount[] EndGetRegularBenefitAccountDetailsList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/SaveRegularBenefitBankAccount", ReplyAction="http://security.example/SecurityService/SaveRegularBenefitBankAccountRespo" +
            "nse")]
        System.IAsyncResult BeginSaveRegularBenefitBankAccount(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitBankAccount[] bankAccounts, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveRegularBenefitBankAccount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/UpdateRegularBenefitAccountStatus", ReplyAction="http://security.example/SecurityService/UpdateRegularBenefitAccountStatusRes" +
            "ponse")]
        System.IAsyncResult BeginUpdateRegularBenefitAccountStatus(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int regularBankAccountId, int regularBenefitBankAccountStatusId, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateRegularBenefitAccountStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/UpdateRegularBenefitAccountEmailStatus", ReplyAction="http://security.example/SecurityService/UpdateRegularBenefitAccountEmailStat" +
            "usResponse")]
        System.IAsyncResult BeginUpdateRegularBenefitAccountEmailStatus(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int regularBankAccountId, int emailStatus, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateRegularBenefitAccountEmailStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/GetRegularBenefitAccounts", ReplyAction="http://security.example/SecurityService/GetRegularBenefitAccountsResponse" +
            "")]
        System.IAsyncResult BeginGetRegularBenefitAccounts(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails details, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitAccount[] EndGetRegularBenefitAccounts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/GetPackageDates", ReplyAction="http://security.example/SecurityService/GetPackageDatesResponse")]
        System.IAsyncResult BeginGetPackageDates(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails details, System.AsyncCallback callback, object asyncState);
        
        System.DateTime[] EndGetPackageDates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/GetRegularMultipleBenefitAccount" +
            "s", ReplyAction="http://security.example/SecurityService/GetRegularMultipleBenefitAccountsResp" +
            "onse")]
        System.IAsyncResult BeginGetRegularMultipleBenefitAccounts(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails[] benefitList, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitAccount[] EndGetRegularMultipleBenefitAccounts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/GetReportableFbtEntries", ReplyAction="http://security.example/SecurityService/GetReportableFbtEntriesRespo" +
            "nse")]
        System.IAsyncResult BeginGetReportableFbtEntries(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.ReportableFbtDetails details, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.ReportableFbtEntry[] EndGetReportableFbtEntries(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/GetAccountBsbNumbers", ReplyAction="http://security.example/SecurityService/GetAccountBsbNumbersRespons" +
            "e")]
        System.IAsyncResult BeginGetAccountBsbNumbers(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, System.AsyncCallback callback, object asyncState);
        
        string[] EndGetAccountBsbNumbers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/GetBenefitsByGroup", ReplyAction="http://security.example/SecurityService/GetBenefitsByGroupResponse" +
            "")]
        System.IAsyncResult BeginGetBenefitsByGroup(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int benefitGroupId, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.BenefitsGrouped[] EndGetBenefitsByGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://security.example/SecurityService/ValidateAccountBSBNumbers", ReplyAction="http://security.example/SecurityService/ValidateAccountBSBNumbersResp" +
            "onse")]
        System.IAsyncResult BeginValidateAccountBSBNumbers(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, string bsbNo, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateAccountBSBNumbers(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface SecurityServiceChannel : QUALERIO.Mobile.SecurityServiceReference.SecurityService, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SecurityServiceClient : System.ServiceModel.ClientBase<QUALERIO.Mobile.SecurityServiceReference.SecurityService>, QUALERIO.Mobile.SecurityServiceReference.SecurityService {
        
        private BeginOperationDelegate onBeginChangePINDelegate;
        
        private EndOperationDelegate onEndChangePINDelegate;
        
        private System.Threading.SendOrPostCallback onChangePINCompletedDelegate;
        
        private BeginOperationDelegate onBeginResetPINDelegate;
        
        private EndOperationDelegate onEndResetPINDelegate;
        
        private System.Threading.SendOrPostCallback onResetPINCompletedDelegate;
        
        private BeginOperationDelegate onBeginAuthenticateDelegate;
        
        private EndOperationDelegate onEndAuthenticateDelegate;
        
        private System.Threading.SendOrPostCallback onAuthenticateCompletedDelegate;

        private BeginOperationDelegate onBeginAuthenticateUserDelegate;

        private EndOperationDelegate onEndAuthenticateUserDelegate;

        private System.Threading.SendOrPostCallback onAuthenticateUserCompletedDelegate;

        private BeginOperationDelegate onBeginRegisterDeviceDelegate;
        
        private EndOperationDelegate onEndRegisterDeviceDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterDeviceCompletedDelegate;
        
        private BeginOperationDelegate onBeginRefreshTokenDelegate;
        
        private EndOperationDelegate onEndRefreshTokenDelegate;
        
        private System.Threading.SendOrPostCallback onRefreshTokenCompletedDelegate;
        
        private BeginOperationDelegate onBeginSendSmsDelegate;
        
        private EndOperationDelegate onEndSendSmsDelegate;
        
        private System.Threading.SendOrPostCallback onSendSmsCompletedDelegate;
        
        private BeginOperationDelegate onBeginValidateSmsDelegate;
        
        private EndOperationDelegate onEndValidateSmsDelegate;
        
        private System.Threading.SendOrPostCallback onValidateSmsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveReimbursementDetailsDelegate;
        
        private EndOperationDelegate onEndSaveReimbursementDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveReimbursementDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateEmployeePersonalDetailsDelegate;
        
        private EndOperationDelegate onEndUpdateEmployeePersonalDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateEmployeePersonalDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRegularBenefitAccountDetailsListDelegate;
        
        private EndOperationDelegate onEndGetRegularBenefitAccountDetailsListDelegate;
        
        private System.Threading.SendOrPostCallback onGetRegularBenefitAccountDetailsListCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveRegularBenefitBankAccountDelegate;
        
        private EndOperationDelegate onEndSaveRegularBenefitBankAccountDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRegularBenefitBankAccountCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateRegularBenefitAccountStatusDelegate;
        
        private EndOperationDelegate onEndUpdateRegularBenefitAccountStatusDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateRegularBenefitAccountStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateRegularBenefitAccountEmailStatusDelegate;
        
        private EndOperationDelegate onEndUpdateRegularBenefitAccountEmailStatusDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateRegularBenefitAccountEmailStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRegularBenefitAccountsDelegate;
        
        private EndOperationDelegate onEndGetRegularBenefitAccountsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRegularBenefitAccountsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPackageDatesDelegate;
        
        private EndOperationDelegate onEndGetPackageDatesDelegate;
        
        private System.Threading.SendOrPostCallback onGetPackageDatesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRegularMultipleBenefitAccountsDelegate;
        
        private EndOperationDelegate onEndGetRegularMultipleBenefitAccountsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRegularMultipleBenefitAccountsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetReportableFbtEntriesDelegate;
        
        private EndOperationDelegate onEndGetReportableFbtEntriesDelegate;
        
        private System.Threading.SendOrPostCallback onGetReportableFbtEntriesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAccountBsbNumbersDelegate;
        
        private EndOperationDelegate onEndGetAccountBsbNumbersDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccountBsbNumbersCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBenefitsByGroupDelegate;
        
        private EndOperationDelegate onEndGetBenefitsByGroupDelegate;
        
        private System.Threading.SendOrPostCallback onGetBenefitsByGroupCompletedDelegate;
        
        private BeginOperationDelegate onBeginValidateAccountBSBNumbersDelegate;
        
        private EndOperationDelegate onEndValidateAccountBSBNumbersDelegate;
        
        private System.Threading.SendOrPostCallback onValidateAccountBSBNumbersCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public SecurityServiceClient() {
        }
        
        public SecurityServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SecurityServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SecurityServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SecurityServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<ChangePINCompletedEventArgs> ChangePINCompleted;
        
        public event System.EventHandler<ResetPINCompletedEventArgs> ResetPINCompleted;
        
        public event System.EventHandler<AuthenticateCompletedEventArgs> AuthenticateCompleted;

        public event System.EventHandler<AuthenticateUserCompletedEventArgs> AuthenticateUserCompleted;

        public event System.EventHandler<RegisterDeviceCompletedEventArgs> RegisterDeviceCompleted;
        
        public event System.EventHandler<RefreshTokenCompletedEventArgs> RefreshTokenCompleted;
        
        public event System.EventHandler<SendSmsCompletedEventArgs> SendSmsCompleted;
        
        public event System.EventHandler<ValidateSmsCompletedEventArgs> ValidateSmsCompleted;
        
        public event System.EventHandler<SaveReimbursementDetailsCompletedEventArgs> SaveReimbursementDetailsCompleted;
        
        public event System.EventHandler<UpdateEmployeePersonalDetailsCompletedEventArgs> UpdateEmployeePersonalDetailsCompleted;
        
        public event System.EventHandler<GetRegularBenefitAccountDetailsListCompletedEventArgs> GetRegularBenefitAccountDetailsListCompleted;
        
        public event System.EventHandler<SaveRegularBenefitBankAccountCompletedEventArgs> SaveRegularBenefitBankAccountCompleted;
        
        public event System.EventHandler<UpdateRegularBenefitAccountStatusCompletedEventArgs> UpdateRegularBenefitAccountStatusCompleted;
        
        public event System.EventHandler<UpdateRegularBenefitAccountEmailStatusCompletedEventArgs> UpdateRegularBenefitAccountEmailStatusCompleted;
        
        public event System.EventHandler<GetRegularBenefitAccountsCompletedEventArgs> GetRegularBenefitAccountsCompleted;
        
        public event System.EventHandler<GetPackageDatesCompletedEventArgs> GetPackageDatesCompleted;
        
        public event System.EventHandler<GetRegularMultipleBenefitAccountsCompletedEventArgs> GetRegularMultipleBenefitAccountsCompleted;
        
        public event System.EventHandler<GetReportableFbtEntriesCompletedEventArgs> GetReportableFbtEntriesCompleted;
        
        public event System.EventHandler<GetAccountBsbNumbersCompletedEventArgs> GetAccountBsbNumbersCompleted;
        
        public event System.EventHandler<GetBenefitsByGroupCompletedEventArgs> GetBenefitsByGroupCompleted;
        
        public event System.EventHandler<ValidateAccountBSBNumbersCompletedEventArgs> ValidateAccountBSBNumbersCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginChangePIN(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, string currentPIN, string newPIN, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangePIN(authAccount, currentPIN, newPIN, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndChangePIN(System.IAsyncResult result) {
            return base.Channel.EndChangePIN(result);
        }
        
        private System.IAsyncResult OnBeginChangePIN(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            string currentPIN = ((string)(inValues[1]));
            string newPIN = ((string)(inValues[2]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginChangePIN(authAccount, currentPIN, newPIN, callback, asyncState);
        }
        
        private object[] OnEndChangePIN(System.IAsyncResult result) {
            bool retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndChangePIN(result);
            return new object[] {
                    retVal};
        }
        
        private void OnChangePINCompleted(object state) {
            if ((this.ChangePINCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ChangePINCompleted(this, new ChangePINCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ChangePINAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, string currentPIN, string newPIN) {
            this.ChangePINAsync(authAccount, currentPIN, newPIN, null);
        }
        
        public void ChangePINAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, string currentPIN, string newPIN, object userState) {
            if ((this.onBeginChangePINDelegate == null)) {
                this.onBeginChangePINDelegate = new BeginOperationDelegate(this.OnBeginChangePIN);
            }
            if ((this.onEndChangePINDelegate == null)) {
                this.onEndChangePINDelegate = new EndOperationDelegate(this.OnEndChangePIN);
            }
            if ((this.onChangePINCompletedDelegate == null)) {
                this.onChangePINCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangePINCompleted);
            }
            base.InvokeAsync(this.onBeginChangePINDelegate, new object[] {
                        authAccount,
                        currentPIN,
                        newPIN}, this.onEndChangePINDelegate, this.onChangePINCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginResetPIN(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, string password, string newPIN, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResetPIN(authAccount, password, newPIN, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndResetPIN(System.IAsyncResult result) {
            return base.Channel.EndResetPIN(result);
        }
        
        private System.IAsyncResult OnBeginResetPIN(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            string password = ((string)(inValues[1]));
            string newPIN = ((string)(inValues[2]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginResetPIN(authAccount, password, newPIN, callback, asyncState);
        }
        
        private object[] OnEndResetPIN(System.IAsyncResult result) {
            bool retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndResetPIN(result);
            return new object[] {
                    retVal};
        }
        
        private void OnResetPINCompleted(object state) {
            if ((this.ResetPINCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ResetPINCompleted(this, new ResetPINCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ResetPINAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, string password, string newPIN) {
            this.ResetPINAsync(authAccount, password, newPIN, null);
        }
        
        public void ResetPINAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, string password, string newPIN, object userState) {
            if ((this.onBeginResetPINDelegate == null)) {
                this.onBeginResetPINDelegate = new BeginOperationDelegate(this.OnBeginResetPIN);
            }
            if ((this.onEndResetPINDelegate == null)) {
                this.onEndResetPINDelegate = new EndOperationDelegate(this.OnEndResetPIN);
            }
            if ((this.onResetPINCompletedDelegate == null)) {
                this.onResetPINCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResetPINCompleted);
            }
            base.InvokeAsync(this.onBeginResetPINDelegate, new object[] {
                        authAccount,
                        password,
                        newPIN}, this.onEndResetPINDelegate, this.onResetPINCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginAuthenticate(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, int accountDeviceID, string PIN, bool doLogin, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticate(context, brandID, accountDeviceID, PIN, doLogin, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.AuthenticateResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndAuthenticate(System.IAsyncResult result) {
            return base.Channel.EndAuthenticate(result);
        }
        
        private System.IAsyncResult OnBeginAuthenticate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context = ((QUALERIO.RexxOnline.Mobile.Entities.DeviceContext)(inValues[0]));
            QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID = ((QUALERIO.RexxOnline.Mobile.Entities.BrandType)(inValues[1]));
            int accountDeviceID = ((int)(inValues[2]));
            string PIN = ((string)(inValues[3]));
            bool doLogin = ((bool)(inValues[4]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginAuthenticate(context, brandID, accountDeviceID, PIN, doLogin, callback, asyncState);
        }
        
        private object[] OnEndAuthenticate(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticateResult retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndAuthenticate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthenticateCompleted(object state) {
            if ((this.AuthenticateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateCompleted(this, new AuthenticateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AuthenticateAsync(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, int accountDeviceID, string PIN, bool doLogin) {
            this.AuthenticateAsync(context, brandID, accountDeviceID, PIN, doLogin, null);
        }
        
        public void AuthenticateAsync(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, int accountDeviceID, string PIN, bool doLogin, object userState) {
            if ((this.onBeginAuthenticateDelegate == null)) {
                this.onBeginAuthenticateDelegate = new BeginOperationDelegate(this.OnBeginAuthenticate);
            }
            if ((this.onEndAuthenticateDelegate == null)) {
                this.onEndAuthenticateDelegate = new EndOperationDelegate(this.OnEndAuthenticate);
            }
            if ((this.onAuthenticateCompletedDelegate == null)) {
                this.onAuthenticateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateDelegate, new object[] {
                        context,
                        brandID,
                        accountDeviceID,
                        PIN,
                        doLogin}, this.onEndAuthenticateDelegate, this.onAuthenticateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginAuthenticateUser(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, int accountDeviceID, string userID, string password, bool doLogin, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateUser(context, brandID, accountDeviceID, userID, password, doLogin, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.AuthenticateResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndAuthenticateUser(System.IAsyncResult result) {
            return base.Channel.EndAuthenticateUser(result);
        }

        private System.IAsyncResult OnBeginAuthenticateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context = ((QUALERIO.RexxOnline.Mobile.Entities.DeviceContext)(inValues[0]));
            QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID = ((QUALERIO.RexxOnline.Mobile.Entities.BrandType)(inValues[1]));
            int accountDeviceID = ((int)(inValues[2]));
            string userID = ((string)(inValues[3]));
            string password = ((string)(inValues[4]));
            bool doLogin = ((bool)(inValues[5]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginAuthenticateUser(context, brandID, accountDeviceID, userID, password, doLogin, callback, asyncState);
        }

        private object[] OnEndAuthenticateUser(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticateResult retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndAuthenticateUser(result);
            return new object[] {
                    retVal};
        }

        private void OnAuthenticateUserCompleted(object state) {
            if ((this.AuthenticateUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateUserCompleted(this, new AuthenticateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AuthenticateUserAsync(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, int accountDeviceID, string userID, string password, bool doLogin) {
            this.AuthenticateUserAsync(context, brandID, accountDeviceID, userID, password, doLogin, null);
        }

        public void AuthenticateUserAsync(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, int accountDeviceID, string userID, string password, bool doLogin, object userState) {
            if ((this.onBeginAuthenticateUserDelegate == null)) {
                this.onBeginAuthenticateUserDelegate = new BeginOperationDelegate(this.OnBeginAuthenticateUser);
            }
            if ((this.onEndAuthenticateUserDelegate == null)) {
                this.onEndAuthenticateUserDelegate = new EndOperationDelegate(this.OnEndAuthenticateUser);
            }
            if ((this.onAuthenticateUserCompletedDelegate == null)) {
                this.onAuthenticateUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateUserCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateUserDelegate, new object[] {
                        context,
                        brandID,
                        accountDeviceID,
                        userID,
                        password,
                        doLogin}, this.onEndAuthenticateUserDelegate, this.onAuthenticateUserCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginRegisterDevice(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, string userID, string password, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterDevice(context, userID, password, brandID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.RegisterResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndRegisterDevice(System.IAsyncResult result) {
            return base.Channel.EndRegisterDevice(result);
        }
        
        private System.IAsyncResult OnBeginRegisterDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context = ((QUALERIO.RexxOnline.Mobile.Entities.DeviceContext)(inValues[0]));
            string userID = ((string)(inValues[1]));
            string password = ((string)(inValues[2]));
            QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID = ((QUALERIO.RexxOnline.Mobile.Entities.BrandType)(inValues[3]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginRegisterDevice(context, userID, password, brandID, callback, asyncState);
        }
        
        private object[] OnEndRegisterDevice(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.RegisterResult retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndRegisterDevice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRegisterDeviceCompleted(object state) {
            if ((this.RegisterDeviceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RegisterDeviceCompleted(this, new RegisterDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegisterDeviceAsync(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, string userID, string password, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID) {
            this.RegisterDeviceAsync(context, userID, password, brandID, null);
        }
        
        public void RegisterDeviceAsync(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, string userID, string password, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, object userState) {
            if ((this.onBeginRegisterDeviceDelegate == null)) {
                this.onBeginRegisterDeviceDelegate = new BeginOperationDelegate(this.OnBeginRegisterDevice);
            }
            if ((this.onEndRegisterDeviceDelegate == null)) {
                this.onEndRegisterDeviceDelegate = new EndOperationDelegate(this.OnEndRegisterDevice);
            }
            if ((this.onRegisterDeviceCompletedDelegate == null)) {
                this.onRegisterDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterDeviceCompleted);
            }
            base.InvokeAsync(this.onBeginRegisterDeviceDelegate, new object[] {
                        context,
                        userID,
                        password,
                        brandID}, this.onEndRegisterDeviceDelegate, this.onRegisterDeviceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginRefreshToken(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRefreshToken(context, token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.TokenResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndRefreshToken(System.IAsyncResult result) {
            return base.Channel.EndRefreshToken(result);
        }
        
        private System.IAsyncResult OnBeginRefreshToken(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context = ((QUALERIO.RexxOnline.Mobile.Entities.DeviceContext)(inValues[0]));
            string token = ((string)(inValues[1]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginRefreshToken(context, token, callback, asyncState);
        }
        
        private object[] OnEndRefreshToken(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.TokenResult retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndRefreshToken(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRefreshTokenCompleted(object state) {
            if ((this.RefreshTokenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RefreshTokenCompleted(this, new RefreshTokenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RefreshTokenAsync(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, string token) {
            this.RefreshTokenAsync(context, token, null);
        }
        
        public void RefreshTokenAsync(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, string token, object userState) {
            if ((this.onBeginRefreshTokenDelegate == null)) {
                this.onBeginRefreshTokenDelegate = new BeginOperationDelegate(this.OnBeginRefreshToken);
            }
            if ((this.onEndRefreshTokenDelegate == null)) {
                this.onEndRefreshTokenDelegate = new EndOperationDelegate(this.OnEndRefreshToken);
            }
            if ((this.onRefreshTokenCompletedDelegate == null)) {
                this.onRefreshTokenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRefreshTokenCompleted);
            }
            base.InvokeAsync(this.onBeginRefreshTokenDelegate, new object[] {
                        context,
                        token}, this.onEndRefreshTokenDelegate, this.onRefreshTokenCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginSendSms(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendSms(context, brandId, accountId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.SendSmsResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndSendSms(System.IAsyncResult result) {
            return base.Channel.EndSendSms(result);
        }
        
        private System.IAsyncResult OnBeginSendSms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context = ((QUALERIO.RexxOnline.Mobile.Entities.DeviceContext)(inValues[0]));
            QUALERIO.RexxOnline.Mobile.Entities.BrandType brandId = ((QUALERIO.RexxOnline.Mobile.Entities.BrandType)(inValues[1]));
            string accountId = ((string)(inValues[2]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginSendSms(context, brandId, accountId, callback, asyncState);
        }
        
        private object[] OnEndSendSms(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.SendSmsResult retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndSendSms(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendSmsCompleted(object state) {
            if ((this.SendSmsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendSmsCompleted(this, new SendSmsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendSmsAsync(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandId, string accountId) {
            this.SendSmsAsync(context, brandId, accountId, null);
        }
        
        public void SendSmsAsync(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandId, string accountId, object userState) {
            if ((this.onBeginSendSmsDelegate == null)) {
                this.onBeginSendSmsDelegate = new BeginOperationDelegate(this.OnBeginSendSms);
            }
            if ((this.onEndSendSmsDelegate == null)) {
                this.onEndSendSmsDelegate = new EndOperationDelegate(this.OnEndSendSms);
            }
            if ((this.onSendSmsCompletedDelegate == null)) {
                this.onSendSmsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendSmsCompleted);
            }
            base.InvokeAsync(this.onBeginSendSmsDelegate, new object[] {
                        context,
                        brandId,
                        accountId}, this.onEndSendSmsDelegate, this.onSendSmsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginValidateSms(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, string accountId, string mobileNumber, string authCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateSms(context, accountId, mobileNumber, authCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.ValidateSmsResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndValidateSms(System.IAsyncResult result) {
            return base.Channel.EndValidateSms(result);
        }
        
        private System.IAsyncResult OnBeginValidateSms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context = ((QUALERIO.RexxOnline.Mobile.Entities.DeviceContext)(inValues[0]));
            string accountId = ((string)(inValues[1]));
            string mobileNumber = ((string)(inValues[2]));
            string authCode = ((string)(inValues[3]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginValidateSms(context, accountId, mobileNumber, authCode, callback, asyncState);
        }
        
        private object[] OnEndValidateSms(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.ValidateSmsResult retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndValidateSms(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateSmsCompleted(object state) {
            if ((this.ValidateSmsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateSmsCompleted(this, new ValidateSmsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateSmsAsync(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, string accountId, string mobileNumber, string authCode) {
            this.ValidateSmsAsync(context, accountId, mobileNumber, authCode, null);
        }
        
        public void ValidateSmsAsync(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, string accountId, string mobileNumber, string authCode, object userState) {
            if ((this.onBeginValidateSmsDelegate == null)) {
                this.onBeginValidateSmsDelegate = new BeginOperationDelegate(this.OnBeginValidateSms);
            }
            if ((this.onEndValidateSmsDelegate == null)) {
                this.onEndValidateSmsDelegate = new EndOperationDelegate(this.OnEndValidateSms);
            }
            if ((this.onValidateSmsCompletedDelegate == null)) {
                this.onValidateSmsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateSmsCompleted);
            }
            base.InvokeAsync(this.onBeginValidateSmsDelegate, new object[] {
                        context,
                        accountId,
                        mobileNumber,
                        authCode}, this.onEndValidateSmsDelegate, this.onValidateSmsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginSaveReimbursementDetails(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.ReimbursementBenefitAccount accountDetails, int eeProfileId, bool addDetails, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveReimbursementDetails(authAccount, accountDetails, eeProfileId, addDetails, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndSaveReimbursementDetails(System.IAsyncResult result) {
            return base.Channel.EndSaveReimbursementDetails(result);
        }
        
        private System.IAsyncResult OnBeginSaveReimbursementDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            QUALERIO.RexxOnline.Mobile.Entities.ReimbursementBenefitAccount accountDetails = ((QUALERIO.RexxOnline.Mobile.Entities.ReimbursementBenefitAccount)(inValues[1]));
            int eeProfileId = ((int)(inValues[2]));
            bool addDetails = ((bool)(inValues[3]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginSaveReimbursementDetails(authAccount, accountDetails, eeProfileId, addDetails, callback, asyncState);
        }
        
        private object[] OnEndSaveReimbursementDetails(System.IAsyncResult result) {
            bool retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndSaveReimbursementDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveReimbursementDetailsCompleted(object state) {
            if ((this.SaveReimbursementDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveReimbursementDetailsCompleted(this, new SaveReimbursementDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveReimbursementDetailsAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.ReimbursementBenefitAccount accountDetails, int eeProfileId, bool addDetails) {
            this.SaveReimbursementDetailsAsync(authAccount, accountDetails, eeProfileId, addDetails, null);
        }
        
        public void SaveReimbursementDetailsAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.ReimbursementBenefitAccount accountDetails, int eeProfileId, bool addDetails, object userState) {
            if ((this.onBeginSaveReimbursementDetailsDelegate == null)) {
                this.onBeginSaveReimbursementDetailsDelegate = new BeginOperationDelegate(this.OnBeginSaveReimbursementDetails);
            }
            if ((this.onEndSaveReimbursementDetailsDelegate == null)) {
                this.onEndSaveReimbursementDetailsDelegate = new EndOperationDelegate(this.OnEndSaveReimbursementDetails);
            }
            if ((this.onSaveReimbursementDetailsCompletedDelegate == null)) {
                this.onSaveReimbursementDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveReimbursementDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveReimbursementDetailsDelegate, new object[] {
                        authAccount,
                        accountDetails,
                        eeProfileId,
                        addDetails}, this.onEndSaveReimbursementDetailsDelegate, this.onSaveReimbursementDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginUpdateEmployeePersonalDetails(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.Employee employee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateEmployeePersonalDetails(authAccount, employee, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndUpdateEmployeePersonalDetails(System.IAsyncResult result) {
            return base.Channel.EndUpdateEmployeePersonalDetails(result);
        }
        
        private System.IAsyncResult OnBeginUpdateEmployeePersonalDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            QUALERIO.RexxOnline.Mobile.Entities.Employee employee = ((QUALERIO.RexxOnline.Mobile.Entities.Employee)(inValues[1]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginUpdateEmployeePersonalDetails(authAccount, employee, callback, asyncState);
        }
        
        private object[] OnEndUpdateEmployeePersonalDetails(System.IAsyncResult result) {
            bool retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndUpdateEmployeePersonalDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateEmployeePersonalDetailsCompleted(object state) {
            if ((this.UpdateEmployeePersonalDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateEmployeePersonalDetailsCompleted(this, new UpdateEmployeePersonalDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateEmployeePersonalDetailsAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.Employee employee) {
            this.UpdateEmployeePersonalDetailsAsync(authAccount, employee, null);
        }
        
        public void UpdateEmployeePersonalDetailsAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.Employee employee, object userState) {
            if ((this.onBeginUpdateEmployeePersonalDetailsDelegate == null)) {
                this.onBeginUpdateEmployeePersonalDetailsDelegate = new BeginOperationDelegate(this.OnBeginUpdateEmployeePersonalDetails);
            }
            if ((this.onEndUpdateEmployeePersonalDetailsDelegate == null)) {
                this.onEndUpdateEmployeePersonalDetailsDelegate = new EndOperationDelegate(this.OnEndUpdateEmployeePersonalDetails);
            }
            if ((this.onUpdateEmployeePersonalDetailsCompletedDelegate == null)) {
                this.onUpdateEmployeePersonalDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateEmployeePersonalDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateEmployeePersonalDetailsDelegate, new object[] {
                        authAccount,
                        employee}, this.onEndUpdateEmployeePersonalDetailsDelegate, this.onUpdateEmployeePersonalDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginGetRegularBenefitAccountDetailsList(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int regularBenefitBankAccountStatusId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRegularBenefitAccountDetailsList(authAccount, regularBenefitBankAccountStatusId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitBankAccount[] QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndGetRegularBenefitAccountDetailsList(System.IAsyncResult result) {
            return base.Channel.EndGetRegularBenefitAccountDetailsList(result);
        }
        
        private System.IAsyncResult OnBeginGetRegularBenefitAccountDetailsList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            int regularBenefitBankAccountStatusId = ((int)(inValues[1]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginGetRegularBenefitAccountDetailsList(authAccount, regularBenefitBankAccountStatusId, callback, asyncState);
        }
        
        private object[] OnEndGetRegularBenefitAccountDetailsList(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitBankAccount[] retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndGetRegularBenefitAccountDetailsList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRegularBenefitAccountDetailsListCompleted(object state) {
            if ((this.GetRegularBenefitAccountDetailsListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRegularBenefitAccountDetailsListCompleted(this, new GetRegularBenefitAccountDetailsListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRegularBenefitAccountDetailsListAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int regularBenefitBankAccountStatusId) {
            this.GetRegularBenefitAccountDetailsListAsync(authAccount, regularBenefitBankAccountStatusId, null);
        }
        
        public void GetRegularBenefitAccountDetailsListAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int regularBenefitBankAccountStatusId, object userState) {
            if ((this.onBeginGetRegularBenefitAccountDetailsListDelegate == null)) {
                this.onBeginGetRegularBenefitAccountDetailsListDelegate = new BeginOperationDelegate(this.OnBeginGetRegularBenefitAccountDetailsList);
            }
            if ((this.onEndGetRegularBenefitAccountDetailsListDelegate == null)) {
                this.onEndGetRegularBenefitAccountDetailsListDelegate = new EndOperationDelegate(this.OnEndGetRegularBenefitAccountDetailsList);
            }
            if ((this.onGetRegularBenefitAccountDetailsListCompletedDelegate == null)) {
                this.onGetRegularBenefitAccountDetailsListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRegularBenefitAccountDetailsListCompleted);
            }
            base.InvokeAsync(this.onBeginGetRegularBenefitAccountDetailsListDelegate, new object[] {
                        authAccount,
                        regularBenefitBankAccountStatusId}, this.onEndGetRegularBenefitAccountDetailsListDelegate, this.onGetRegularBenefitAccountDetailsListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginSaveRegularBenefitBankAccount(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitBankAccount[] bankAccounts, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRegularBenefitBankAccount(authAccount, bankAccounts, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndSaveRegularBenefitBankAccount(System.IAsyncResult result) {
            return base.Channel.EndSaveRegularBenefitBankAccount(result);
        }
        
        private System.IAsyncResult OnBeginSaveRegularBenefitBankAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitBankAccount[] bankAccounts = ((QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitBankAccount[])(inValues[1]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginSaveRegularBenefitBankAccount(authAccount, bankAccounts, callback, asyncState);
        }
        
        private object[] OnEndSaveRegularBenefitBankAccount(System.IAsyncResult result) {
            bool retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndSaveRegularBenefitBankAccount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveRegularBenefitBankAccountCompleted(object state) {
            if ((this.SaveRegularBenefitBankAccountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveRegularBenefitBankAccountCompleted(this, new SaveRegularBenefitBankAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveRegularBenefitBankAccountAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitBankAccount[] bankAccounts) {
            this.SaveRegularBenefitBankAccountAsync(authAccount, bankAccounts, null);
        }
        
        public void SaveRegularBenefitBankAccountAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitBankAccount[] bankAccounts, object userState) {
            if ((this.onBeginSaveRegularBenefitBankAccountDelegate == null)) {
                this.onBeginSaveRegularBenefitBankAccountDelegate = new BeginOperationDelegate(this.OnBeginSaveRegularBenefitBankAccount);
            }
            if ((this.onEndSaveRegularBenefitBankAccountDelegate == null)) {
                this.onEndSaveRegularBenefitBankAccountDelegate = new EndOperationDelegate(this.OnEndSaveRegularBenefitBankAccount);
            }
            if ((this.onSaveRegularBenefitBankAccountCompletedDelegate == null)) {
                this.onSaveRegularBenefitBankAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRegularBenefitBankAccountCompleted);
            }
            base.InvokeAsync(this.onBeginSaveRegularBenefitBankAccountDelegate, new object[] {
                        authAccount,
                        bankAccounts}, this.onEndSaveRegularBenefitBankAccountDelegate, this.onSaveRegularBenefitBankAccountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginUpdateRegularBenefitAccountStatus(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int regularBankAccountId, int regularBenefitBankAccountStatusId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateRegularBenefitAccountStatus(authAccount, regularBankAccountId, regularBenefitBankAccountStatusId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndUpdateRegularBenefitAccountStatus(System.IAsyncResult result) {
            return base.Channel.EndUpdateRegularBenefitAccountStatus(result);
        }
        
        private System.IAsyncResult OnBeginUpdateRegularBenefitAccountStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            int regularBankAccountId = ((int)(inValues[1]));
            int regularBenefitBankAccountStatusId = ((int)(inValues[2]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginUpdateRegularBenefitAccountStatus(authAccount, regularBankAccountId, regularBenefitBankAccountStatusId, callback, asyncState);
        }
        
        private object[] OnEndUpdateRegularBenefitAccountStatus(System.IAsyncResult result) {
            bool retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndUpdateRegularBenefitAccountStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateRegularBenefitAccountStatusCompleted(object state) {
            if ((this.UpdateRegularBenefitAccountStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateRegularBenefitAccountStatusCompleted(this, new UpdateRegularBenefitAccountStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateRegularBenefitAccountStatusAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int regularBankAccountId, int regularBenefitBankAccountStatusId) {
            this.UpdateRegularBenefitAccountStatusAsync(authAccount, regularBankAccountId, regularBenefitBankAccountStatusId, null);
        }
        
        public void UpdateRegularBenefitAccountStatusAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int regularBankAccountId, int regularBenefitBankAccountStatusId, object userState) {
            if ((this.onBeginUpdateRegularBenefitAccountStatusDelegate == null)) {
                this.onBeginUpdateRegularBenefitAccountStatusDelegate = new BeginOperationDelegate(this.OnBeginUpdateRegularBenefitAccountStatus);
            }
            if ((this.onEndUpdateRegularBenefitAccountStatusDelegate == null)) {
                this.onEndUpdateRegularBenefitAccountStatusDelegate = new EndOperationDelegate(this.OnEndUpdateRegularBenefitAccountStatus);
            }
            if ((this.onUpdateRegularBenefitAccountStatusCompletedDelegate == null)) {
                this.onUpdateRegularBenefitAccountStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateRegularBenefitAccountStatusCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateRegularBenefitAccountStatusDelegate, new object[] {
                        authAccount,
                        regularBankAccountId,
                        regularBenefitBankAccountStatusId}, this.onEndUpdateRegularBenefitAccountStatusDelegate, this.onUpdateRegularBenefitAccountStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginUpdateRegularBenefitAccountEmailStatus(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int regularBankAccountId, int emailStatus, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateRegularBenefitAccountEmailStatus(authAccount, regularBankAccountId, emailStatus, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndUpdateRegularBenefitAccountEmailStatus(System.IAsyncResult result) {
            return base.Channel.EndUpdateRegularBenefitAccountEmailStatus(result);
        }
        
        private System.IAsyncResult OnBeginUpdateRegularBenefitAccountEmailStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            int regularBankAccountId = ((int)(inValues[1]));
            int emailStatus = ((int)(inValues[2]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginUpdateRegularBenefitAccountEmailStatus(authAccount, regularBankAccountId, emailStatus, callback, asyncState);
        }
        
        private object[] OnEndUpdateRegularBenefitAccountEmailStatus(System.IAsyncResult result) {
            bool retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndUpdateRegularBenefitAccountEmailStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateRegularBenefitAccountEmailStatusCompleted(object state) {
            if ((this.UpdateRegularBenefitAccountEmailStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateRegularBenefitAccountEmailStatusCompleted(this, new UpdateRegularBenefitAccountEmailStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateRegularBenefitAccountEmailStatusAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int regularBankAccountId, int emailStatus) {
            this.UpdateRegularBenefitAccountEmailStatusAsync(authAccount, regularBankAccountId, emailStatus, null);
        }
        
        public void UpdateRegularBenefitAccountEmailStatusAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int regularBankAccountId, int emailStatus, object userState) {
            if ((this.onBeginUpdateRegularBenefitAccountEmailStatusDelegate == null)) {
                this.onBeginUpdateRegularBenefitAccountEmailStatusDelegate = new BeginOperationDelegate(this.OnBeginUpdateRegularBenefitAccountEmailStatus);
            }
            if ((this.onEndUpdateRegularBenefitAccountEmailStatusDelegate == null)) {
                this.onEndUpdateRegularBenefitAccountEmailStatusDelegate = new EndOperationDelegate(this.OnEndUpdateRegularBenefitAccountEmailStatus);
            }
            if ((this.onUpdateRegularBenefitAccountEmailStatusCompletedDelegate == null)) {
                this.onUpdateRegularBenefitAccountEmailStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateRegularBenefitAccountEmailStatusCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateRegularBenefitAccountEmailStatusDelegate, new object[] {
                        authAccount,
                        regularBankAccountId,
                        emailStatus}, this.onEndUpdateRegularBenefitAccountEmailStatusDelegate, this.onUpdateRegularBenefitAccountEmailStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginGetRegularBenefitAccounts(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails details, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRegularBenefitAccounts(authAccount, details, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitAccount[] QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndGetRegularBenefitAccounts(System.IAsyncResult result) {
            return base.Channel.EndGetRegularBenefitAccounts(result);
        }
        
        private System.IAsyncResult OnBeginGetRegularBenefitAccounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails details = ((QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails)(inValues[1]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginGetRegularBenefitAccounts(authAccount, details, callback, asyncState);
        }
        
        private object[] OnEndGetRegularBenefitAccounts(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitAccount[] retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndGetRegularBenefitAccounts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRegularBenefitAccountsCompleted(object state) {
            if ((this.GetRegularBenefitAccountsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRegularBenefitAccountsCompleted(this, new GetRegularBenefitAccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRegularBenefitAccountsAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails details) {
            this.GetRegularBenefitAccountsAsync(authAccount, details, null);
        }
        
        public void GetRegularBenefitAccountsAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails details, object userState) {
            if ((this.onBeginGetRegularBenefitAccountsDelegate == null)) {
                this.onBeginGetRegularBenefitAccountsDelegate = new BeginOperationDelegate(this.OnBeginGetRegularBenefitAccounts);
            }
            if ((this.onEndGetRegularBenefitAccountsDelegate == null)) {
                this.onEndGetRegularBenefitAccountsDelegate = new EndOperationDelegate(this.OnEndGetRegularBenefitAccounts);
            }
            if ((this.onGetRegularBenefitAccountsCompletedDelegate == null)) {
                this.onGetRegularBenefitAccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRegularBenefitAccountsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRegularBenefitAccountsDelegate, new object[] {
                        authAccount,
                        details}, this.onEndGetRegularBenefitAccountsDelegate, this.onGetRegularBenefitAccountsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginGetPackageDates(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails details, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPackageDates(authAccount, details, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.DateTime[] QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndGetPackageDates(System.IAsyncResult result) {
            return base.Channel.EndGetPackageDates(result);
        }
        
        private System.IAsyncResult OnBeginGetPackageDates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails details = ((QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails)(inValues[1]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginGetPackageDates(authAccount, details, callback, asyncState);
        }
        
        private object[] OnEndGetPackageDates(System.IAsyncResult result) {
            System.DateTime[] retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndGetPackageDates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPackageDatesCompleted(object state) {
            if ((this.GetPackageDatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPackageDatesCompleted(this, new GetPackageDatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPackageDatesAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails details) {
            this.GetPackageDatesAsync(authAccount, details, null);
        }
        
        public void GetPackageDatesAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails details, object userState) {
            if ((this.onBeginGetPackageDatesDelegate == null)) {
                this.onBeginGetPackageDatesDelegate = new BeginOperationDelegate(this.OnBeginGetPackageDates);
            }
            if ((this.onEndGetPackageDatesDelegate == null)) {
                this.onEndGetPackageDatesDelegate = new EndOperationDelegate(this.OnEndGetPackageDates);
            }
            if ((this.onGetPackageDatesCompletedDelegate == null)) {
                this.onGetPackageDatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPackageDatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetPackageDatesDelegate, new object[] {
                        authAccount,
                        details}, this.onEndGetPackageDatesDelegate, this.onGetPackageDatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginGetRegularMultipleBenefitAccounts(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails[] benefitList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRegularMultipleBenefitAccounts(authAccount, benefitList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitAccount[] QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndGetRegularMultipleBenefitAccounts(System.IAsyncResult result) {
            return base.Channel.EndGetRegularMultipleBenefitAccounts(result);
        }
        
        private System.IAsyncResult OnBeginGetRegularMultipleBenefitAccounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails[] benefitList = ((QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails[])(inValues[1]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginGetRegularMultipleBenefitAccounts(authAccount, benefitList, callback, asyncState);
        }
        
        private object[] OnEndGetRegularMultipleBenefitAccounts(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitAccount[] retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndGetRegularMultipleBenefitAccounts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRegularMultipleBenefitAccountsCompleted(object state) {
            if ((this.GetRegularMultipleBenefitAccountsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRegularMultipleBenefitAccountsCompleted(this, new GetRegularMultipleBenefitAccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRegularMultipleBenefitAccountsAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails[] benefitList) {
            this.GetRegularMultipleBenefitAccountsAsync(authAccount, benefitList, null);
        }
        
        public void GetRegularMultipleBenefitAccountsAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails[] benefitList, object userState) {
            if ((this.onBeginGetRegularMultipleBenefitAccountsDelegate == null)) {
                this.onBeginGetRegularMultipleBenefitAccountsDelegate = new BeginOperationDelegate(this.OnBeginGetRegularMultipleBenefitAccounts);
            }
            if ((this.onEndGetRegularMultipleBenefitAccountsDelegate == null)) {
                this.onEndGetRegularMultipleBenefitAccountsDelegate = new EndOperationDelegate(this.OnEndGetRegularMultipleBenefitAccounts);
            }
            if ((this.onGetRegularMultipleBenefitAccountsCompletedDelegate == null)) {
                this.onGetRegularMultipleBenefitAccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRegularMultipleBenefitAccountsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRegularMultipleBenefitAccountsDelegate, new object[] {
                        authAccount,
                        benefitList}, this.onEndGetRegularMultipleBenefitAccountsDelegate, this.onGetRegularMultipleBenefitAccountsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginGetReportableFbtEntries(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.ReportableFbtDetails details, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReportableFbtEntries(authAccount, details, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.ReportableFbtEntry[] QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndGetReportableFbtEntries(System.IAsyncResult result) {
            return base.Channel.EndGetReportableFbtEntries(result);
        }
        
        private System.IAsyncResult OnBeginGetReportableFbtEntries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            QUALERIO.RexxOnline.Mobile.Entities.ReportableFbtDetails details = ((QUALERIO.RexxOnline.Mobile.Entities.ReportableFbtDetails)(inValues[1]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginGetReportableFbtEntries(authAccount, details, callback, asyncState);
        }
        
        private object[] OnEndGetReportableFbtEntries(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.ReportableFbtEntry[] retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndGetReportableFbtEntries(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetReportableFbtEntriesCompleted(object state) {
            if ((this.GetReportableFbtEntriesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetReportableFbtEntriesCompleted(this, new GetReportableFbtEntriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetReportableFbtEntriesAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.ReportableFbtDetails details) {
            this.GetReportableFbtEntriesAsync(authAccount, details, null);
        }
        
        public void GetReportableFbtEntriesAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.ReportableFbtDetails details, object userState) {
            if ((this.onBeginGetReportableFbtEntriesDelegate == null)) {
                this.onBeginGetReportableFbtEntriesDelegate = new BeginOperationDelegate(this.OnBeginGetReportableFbtEntries);
            }
            if ((this.onEndGetReportableFbtEntriesDelegate == null)) {
                this.onEndGetReportableFbtEntriesDelegate = new EndOperationDelegate(this.OnEndGetReportableFbtEntries);
            }
            if ((this.onGetReportableFbtEntriesCompletedDelegate == null)) {
                this.onGetReportableFbtEntriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReportableFbtEntriesCompleted);
            }
            base.InvokeAsync(this.onBeginGetReportableFbtEntriesDelegate, new object[] {
                        authAccount,
                        details}, this.onEndGetReportableFbtEntriesDelegate, this.onGetReportableFbtEntriesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginGetAccountBsbNumbers(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountBsbNumbers(authAccount, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndGetAccountBsbNumbers(System.IAsyncResult result) {
            return base.Channel.EndGetAccountBsbNumbers(result);
        }
        
        private System.IAsyncResult OnBeginGetAccountBsbNumbers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginGetAccountBsbNumbers(authAccount, callback, asyncState);
        }
        
        private object[] OnEndGetAccountBsbNumbers(System.IAsyncResult result) {
            string[] retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndGetAccountBsbNumbers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccountBsbNumbersCompleted(object state) {
            if ((this.GetAccountBsbNumbersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccountBsbNumbersCompleted(this, new GetAccountBsbNumbersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccountBsbNumbersAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount) {
            this.GetAccountBsbNumbersAsync(authAccount, null);
        }
        
        public void GetAccountBsbNumbersAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, object userState) {
            if ((this.onBeginGetAccountBsbNumbersDelegate == null)) {
                this.onBeginGetAccountBsbNumbersDelegate = new BeginOperationDelegate(this.OnBeginGetAccountBsbNumbers);
            }
            if ((this.onEndGetAccountBsbNumbersDelegate == null)) {
                this.onEndGetAccountBsbNumbersDelegate = new EndOperationDelegate(this.OnEndGetAccountBsbNumbers);
            }
            if ((this.onGetAccountBsbNumbersCompletedDelegate == null)) {
                this.onGetAccountBsbNumbersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountBsbNumbersCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccountBsbNumbersDelegate, new object[] {
                        authAccount}, this.onEndGetAccountBsbNumbersDelegate, this.onGetAccountBsbNumbersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginGetBenefitsByGroup(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int benefitGroupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBenefitsByGroup(authAccount, benefitGroupId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QUALERIO.RexxOnline.Mobile.Entities.BenefitsGrouped[] QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndGetBenefitsByGroup(System.IAsyncResult result) {
            return base.Channel.EndGetBenefitsByGroup(result);
        }
        
        private System.IAsyncResult OnBeginGetBenefitsByGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            int benefitGroupId = ((int)(inValues[1]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginGetBenefitsByGroup(authAccount, benefitGroupId, callback, asyncState);
        }
        
        private object[] OnEndGetBenefitsByGroup(System.IAsyncResult result) {
            QUALERIO.RexxOnline.Mobile.Entities.BenefitsGrouped[] retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndGetBenefitsByGroup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBenefitsByGroupCompleted(object state) {
            if ((this.GetBenefitsByGroupCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBenefitsByGroupCompleted(this, new GetBenefitsByGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBenefitsByGroupAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int benefitGroupId) {
            this.GetBenefitsByGroupAsync(authAccount, benefitGroupId, null);
        }
        
        public void GetBenefitsByGroupAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int benefitGroupId, object userState) {
            if ((this.onBeginGetBenefitsByGroupDelegate == null)) {
                this.onBeginGetBenefitsByGroupDelegate = new BeginOperationDelegate(this.OnBeginGetBenefitsByGroup);
            }
            if ((this.onEndGetBenefitsByGroupDelegate == null)) {
                this.onEndGetBenefitsByGroupDelegate = new EndOperationDelegate(this.OnEndGetBenefitsByGroup);
            }
            if ((this.onGetBenefitsByGroupCompletedDelegate == null)) {
                this.onGetBenefitsByGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBenefitsByGroupCompleted);
            }
            base.InvokeAsync(this.onBeginGetBenefitsByGroupDelegate, new object[] {
                        authAccount,
                        benefitGroupId}, this.onEndGetBenefitsByGroupDelegate, this.onGetBenefitsByGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult QUALERIO.Mobile.SecurityServiceReference.SecurityService.BeginValidateAccountBSBNumbers(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, string bsbNo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateAccountBSBNumbers(authAccount, bsbNo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool QUALERIO.Mobile.SecurityServiceReference.SecurityService.EndValidateAccountBSBNumbers(System.IAsyncResult result) {
            return base.Channel.EndValidateAccountBSBNumbers(result);
        }
        
        private System.IAsyncResult OnBeginValidateAccountBSBNumbers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount)(inValues[0]));
            string bsbNo = ((string)(inValues[1]));
            return ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).BeginValidateAccountBSBNumbers(authAccount, bsbNo, callback, asyncState);
        }
        
        private object[] OnEndValidateAccountBSBNumbers(System.IAsyncResult result) {
            bool retVal = ((QUALERIO.Mobile.SecurityServiceReference.SecurityService)(this)).EndValidateAccountBSBNumbers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateAccountBSBNumbersCompleted(object state) {
            if ((this.ValidateAccountBSBNumbersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateAccountBSBNumbersCompleted(this, new ValidateAccountBSBNumbersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateAccountBSBNumbersAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, string bsbNo) {
            this.ValidateAccountBSBNumbersAsync(authAccount, bsbNo, null);
        }
        
        public void ValidateAccountBSBNumbersAsync(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, string bsbNo, object userState) {
            if ((this.onBeginValidateAccountBSBNumbersDelegate == null)) {
                this.onBeginValidateAccountBSBNumbersDelegate = new BeginOperationDelegate(this.OnBeginValidateAccountBSBNumbers);
            }
            if ((this.onEndValidateAccountBSBNumbersDelegate == null)) {
                this.onEndValidateAccountBSBNumbersDelegate = new EndOperationDelegate(this.OnEndValidateAccountBSBNumbers);
            }
            if ((this.onValidateAccountBSBNumbersCompletedDelegate == null)) {
                this.onValidateAccountBSBNumbersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAccountBSBNumbersCompleted);
            }
            base.InvokeAsync(this.onBeginValidateAccountBSBNumbersDelegate, new object[] {
                        authAccount,
                        bsbNo}, this.onEndValidateAccountBSBNumbersDelegate, this.onValidateAccountBSBNumbersCompletedDelegate, userState);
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
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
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
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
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
        
        protected override QUALERIO.Mobile.SecurityServiceReference.SecurityService CreateChannel() {
            return new SecurityServiceClientChannel(this);
        }
        
        private class SecurityServiceClientChannel : ChannelBase<QUALERIO.Mobile.SecurityServiceReference.SecurityService>, QUALERIO.Mobile.SecurityServiceReference.SecurityService {
            
            public SecurityServiceClientChannel(System.ServiceModel.ClientBase<QUALERIO.Mobile.SecurityServiceReference.SecurityService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginChangePIN(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, string currentPIN, string newPIN, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = authAccount;
                _args[1] = currentPIN;
                _args[2] = newPIN;
                System.IAsyncResult _result = base.BeginInvoke("ChangePIN", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndChangePIN(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ChangePIN", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginResetPIN(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, string password, string newPIN, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = authAccount;
                _args[1] = password;
                _args[2] = newPIN;
                System.IAsyncResult _result = base.BeginInvoke("ResetPIN", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndResetPIN(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ResetPIN", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAuthenticate(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, int accountDeviceID, string PIN, bool doLogin, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = context;
                _args[1] = brandID;
                _args[2] = accountDeviceID;
                _args[3] = PIN;
                _args[4] = doLogin;
                System.IAsyncResult _result = base.BeginInvoke("Authenticate", _args, callback, asyncState);
                return _result;
            }
            
            public QUALERIO.RexxOnline.Mobile.Entities.AuthenticateResult EndAuthenticate(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.AuthenticateResult _result = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticateResult)(base.EndInvoke("Authenticate", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginAuthenticateUser(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, int accountDeviceID, string userID, string password, bool doLogin, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = context;
                _args[1] = brandID;
                _args[2] = accountDeviceID;
                _args[3] = userID;
                _args[4] = password;
                _args[5] = doLogin;
                System.IAsyncResult _result = base.BeginInvoke("AuthenticateUser", _args, callback, asyncState);
                return _result;
            }

            public QUALERIO.RexxOnline.Mobile.Entities.AuthenticateResult EndAuthenticateUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.AuthenticateResult _result = ((QUALERIO.RexxOnline.Mobile.Entities.AuthenticateResult)(base.EndInvoke("AuthenticateUser", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginRegisterDevice(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, string userID, string password, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = context;
                _args[1] = userID;
                _args[2] = password;
                _args[3] = brandID;
                System.IAsyncResult _result = base.BeginInvoke("RegisterDevice", _args, callback, asyncState);
                return _result;
            }
            
            public QUALERIO.RexxOnline.Mobile.Entities.RegisterResult EndRegisterDevice(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.RegisterResult _result = ((QUALERIO.RexxOnline.Mobile.Entities.RegisterResult)(base.EndInvoke("RegisterDevice", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRefreshToken(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = token;
                System.IAsyncResult _result = base.BeginInvoke("RefreshToken", _args, callback, asyncState);
                return _result;
            }
            
            public QUALERIO.RexxOnline.Mobile.Entities.TokenResult EndRefreshToken(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.TokenResult _result = ((QUALERIO.RexxOnline.Mobile.Entities.TokenResult)(base.EndInvoke("RefreshToken", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendSms(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandId, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = brandId;
                _args[2] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("SendSms", _args, callback, asyncState);
                return _result;
            }
            
            public QUALERIO.RexxOnline.Mobile.Entities.SendSmsResult EndSendSms(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.SendSmsResult _result = ((QUALERIO.RexxOnline.Mobile.Entities.SendSmsResult)(base.EndInvoke("SendSms", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginValidateSms(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, string accountId, string mobileNumber, string authCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = context;
                _args[1] = accountId;
                _args[2] = mobileNumber;
                _args[3] = authCode;
                System.IAsyncResult _result = base.BeginInvoke("ValidateSms", _args, callback, asyncState);
                return _result;
            }
            
            public QUALERIO.RexxOnline.Mobile.Entities.ValidateSmsResult EndValidateSms(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.ValidateSmsResult _result = ((QUALERIO.RexxOnline.Mobile.Entities.ValidateSmsResult)(base.EndInvoke("ValidateSms", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveReimbursementDetails(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.ReimbursementBenefitAccount accountDetails, int eeProfileId, bool addDetails, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = authAccount;
                _args[1] = accountDetails;
                _args[2] = eeProfileId;
                _args[3] = addDetails;
                System.IAsyncResult _result = base.BeginInvoke("SaveReimbursementDetails", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndSaveReimbursementDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SaveReimbursementDetails", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateEmployeePersonalDetails(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.Employee employee, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = authAccount;
                _args[1] = employee;
                System.IAsyncResult _result = base.BeginInvoke("UpdateEmployeePersonalDetails", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndUpdateEmployeePersonalDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UpdateEmployeePersonalDetails", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRegularBenefitAccountDetailsList(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int regularBenefitBankAccountStatusId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = authAccount;
                _args[1] = regularBenefitBankAccountStatusId;
                System.IAsyncResult _result = base.BeginInvoke("GetRegularBenefitAccountDetailsList", _args, callback, asyncState);
                return _result;
            }
            
            public QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitBankAccount[] EndGetRegularBenefitAccountDetailsList(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitBankAccount[] _result = ((QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitBankAccount[])(base.EndInvoke("GetRegularBenefitAccountDetailsList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveRegularBenefitBankAccount(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitBankAccount[] bankAccounts, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = authAccount;
                _args[1] = bankAccounts;
                System.IAsyncResult _result = base.BeginInvoke("SaveRegularBenefitBankAccount", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndSaveRegularBenefitBankAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SaveRegularBenefitBankAccount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateRegularBenefitAccountStatus(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int regularBankAccountId, int regularBenefitBankAccountStatusId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = authAccount;
                _args[1] = regularBankAccountId;
                _args[2] = regularBenefitBankAccountStatusId;
                System.IAsyncResult _result = base.BeginInvoke("UpdateRegularBenefitAccountStatus", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndUpdateRegularBenefitAccountStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UpdateRegularBenefitAccountStatus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateRegularBenefitAccountEmailStatus(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int regularBankAccountId, int emailStatus, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = authAccount;
                _args[1] = regularBankAccountId;
                _args[2] = emailStatus;
                System.IAsyncResult _result = base.BeginInvoke("UpdateRegularBenefitAccountEmailStatus", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndUpdateRegularBenefitAccountEmailStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UpdateRegularBenefitAccountEmailStatus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRegularBenefitAccounts(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails details, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = authAccount;
                _args[1] = details;
                System.IAsyncResult _result = base.BeginInvoke("GetRegularBenefitAccounts", _args, callback, asyncState);
                return _result;
            }
            
            public QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitAccount[] EndGetRegularBenefitAccounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitAccount[] _result = ((QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitAccount[])(base.EndInvoke("GetRegularBenefitAccounts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPackageDates(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails details, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = authAccount;
                _args[1] = details;
                System.IAsyncResult _result = base.BeginInvoke("GetPackageDates", _args, callback, asyncState);
                return _result;
            }
            
            public System.DateTime[] EndGetPackageDates(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.DateTime[] _result = ((System.DateTime[])(base.EndInvoke("GetPackageDates", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRegularMultipleBenefitAccounts(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.BenefitDetails[] benefitList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = authAccount;
                _args[1] = benefitList;
                System.IAsyncResult _result = base.BeginInvoke("GetRegularMultipleBenefitAccounts", _args, callback, asyncState);
                return _result;
            }
            
            public QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitAccount[] EndGetRegularMultipleBenefitAccounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitAccount[] _result = ((QUALERIO.RexxOnline.Mobile.Entities.RegularBenefitAccount[])(base.EndInvoke("GetRegularMultipleBenefitAccounts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetReportableFbtEntries(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.ReportableFbtDetails details, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = authAccount;
                _args[1] = details;
                System.IAsyncResult _result = base.BeginInvoke("GetReportableFbtEntries", _args, callback, asyncState);
                return _result;
            }
            
            public QUALERIO.RexxOnline.Mobile.Entities.ReportableFbtEntry[] EndGetReportableFbtEntries(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.ReportableFbtEntry[] _result = ((QUALERIO.RexxOnline.Mobile.Entities.ReportableFbtEntry[])(base.EndInvoke("GetReportableFbtEntries", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccountBsbNumbers(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = authAccount;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountBsbNumbers", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndGetAccountBsbNumbers(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAccountBsbNumbers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBenefitsByGroup(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int benefitGroupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = authAccount;
                _args[1] = benefitGroupId;
                System.IAsyncResult _result = base.BeginInvoke("GetBenefitsByGroup", _args, callback, asyncState);
                return _result;
            }
            
            public QUALERIO.RexxOnline.Mobile.Entities.BenefitsGrouped[] EndGetBenefitsByGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                QUALERIO.RexxOnline.Mobile.Entities.BenefitsGrouped[] _result = ((QUALERIO.RexxOnline.Mobile.Entities.BenefitsGrouped[])(base.EndInvoke("GetBenefitsByGroup", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginValidateAccountBSBNumbers(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, string bsbNo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = authAccount;
                _args[1] = bsbNo;
                System.IAsyncResult _result = base.BeginInvoke("ValidateAccountBSBNumbers", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndValidateAccountBSBNumbers(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateAccountBSBNumbers", _args, result)));
                return _result;
            }
        }
    }
}
