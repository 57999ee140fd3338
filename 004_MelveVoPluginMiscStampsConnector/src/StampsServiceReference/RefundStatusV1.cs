#pragma warning disable CS1591

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class RefundStatusV1 {
        
        private string postageRefundIdField;
        
        private System.Nullable<int> claimNumberField;
        
        private System.DateTime requestDateField;
        
        private PostageRefundStatusV1 postageRefundStatusField;
        
        private System.Nullable<System.DateTime> estimatedPostageRefundCompletionDateField;
        
        private bool estimatedPostageRefundCompletionDateFieldSpecified;
        
        private decimal postageAmountRequestedField;
        
        private decimal postageAmountApprovedField;
        
        private string postageRefundResultField;
        
        private System.Nullable<PostageRefundStatusV1> insuranceRefundStatusField;
        
        private bool insuranceRefundStatusFieldSpecified;
        
        private System.Nullable<System.DateTime> estimatedInsuranceRefundCompletionDateField;
        
        private bool estimatedInsuranceRefundCompletionDateFieldSpecified;
        
        private System.Nullable<decimal> insuranceAmountRequestedField;
        
        private bool insuranceAmountRequestedFieldSpecified;
        
        private System.Nullable<decimal> insuranceAmountApprovedField;
        
        private bool insuranceAmountApprovedFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PostageRefundId {
            get {
                return this.postageRefundIdField;
            }
            set {
                this.postageRefundIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> ClaimNumber {
            get {
                return this.claimNumberField;
            }
            set {
                this.claimNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime RequestDate {
            get {
                return this.requestDateField;
            }
            set {
                this.requestDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PostageRefundStatusV1 PostageRefundStatus {
            get {
                return this.postageRefundStatusField;
            }
            set {
                this.postageRefundStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> EstimatedPostageRefundCompletionDate {
            get {
                return this.estimatedPostageRefundCompletionDateField;
            }
            set {
                this.estimatedPostageRefundCompletionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedPostageRefundCompletionDateSpecified {
            get {
                return this.estimatedPostageRefundCompletionDateFieldSpecified;
            }
            set {
                this.estimatedPostageRefundCompletionDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal PostageAmountRequested {
            get {
                return this.postageAmountRequestedField;
            }
            set {
                this.postageAmountRequestedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal PostageAmountApproved {
            get {
                return this.postageAmountApprovedField;
            }
            set {
                this.postageAmountApprovedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PostageRefundResult {
            get {
                return this.postageRefundResultField;
            }
            set {
                this.postageRefundResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<PostageRefundStatusV1> InsuranceRefundStatus {
            get {
                return this.insuranceRefundStatusField;
            }
            set {
                this.insuranceRefundStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsuranceRefundStatusSpecified {
            get {
                return this.insuranceRefundStatusFieldSpecified;
            }
            set {
                this.insuranceRefundStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<System.DateTime> EstimatedInsuranceRefundCompletionDate {
            get {
                return this.estimatedInsuranceRefundCompletionDateField;
            }
            set {
                this.estimatedInsuranceRefundCompletionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedInsuranceRefundCompletionDateSpecified {
            get {
                return this.estimatedInsuranceRefundCompletionDateFieldSpecified;
            }
            set {
                this.estimatedInsuranceRefundCompletionDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<decimal> InsuranceAmountRequested {
            get {
                return this.insuranceAmountRequestedField;
            }
            set {
                this.insuranceAmountRequestedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsuranceAmountRequestedSpecified {
            get {
                return this.insuranceAmountRequestedFieldSpecified;
            }
            set {
                this.insuranceAmountRequestedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<decimal> InsuranceAmountApproved {
            get {
                return this.insuranceAmountApprovedField;
            }
            set {
                this.insuranceAmountApprovedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsuranceAmountApprovedSpecified {
            get {
                return this.insuranceAmountApprovedFieldSpecified;
            }
            set {
                this.insuranceAmountApprovedFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore CS1591
