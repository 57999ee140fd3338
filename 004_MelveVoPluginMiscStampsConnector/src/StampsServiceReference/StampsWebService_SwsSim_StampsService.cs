namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PlaceOrder", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class PlaceOrderRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public Sku[] Skus;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PromoCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public Address ShippingAddress;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public StoreShippingMethodType StoreShippingMethod;

        public PlaceOrderRequest()
        {
        }

        public PlaceOrderRequest(object Item, Sku[] Skus, string PromoCode, Address ShippingAddress, StoreShippingMethodType StoreShippingMethod)
        {
            this.Item = Item;
            this.Skus = Skus;
            this.PromoCode = PromoCode;
            this.ShippingAddress = ShippingAddress;
            this.StoreShippingMethod = StoreShippingMethod;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PlaceOrderResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class PlaceOrderResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StoreOrderId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal StoreOrderTotal;

        public PlaceOrderResponse()
        {
        }

        public PlaceOrderResponse(string Authenticator, string StoreOrderId, decimal StoreOrderTotal)
        {
            this.Authenticator = Authenticator;
            this.StoreOrderId = StoreOrderId;
            this.StoreOrderTotal = StoreOrderTotal;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterAccount", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class RegisterAccountRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public System.Guid IntegrationID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string UserName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public CodewordType Codeword1Type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public string Codeword1;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=5)]
        public CodewordType Codeword2Type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=6)]
        public string Codeword2;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=7)]
        public Address PhysicalAddress;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=8)]
        public Address MailingAddress;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=9)]
        public MachineInfo MachineInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=10)]
        public string Email;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=11)]
        public AccountType AccountType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=12)]
        public string PromoCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute("AchAccount", typeof(AchAccount))]
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard))]
        public object Item;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=14)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> SendEmail;

        public RegisterAccountRequest()
        {
        }

        public RegisterAccountRequest(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, string Codeword1, CodewordType Codeword2Type, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, object Item, System.Nullable<bool> SendEmail)
        {
            this.IntegrationID = IntegrationID;
            this.UserName = UserName;
            this.Password = Password;
            this.Codeword1Type = Codeword1Type;
            this.Codeword1 = Codeword1;
            this.Codeword2Type = Codeword2Type;
            this.Codeword2 = Codeword2;
            this.PhysicalAddress = PhysicalAddress;
            this.MailingAddress = MailingAddress;
            this.MachineInfo = MachineInfo;
            this.Email = Email;
            this.AccountType = AccountType;
            this.PromoCode = PromoCode;
            this.Item = Item;
            this.SendEmail = SendEmail;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterAccountResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class RegisterAccountResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public RegistrationStatus RegistrationStatus;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string SuggestedUserName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public int UserId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public string PromoUrl;

        public RegisterAccountResponse()
        {
        }

        public RegisterAccountResponse(RegistrationStatus RegistrationStatus, string SuggestedUserName, int UserId, string PromoUrl)
        {
            this.RegistrationStatus = RegistrationStatus;
            this.SuggestedUserName = SuggestedUserName;
            this.UserId = UserId;
            this.PromoUrl = PromoUrl;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShipmentListByToken", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetShipmentListByTokenRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string ShipmentListToken;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public int PageNumber;

        public GetShipmentListByTokenRequest()
        {
        }

        public GetShipmentListByTokenRequest(object Item, string ShipmentListToken, int PageNumber)
        {
            this.Item = Item;
            this.ShipmentListToken = ShipmentListToken;
            this.PageNumber = PageNumber;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShipmentListByTokenResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetShipmentListByTokenResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string ShipmentListToken;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public int ShipmentsPerPage;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public int TotalPages;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public ShipmentV20[] Shipments;

        public GetShipmentListByTokenResponse()
        {
        }

        public GetShipmentListByTokenResponse(string Authenticator, string ShipmentListToken, int ShipmentsPerPage, int TotalPages, ShipmentV20[] Shipments)
        {
            this.Authenticator = Authenticator;
            this.ShipmentListToken = ShipmentListToken;
            this.ShipmentsPerPage = ShipmentsPerPage;
            this.TotalPages = TotalPages;
            this.Shipments = Shipments;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePlan", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class ChangePlanRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int PlanId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public string PromoCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> SendEmail;

        public ChangePlanRequest()
        {
        }

        public ChangePlanRequest(object Item, int PlanId, string PromoCode, System.Nullable<bool> SendEmail)
        {
            this.Item = Item;
            this.PlanId = PlanId;
            this.PromoCode = PromoCode;
            this.SendEmail = SendEmail;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePlanResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class ChangePlanResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public PurchaseStatus PurchaseStatus;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public int TransactionID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public string RejectionReason;

        public ChangePlanResponse()
        {
        }

        public ChangePlanResponse(string Authenticator, PurchaseStatus PurchaseStatus, int TransactionID, string RejectionReason)
        {
            this.Authenticator = Authenticator;
            this.PurchaseStatus = PurchaseStatus;
            this.TransactionID = TransactionID;
            this.RejectionReason = RejectionReason;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBalanceHistory", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetBalanceHistoryRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TransactionsPerPage;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TransactionDateMin;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> TransactionDateMax;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public TransactionType[] Filters;

        public GetBalanceHistoryRequest()
        {
        }

        public GetBalanceHistoryRequest(object Item, System.Nullable<int> TransactionsPerPage, System.DateTime TransactionDateMin, System.Nullable<System.DateTime> TransactionDateMax, TransactionType[] Filters)
        {
            this.Item = Item;
            this.TransactionsPerPage = TransactionsPerPage;
            this.TransactionDateMin = TransactionDateMin;
            this.TransactionDateMax = TransactionDateMax;
            this.Filters = Filters;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBalanceHistoryResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetBalanceHistoryResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string BalanceHistoryToken;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public int TotalTransactions;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public int TotalPages;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public Transaction[] Transactions;

        public GetBalanceHistoryResponse()
        {
        }

        public GetBalanceHistoryResponse(string Authenticator, string BalanceHistoryToken, int TotalTransactions, int TotalPages, Transaction[] Transactions)
        {
            this.Authenticator = Authenticator;
            this.BalanceHistoryToken = BalanceHistoryToken;
            this.TotalTransactions = TotalTransactions;
            this.TotalPages = TotalPages;
            this.Transactions = Transactions;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBalanceHistoryByToken", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetBalanceHistoryByTokenRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string BalanceHistoryToken;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        [System.ComponentModel.DefaultValueAttribute(1)]
        public int PageNumber;

        public GetBalanceHistoryByTokenRequest()
        {
        }

        public GetBalanceHistoryByTokenRequest(object Item, string BalanceHistoryToken, int PageNumber)
        {
            this.Item = Item;
            this.BalanceHistoryToken = BalanceHistoryToken;
            this.PageNumber = PageNumber;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBalanceHistoryByTokenResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetBalanceHistoryByTokenResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string BalanceHistoryToken;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public int TransactionsPerPage;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public int TotalTransactions;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public Transaction[] Transactions;

        public GetBalanceHistoryByTokenResponse()
        {
        }

        public GetBalanceHistoryByTokenResponse(string Authenticator, string BalanceHistoryToken, int TransactionsPerPage, int TotalTransactions, Transaction[] Transactions)
        {
            this.Authenticator = Authenticator;
            this.BalanceHistoryToken = BalanceHistoryToken;
            this.TransactionsPerPage = TransactionsPerPage;
            this.TotalTransactions = TotalTransactions;
            this.Transactions = Transactions;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelIndicium", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class CancelIndiciumRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("StampsTxID", typeof(System.Guid))]
        [System.Xml.Serialization.XmlElementAttribute("TrackingNumber", typeof(string))]
        public object Item1;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> SendEmail;

        public CancelIndiciumRequest()
        {
        }

        public CancelIndiciumRequest(object Item, object Item1, System.Nullable<bool> SendEmail)
        {
            this.Item = Item;
            this.Item1 = Item1;
            this.SendEmail = SendEmail;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelIndiciumResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class CancelIndiciumResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;

        public CancelIndiciumResponse()
        {
        }

        public CancelIndiciumResponse(string Authenticator)
        {
            this.Authenticator = Authenticator;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetCodeWords", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class SetCodeWordsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public CodewordType Codeword1Type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public string Codeword1;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public CodewordType Codeword2Type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public string Codeword2;

        public SetCodeWordsRequest()
        {
        }

        public SetCodeWordsRequest(object Item, CodewordType Codeword1Type, string Codeword1, CodewordType Codeword2Type, string Codeword2)
        {
            this.Item = Item;
            this.Codeword1Type = Codeword1Type;
            this.Codeword1 = Codeword1;
            this.Codeword2Type = Codeword2Type;
            this.Codeword2 = Codeword2;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetCodeWordsResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class SetCodeWordsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;

        public SetCodeWordsResponse()
        {
        }

        public SetCodeWordsResponse(string Authenticator)
        {
            this.Authenticator = Authenticator;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAutoBuy", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class SetAutoBuyRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public AutoBuySettings AutoBuySettings;

        public SetAutoBuyRequest()
        {
        }

        public SetAutoBuyRequest(object Item, AutoBuySettings AutoBuySettings)
        {
            this.Item = Item;
            this.AutoBuySettings = AutoBuySettings;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAutoBuyResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class SetAutoBuyResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;

        public SetAutoBuyResponse()
        {
        }

        public SetAutoBuyResponse(string Authenticator)
        {
            this.Authenticator = Authenticator;
        }
    }
}
