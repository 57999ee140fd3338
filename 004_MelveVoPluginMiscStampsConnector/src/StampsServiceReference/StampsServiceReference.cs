using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;


namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "EnumCodeWordTypes", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class EnumCodeWordTypesRequest
    {

        public EnumCodeWordTypesRequest()
        {
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "EnumCodeWordTypesResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class EnumCodeWordTypesResponse
    {

        [XmlArrayItem("CodewordV2")]
        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public Codeword[] CodeWords;
        public EnumCodeWordTypesResponse()
        {
        }

        public EnumCodeWordTypesResponse(Codeword[] CodeWords)
        {
            this.CodeWords = CodeWords;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "GetSupportedCountries", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class GetSupportedCountriesRequest
    {

        [XmlElement("Authenticator", typeof(string))]
        [XmlElement("Credentials", typeof(Credentials))]
        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public object Item;
        public GetSupportedCountriesRequest()
        {
        }

        public GetSupportedCountriesRequest(object Item)
        {
            this.Item = Item;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "GetSupportedCountriesResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class GetSupportedCountriesResponse
    {

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Authenticator;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public CountryInfo[] CountryInfo;
        public GetSupportedCountriesResponse()
        {
        }

        public GetSupportedCountriesResponse(string Authenticator, CountryInfo[] CountryInfo)
        {
            this.Authenticator = Authenticator;
            this.CountryInfo = CountryInfo;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "ChangePassword", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class ChangePasswordRequest
    {

        [XmlElement("Authenticator", typeof(string))]
        [XmlElement("Credentials", typeof(Credentials))]
        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public object Item;

        [DefaultValueAttribute("")]
        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public string OldPassword;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 2)]
        public string NewPassword;
        public ChangePasswordRequest()
        {
        }

        public ChangePasswordRequest(object Item, string OldPassword, string NewPassword)
        {
            this.Item = Item;
            this.OldPassword = OldPassword;
            this.NewPassword = NewPassword;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "ChangePasswordResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class ChangePasswordResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Authenticator;
        public ChangePasswordResponse()
        {
        }

        public ChangePasswordResponse(string Authenticator)
        {
            this.Authenticator = Authenticator;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "GetNetStampsImages", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class GetNetStampsImagesRequest
    {

        [XmlElement("Authenticator", typeof(string))]
        [XmlElement("Credentials", typeof(Credentials))]
        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public object Item;
        public GetNetStampsImagesRequest()
        {
        }

        public GetNetStampsImagesRequest(object Item)
        {
            this.Item = Item;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "GetNetStampsImagesResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class GetNetStampsImagesResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Authenticator;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public NetStampsImage[] NetStampsImages;
        public GetNetStampsImagesResponse()
        {
        }

        public GetNetStampsImagesResponse(string Authenticator, NetStampsImage[] NetStampsImages)
        {
            this.Authenticator = Authenticator;
            this.NetStampsImages = NetStampsImages;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "GetChangePlanStatus", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class GetChangePlanStatusRequest
    {

        [XmlElement("Authenticator", typeof(string))]
        [XmlElement("Credentials", typeof(Credentials))]
        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public object Item;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public int TransactionID;
        public GetChangePlanStatusRequest()
        {
        }

        public GetChangePlanStatusRequest(object Item, int TransactionID)
        {
            this.Item = Item;
            this.TransactionID = TransactionID;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "GetChangePlanStatusResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class GetChangePlanStatusResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Authenticator;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public PurchaseStatus PurchaseStatus;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 2)]
        public string RejectionReason;
        public GetChangePlanStatusResponse()
        {
        }

        public GetChangePlanStatusResponse(string Authenticator, PurchaseStatus PurchaseStatus, string RejectionReason)
        {
            this.Authenticator = Authenticator;
            this.PurchaseStatus = PurchaseStatus;
            this.RejectionReason = RejectionReason;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "ResubmitPurchase", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class ResubmitPurchaseRequest
    {

        [XmlElement("Authenticator", typeof(string))]
        [XmlElement("Credentials", typeof(Credentials))]
        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public object Item;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public string ResubmitCookie;
        public ResubmitPurchaseRequest()
        {
        }

        public ResubmitPurchaseRequest(object Item, string ResubmitCookie)
        {
            this.Item = Item;
            this.ResubmitCookie = ResubmitCookie;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "ResubmitPurchaseResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class ResubmitPurchaseResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Authenticator;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public int TransactionID;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 2)]
        public decimal ChargedAmount;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 3)]
        public decimal PendingAmount;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 4)]
        public int WaitIntervalSeconds;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 5)]
        public PurchaseStatus PurchaseStatus;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 6)]
        public string RejectionReason;
        public ResubmitPurchaseResponse()
        {
        }

        public ResubmitPurchaseResponse(string Authenticator, int TransactionID, decimal ChargedAmount, decimal PendingAmount, int WaitIntervalSeconds, PurchaseStatus PurchaseStatus, string RejectionReason)
        {
            this.Authenticator = Authenticator;
            this.TransactionID = TransactionID;
            this.ChargedAmount = ChargedAmount;
            this.PendingAmount = PendingAmount;
            this.WaitIntervalSeconds = WaitIntervalSeconds;
            this.PurchaseStatus = PurchaseStatus;
            this.RejectionReason = RejectionReason;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "EnumNetStampsLayouts", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class EnumNetStampsLayoutsRequest
    {

        [XmlElement("Authenticator", typeof(string))]
        [XmlElement("Credentials", typeof(Credentials))]
        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public object Item;
        public EnumNetStampsLayoutsRequest()
        {
        }

        public EnumNetStampsLayoutsRequest(object Item)
        {
            this.Item = Item;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "EnumNetStampsLayoutsResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class EnumNetStampsLayoutsResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Authenticator;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public NetStampsLayout[] Layouts;
        public EnumNetStampsLayoutsResponse()
        {
        }

        public EnumNetStampsLayoutsResponse(string Authenticator, NetStampsLayout[] Layouts)
        {
            this.Authenticator = Authenticator;
            this.Layouts = Layouts;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "EnumCostCodes", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class EnumCostCodesRequest
    {

        [XmlElement("Authenticator", typeof(string))]
        [XmlElement("Credentials", typeof(Credentials))]
        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public object Item;
        public EnumCostCodesRequest()
        {
        }

        public EnumCostCodesRequest(object Item)
        {
            this.Item = Item;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "EnumCostCodesResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class EnumCostCodesResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Authenticator;

        [XmlArrayItem("CostCodes", IsNullable = false)]
        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public cost_code_info_v1[] CostCodes;
        public EnumCostCodesResponse()
        {
        }

        public EnumCostCodesResponse(string Authenticator, cost_code_info_v1[] CostCodes)
        {
            this.Authenticator = Authenticator;
            this.CostCodes = CostCodes;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "GetCodewordQuestions", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class GetCodewordQuestionsRequest
    {

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Username;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public System.Guid IntegrationId;
        public GetCodewordQuestionsRequest()
        {
        }

        public GetCodewordQuestionsRequest(string Username, System.Guid IntegrationId)
        {
            this.Username = Username;
            this.IntegrationId = IntegrationId;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "GetCodewordQuestionsResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class GetCodewordQuestionsResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Codeword1Question;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public string Codeword2Question;
        public GetCodewordQuestionsResponse()
        {
        }

        public GetCodewordQuestionsResponse(string Codeword1Question, string Codeword2Question)
        {
            this.Codeword1Question = Codeword1Question;
            this.Codeword2Question = Codeword2Question;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "VoidUnfundedIndicium", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class VoidUnfundedIndiciumRequest
    {

        [XmlElement("Authenticator", typeof(string))]
        [XmlElement("Credentials", typeof(Credentials))]
        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public object Item;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public System.Guid StampsTxID;
        public VoidUnfundedIndiciumRequest()
        {
        }

        public VoidUnfundedIndiciumRequest(object Item, System.Guid StampsTxID)
        {
            this.Item = Item;
            this.StampsTxID = StampsTxID;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "VoidUnfundedIndiciumResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class VoidUnfundedIndiciumResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Authenticator;
        public VoidUnfundedIndiciumResponse()
        {
        }

        public VoidUnfundedIndiciumResponse(string Authenticator)
        {
            this.Authenticator = Authenticator;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "FundUnfundedIndicium", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class FundUnfundedIndiciumRequest
    {

        [XmlElement("Authenticator", typeof(string))]
        [XmlElement("Credentials", typeof(Credentials))]
        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public object Item;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public System.Guid StampsTxID;
        public FundUnfundedIndiciumRequest()
        {
        }

        public FundUnfundedIndiciumRequest(object Item, System.Guid StampsTxID)
        {
            this.Item = Item;
            this.StampsTxID = StampsTxID;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "FundUnfundedIndiciumResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class FundUnfundedIndiciumResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Authenticator;
        public FundUnfundedIndiciumResponse()
        {
        }

        public FundUnfundedIndiciumResponse(string Authenticator)
        {
            this.Authenticator = Authenticator;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "AuthenticateUser", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class AuthenticateUserRequest
    {

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public Credentials Credentials;
        public AuthenticateUserRequest()
        {
        }

        public AuthenticateUserRequest(Credentials Credentials)
        {
            this.Credentials = Credentials;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "AuthenticateUserResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class AuthenticateUserResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Authenticator;

        [DefaultValueAttribute(typeof(System.DateTime), "0001-01-01T00:00:00")]
        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public System.DateTime LastLoginTime;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 2)]
        public bool ClearCredential;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 3)]
        public string LoginBannerText;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 4)]
        public bool PasswordExpired;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 5)]
        public bool CodewordsSet;
        public AuthenticateUserResponse()
        {
        }

        public AuthenticateUserResponse(string Authenticator, System.DateTime LastLoginTime, bool ClearCredential, string LoginBannerText, bool PasswordExpired, bool CodewordsSet)
        {
            this.Authenticator = Authenticator;
            this.LastLoginTime = LastLoginTime;
            this.ClearCredential = ClearCredential;
            this.LoginBannerText = LoginBannerText;
            this.PasswordExpired = PasswordExpired;
            this.CodewordsSet = CodewordsSet;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "GetAccountInfo", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class GetAccountInfoRequest
    {

        [XmlElement("Authenticator", typeof(string))]
        [XmlElement("Credentials", typeof(Credentials))]
        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public object Item;
        public GetAccountInfoRequest()
        {
        }

        public GetAccountInfoRequest(object Item)
        {
            this.Item = Item;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "GetAccountInfoResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class GetAccountInfoResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Authenticator;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public AccountInfoV29 AccountInfo;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 2)]
        public Address Address;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 3)]
        public string CustomerEmail;
        public GetAccountInfoResponse()
        {
        }

        public GetAccountInfoResponse(string Authenticator, AccountInfoV29 AccountInfo, Address Address, string CustomerEmail)
        {
            this.Authenticator = Authenticator;
            this.AccountInfo = AccountInfo;
            this.Address = Address;
            this.CustomerEmail = CustomerEmail;
        }
    }

    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "GetPurchaseStatus", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    public class GetPurchaseStatusRequest
    {

        [XmlElement("Authenticator", typeof(string))]
        [XmlElement("Credentials", typeof(Credentials))]
        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public object Item;

        [MessageBodyMemberAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public int TransactionID;
        public GetPurchaseStatusRequest()
        {
        }

        public GetPurchaseStatusRequest(object Item, int TransactionID)
        {
            this.Item = Item;
            this.TransactionID = TransactionID;
        }
    }
}
