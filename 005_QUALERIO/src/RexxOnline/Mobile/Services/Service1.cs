#pragma warning disable 1591

namespace QUALERIO.RexxOnline.Mobile.Services {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://QUALERIO/RexxOnline/Mobile/Services/2015/03", ConfigurationName="ApplicationService")]
    public interface ApplicationService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ApplicationService/Ping", ReplyAction="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ApplicationService/PingResponse")]
        System.IAsyncResult BeginPing(string data, System.AsyncCallback callback, object asyncState);
        
        string EndPing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ApplicationService/DeepPing", ReplyAction="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ApplicationService/DeepPingResponse")]
        System.IAsyncResult BeginDeepPing(string data, System.AsyncCallback callback, object asyncState);
        
        string EndDeepPing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ApplicationService/InitialiseDevice", ReplyAction="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ApplicationService/InitialiseDeviceRespons" +
            "e")]
        System.IAsyncResult BeginInitialiseDevice(int accountDeviceID, string appVersionNo, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, QUALERIO.RexxOnline.Mobile.Entities.DeviceContext deviceContext, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.DeviceInitialisationResult EndInitialiseDevice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ApplicationService/UpdateContent", ReplyAction="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ApplicationService/UpdateContentRespon" +
            "se")]
        System.IAsyncResult BeginUpdateContent(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext deviceContext, QUALERIO.RexxOnline.Mobile.Entities.BrandType brandID, System.DateTime currentTimeStamp, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.UpdateContentResult EndUpdateContent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ApplicationService/ReportError")]
        System.IAsyncResult BeginReportError(QUALERIO.RexxOnline.Mobile.Entities.DeviceContext context, QUALERIO.RexxOnline.Mobile.Entities.BrandType brand, string exception, string stackTrace, System.AsyncCallback callback, object asyncState);
        
        void EndReportError(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://QUALERIO/RexxOnline/Mobile/Services/2015/03", ConfigurationName="ClaimService")]
    public interface ClaimService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/SubmitClaimHeader", ReplyAction="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/SubmitClaimHeaderRespons" +
            "e")]
        System.IAsyncResult BeginSubmitClaimHeader(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, QUALERIO.RexxOnline.Mobile.Entities.Claim claim, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.ClaimHeaderSubmitResult EndSubmitClaimHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/GetClaimProgress", ReplyAction="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/GetClaimProgressRespon" +
            "se")]
        System.IAsyncResult BeginGetClaimProgress(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, int claimID, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.ClaimProgressResult EndGetClaimProgress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/FinaliseClaimSubmission", ReplyAction="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/FinaliseClaimSubmissio" +
            "nResponse")]
        System.IAsyncResult BeginFinaliseClaimSubmission(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, int claimID, QUALERIO.RexxOnline.Mobile.Entities.ClaimFinaliseAction action, System.AsyncCallback callback, object asyncState);
        
        bool EndFinaliseClaimSubmission(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/SendClaimDeclaration", ReplyAction="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/SendClaimDeclarationResp" +
            "onse")]
        System.IAsyncResult BeginSendClaimDeclaration(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount account, int employeeID, int employerID, QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType, QUALERIO.RexxOnline.Mobile.Entities.ClaimDeclaration declaration, System.AsyncCallback callback, object asyncState);
        
        bool EndSendClaimDeclaration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/GetClaimsHistory", ReplyAction="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/GetClaimsHistoryResponse" +
            "")]
        System.IAsyncResult BeginGetClaimsHistory(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, QUALERIO.RexxOnline.Mobile.Entities.ClaimHistoryData data, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.ClaimStatusDetails[] EndGetClaimsHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/GetStatesList", ReplyAction="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/GetStatesListResponse" +
            "")]
        System.IAsyncResult BeginGetStatesList(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, System.AsyncCallback callback, object asyncState);
        
        string[] EndGetStatesList(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/GetPaymentStatusSummary", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/GetPaymentStatusSummaryRe" +
            "sponse")]
        System.IAsyncResult BeginGetPaymentStatusSummary(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int employeeId, QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType, System.AsyncCallback callback, object asyncState);

        QUALERIO.RexxOnline.Mobile.Entities.PaymentStatusSummary[] EndGetPaymentStatusSummary(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/GetPaymentStatusDetails", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/ClaimService/GetPaymentStatusDetails" +
            "Response")]
        System.IAsyncResult BeginGetPaymentStatusDetails(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount, int employeeId, QUALERIO.RexxOnline.Mobile.Entities.SystemType packageSourceType, int benefitCategoryId, System.AsyncCallback callback, object asyncState);

        QUALERIO.RexxOnline.Mobile.Entities.PaymentStatusDetail[] EndGetPaymentStatusDetails(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://QUALERIO/RexxOnline/Mobile/Services/2015/03", ConfigurationName="RequestService")]
    public interface RequestService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/RequestService/SubmitRequest", ReplyAction="http://QUALERIO/RexxOnline/Mobile/Services/2015/03/RequestService/SubmitRequestResponse" +
            "")]
        System.IAsyncResult BeginSubmitRequest(QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount requestingAccount, QUALERIO.RexxOnline.Mobile.Entities.RequestSubmit request, System.AsyncCallback callback, object asyncState);
        
        QUALERIO.RexxOnline.Mobile.Entities.RequestSubmitResult EndSubmitRequest(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
