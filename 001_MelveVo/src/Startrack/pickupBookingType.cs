using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace Startrack
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://startrackexpress/Common/Booking/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class pickupBookingType
    {

        private string serviceCodeField;

        private string payerAccountNoField;

        private string bookingSourceField;

        private string consignmentIdField;

        private bool isPrePaidField;

        private bool isPrePaidFieldSpecified;

        private pickupLocationDetailsType pickupDetailsField;

        private pickupLocationDetailsType deliveryDetailsField;

        private string[] specialInstructionsField;

        private System.DateTime pickupDateField;

        private bool pickupDateFieldSpecified;

        private System.DateTime timeReadyField;

        private bool timeReadyFieldSpecified;

        private System.DateTime timeClosingField;

        private bool connoteRequiredField;

        private bool connoteRequiredFieldSpecified;

        private bool isPrivateAddressField;

        private bool isPrivateAddressFieldSpecified;

        private bool branchPrintLabelsField;

        private bool branchPrintLabelsFieldSpecified;

        private string costCentreField;

        private string employeeIDField;

        private string purchaseOrderField;

        private pickupFreightItemGroupType[] pickupFreightItemsField;

        private decimal heaviestItemWeightField;

        private bool heaviestItemWeightFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string serviceCode
        {
            get
            {
                return this.serviceCodeField;
            }
            set
            {
                this.serviceCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string payerAccountNo
        {
            get
            {
                return this.payerAccountNoField;
            }
            set
            {
                this.payerAccountNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string bookingSource
        {
            get
            {
                return this.bookingSourceField;
            }
            set
            {
                this.bookingSourceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string consignmentId
        {
            get
            {
                return this.consignmentIdField;
            }
            set
            {
                this.consignmentIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public bool isPrePaid
        {
            get
            {
                return this.isPrePaidField;
            }
            set
            {
                this.isPrePaidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPrePaidSpecified
        {
            get
            {
                return this.isPrePaidFieldSpecified;
            }
            set
            {
                this.isPrePaidFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public pickupLocationDetailsType pickupDetails
        {
            get
            {
                return this.pickupDetailsField;
            }
            set
            {
                this.pickupDetailsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public pickupLocationDetailsType deliveryDetails
        {
            get
            {
                return this.deliveryDetailsField;
            }
            set
            {
                this.deliveryDetailsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("specialInstructions", Order = 7)]
        public string[] specialInstructions
        {
            get
            {
                return this.specialInstructionsField;
            }
            set
            {
                this.specialInstructionsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 8)]
        public System.DateTime pickupDate
        {
            get
            {
                return this.pickupDateField;
            }
            set
            {
                this.pickupDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pickupDateSpecified
        {
            get
            {
                return this.pickupDateFieldSpecified;
            }
            set
            {
                this.pickupDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "time", Order = 9)]
        public System.DateTime timeReady
        {
            get
            {
                return this.timeReadyField;
            }
            set
            {
                this.timeReadyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeReadySpecified
        {
            get
            {
                return this.timeReadyFieldSpecified;
            }
            set
            {
                this.timeReadyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "time", Order = 10)]
        public System.DateTime timeClosing
        {
            get
            {
                return this.timeClosingField;
            }
            set
            {
                this.timeClosingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public bool connoteRequired
        {
            get
            {
                return this.connoteRequiredField;
            }
            set
            {
                this.connoteRequiredField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool connoteRequiredSpecified
        {
            get
            {
                return this.connoteRequiredFieldSpecified;
            }
            set
            {
                this.connoteRequiredFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public bool isPrivateAddress
        {
            get
            {
                return this.isPrivateAddressField;
            }
            set
            {
                this.isPrivateAddressField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPrivateAddressSpecified
        {
            get
            {
                return this.isPrivateAddressFieldSpecified;
            }
            set
            {
                this.isPrivateAddressFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public bool branchPrintLabels
        {
            get
            {
                return this.branchPrintLabelsField;
            }
            set
            {
                this.branchPrintLabelsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool branchPrintLabelsSpecified
        {
            get
            {
                return this.branchPrintLabelsFieldSpecified;
            }
            set
            {
                this.branchPrintLabelsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string costCentre
        {
            get
            {
                return this.costCentreField;
            }
            set
            {
                this.costCentreField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string employeeID
        {
            get
            {
                return this.employeeIDField;
            }
            set
            {
                this.employeeIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public string purchaseOrder
        {
            get
            {
                return this.purchaseOrderField;
            }
            set
            {
                this.purchaseOrderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pickupFreightItems", Order = 17)]
        public pickupFreightItemGroupType[] pickupFreightItems
        {
            get
            {
                return this.pickupFreightItemsField;
            }
            set
            {
                this.pickupFreightItemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public decimal heaviestItemWeight
        {
            get
            {
                return this.heaviestItemWeightField;
            }
            set
            {
                this.heaviestItemWeightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heaviestItemWeightSpecified
        {
            get
            {
                return this.heaviestItemWeightFieldSpecified;
            }
            set
            {
                this.heaviestItemWeightFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://startrackexpress/Common/Booking/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class pickupLocationDetailsType
    {

        private string companyNameField;

        private string contactNameField;

        private string contactPhoneField;

        private string contactMobilePhoneField;

        private string contactEmailAddressField;

        private string contactPointField;

        private addressComplex locationDetailsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string companyName
        {
            get
            {
                return this.companyNameField;
            }
            set
            {
                this.companyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string contactName
        {
            get
            {
                return this.contactNameField;
            }
            set
            {
                this.contactNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string contactPhone
        {
            get
            {
                return this.contactPhoneField;
            }
            set
            {
                this.contactPhoneField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string contactMobilePhone
        {
            get
            {
                return this.contactMobilePhoneField;
            }
            set
            {
                this.contactMobilePhoneField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string contactEmailAddress
        {
            get
            {
                return this.contactEmailAddressField;
            }
            set
            {
                this.contactEmailAddressField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string contactPoint
        {
            get
            {
                return this.contactPointField;
            }
            set
            {
                this.contactPointField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public addressComplex locationDetails
        {
            get
            {
                return this.locationDetailsField;
            }
            set
            {
                this.locationDetailsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://startrackexpress/Common/Booking/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class pickupFreightItemGroupType
    {

        private string quantityField;

        private decimal weightField;

        private bool weightFieldSpecified;

        private string heightField;

        private string widthField;

        private string lengthField;

        private string unitTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 0)]
        public string quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public decimal weight
        {
            get
            {
                return this.weightField;
            }
            set
            {
                this.weightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weightSpecified
        {
            get
            {
                return this.weightFieldSpecified;
            }
            set
            {
                this.weightFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 2)]
        public string height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                this.heightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 3)]
        public string width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                this.widthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 4)]
        public string length
        {
            get
            {
                return this.lengthField;
            }
            set
            {
                this.lengthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string unitType
        {
            get
            {
                return this.unitTypeField;
            }
            set
            {
                this.unitTypeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://startrackexpress/Common/FreightDespatching/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class pickupBookingIdType
    {

        private string bookingNumberField;

        private System.DateTime createdDateTimeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string bookingNumber
        {
            get
            {
                return this.bookingNumberField;
            }
            set
            {
                this.bookingNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public System.DateTime createdDateTime
        {
            get
            {
                return this.createdDateTimeField;
            }
            set
            {
                this.createdDateTimeField = value;
            }
        }
    }
}
