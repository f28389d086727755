using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using QUALERIO.RexxOnline.Mobile.Entities;

[GeneratedCode("System.ServiceModel", "4.0.0.0")]
[ServiceContract(Namespace = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03", ConfigurationName = "SecurityService")]
public interface SecurityService
{
	#region PIN Setup APIs
	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/ChangePIN", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/ChangePINResponse")]
	IAsyncResult BeginChangePIN(AuthenticatedAccount authAccount, string currentPIN, string newPIN, AsyncCallback callback, object asyncState);

	bool EndChangePIN(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/ResetPIN", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/ResetPINResponse")]
	IAsyncResult BeginResetPIN(AuthenticatedAccount authAccount, string password, string newPIN, AsyncCallback callback, object asyncState);

	bool EndResetPIN(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/Authenticate", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/AuthenticateResponse")]
	IAsyncResult BeginAuthenticate(DeviceContext context, BrandType brandID, int accountDeviceID, String PIN, bool doLogin, AsyncCallback callback, object asyncState);

	AuthenticateResult EndAuthenticate(IAsyncResult result);

	#endregion PIN Setup APIs

	#region Login APIs

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/AuthenticateUser", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/AuthenticateUserResponse")]
	IAsyncResult BeginAuthenticateUser(DeviceContext context, BrandType brandID, int accountDeviceID, String userID, String password, bool doLogin, AsyncCallback callback, object asyncState);

	AuthenticateResult EndAuthenticateUser(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/RegisterDevice", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/RegisterDeviceResponse")]
	IAsyncResult BeginRegisterDevice(DeviceContext context, String userID, String password, BrandType brandID, AsyncCallback callback, object asyncState);

	RegisterResult EndRegisterDevice(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/RefreshToken", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/RefreshTokenResponse")]
	IAsyncResult BeginRefreshToken(DeviceContext context, String token, AsyncCallback callback, object asyncState);

	TokenResult EndRefreshToken(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/SendSms", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/SendSmsResponse")]
	IAsyncResult BeginSendSms(DeviceContext context, BrandType brandId, string accountId, AsyncCallback callback, object asyncState);

	SendSmsResult EndSendSms(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/ValidateSms", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/ValidateSmsResponse")]
	IAsyncResult BeginValidateSms(DeviceContext context, string accountId, string mobileNumber, string authCode, AsyncCallback callback, object asyncState);

	ValidateSmsResult EndValidateSms(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/SaveReimbursementDetails", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/SaveReimbursementDetailsResponse")]
	IAsyncResult BeginSaveReimbursementDetails(AuthenticatedAccount authAccount, ReimbursementBenefitAccount accountDetails, int eeProfileId, bool addDetails, AsyncCallback callback, object asyncState);

	bool EndSaveReimbursementDetails(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/UpdateEmployeePersonalDetails", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/UpdateEmployeePersonalDetailsResponse")]
	IAsyncResult BeginUpdateEmployeePersonalDetails(AuthenticatedAccount authAccount, Employee employee, AsyncCallback callback, object asyncState);

	bool EndUpdateEmployeePersonalDetails(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/GetRegularBenefitAccountDetailsList", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/GetRegularBenefitAccountDetailsListResponse")]
	IAsyncResult BeginGetRegularBenefitAccountDetailsList(AuthenticatedAccount authAccount, int regularBenefitBankAccountStatusId, AsyncCallback callback, object asyncState);

	RegularBenefitBankAccount[] EndGetRegularBenefitAccountDetailsList(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/SaveRegularBenefitBankAccount", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/SaveRegularBenefitBankAccountResponse")]
	IAsyncResult BeginSaveRegularBenefitBankAccount(AuthenticatedAccount authAccount, RegularBenefitBankAccount[] bankAccounts, AsyncCallback callback, object asyncState);

	bool EndSaveRegularBenefitBankAccount(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/UpdateRegularBenefitAccountStatus", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/UpdateRegularBenefitAccountStatusResponse")]
	IAsyncResult BeginUpdateRegularBenefitAccountStatus(AuthenticatedAccount authAccount, int regularBankAccountId, int regularBenefitBankAccountStatusId, AsyncCallback callback, object asyncState);

	bool EndUpdateRegularBenefitAccountStatus(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/UpdateRegularBenefitAccountEmailStatus", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/UpdateRegularBenefitAccountEmailStatusResponse")]
	IAsyncResult BeginUpdateRegularBenefitAccountEmailStatus(AuthenticatedAccount authAccount, int regularBankAccountId, int emailStatus, AsyncCallback callback, object asyncState);

	bool EndUpdateRegularBenefitAccountEmailStatus(IAsyncResult result);
	#endregion

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/GetRegularBenefitAccounts", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/GetRegularBenefitAccountsResponse")]
	IAsyncResult BeginGetRegularBenefitAccounts(AuthenticatedAccount authAccount, BenefitDetails details, AsyncCallback callback, object asyncState);

	RegularBenefitAccount[] EndGetRegularBenefitAccounts(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/GetPackageDates", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/GetPackageDatesResponse")]
	IAsyncResult BeginGetPackageDates(AuthenticatedAccount authAccount, BenefitDetails details, AsyncCallback callback, object asyncState);

	DateTime[] EndGetPackageDates(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/GetRegularMultipleBenefitAccounts", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/GetRegularMultipleBenefitAccountsResponse")]
	IAsyncResult BeginGetRegularMultipleBenefitAccounts(AuthenticatedAccount authAccount, BenefitDetails[] benefitList, AsyncCallback callback, object asyncState);

	RegularBenefitAccount[] EndGetRegularMultipleBenefitAccounts(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/GetReportableFbtEntries", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/GetReportableFbtEntriesResponse")]
	IAsyncResult BeginGetReportableFbtEntries(AuthenticatedAccount authAccount, ReportableFbtDetails details, AsyncCallback callback, object asyncState);

	ReportableFbtEntry[] EndGetReportableFbtEntries(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/GetAccountBsbNumbers", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/GetAccountBsbNumbersResponse")]
	IAsyncResult BeginGetAccountBsbNumbers(AuthenticatedAccount authAccount, AsyncCallback callback, object asyncState);

	string[] EndGetAccountBsbNumbers(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/GetBenefitsByGroup", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/GetBenefitsByGroupResponse")]
	IAsyncResult BeginGetBenefitsByGroup(AuthenticatedAccount authAccount, int benefitGroupId, AsyncCallback callback, object asyncState);

	BenefitsGrouped[] EndGetBenefitsByGroup(IAsyncResult result);

	[OperationContract(AsyncPattern = true, Action = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/ValidateAccountBSBNumbers", ReplyAction = "http://QUALERIO/RexxOnline/Mobile/Services/2015/03/SecurityService/ValidateAccountBSBNumbersResponse")]
	IAsyncResult BeginValidateAccountBSBNumbers(AuthenticatedAccount authAccount, string bsbNo, AsyncCallback callback, object asyncState);

	bool EndValidateAccountBSBNumbers(IAsyncResult result);
}
