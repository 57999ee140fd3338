namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://startrackexpress/Common/FreightProcessing/v1")]
    public class consignmentType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private referenceType[] referencesField;

        private string serviceCodeField;

        private string[] secondaryQcCodeField;

        private senderType receiverField;

        private receiverType senderField;

        private string[] specialInstructionsField;

        private string despatchLocationCodeField;

        private statusHistoryType[] statusHistoryField;

        private consignmentTrackingEventType[] trackingEventsField;

        private lineItemType[] lineItemsField;

        private teamLocationType team_locatnField;

        private imageType2[] imageField;

        private DGType dangerousGoodsField;

        private bool billedIndField;

        private bool billedIndFieldSpecified;

        private System.DateTime bookInNotAfterField;

        private bool bookInNotAfterFieldSpecified;

        private System.DateTime bookInNotBeforeField;

        private bool bookInNotBeforeFieldSpecified;

        private string carrierCodeField;

        private bool consolidateField;

        private bool consolidateFieldSpecified;

        private bool consolidateSendersReferenceField;

        private bool consolidateSendersReferenceFieldSpecified;

        private System.DateTime creationDateTimeField;

        private bool creationDateTimeFieldSpecified;

        private string deliveryDepotField;

        private System.DateTime despatchDateField;

        private bool despatchDateFieldSpecified;

        private string despatchDepotField;

        private bool despatchNotificationField;

        private bool despatchNotificationFieldSpecified;

        private string despatchSummaryIdField;

        private decimal driverCubeField;

        private bool driverCubeFieldSpecified;

        private System.DateTime etaDateField;

        private bool etaDateFieldSpecified;

        private string idField;

        private string labelTextField;

        private string labelText_2Field;

        private string labelText_3Field;

        private System.DateTime lastStatusDateTimeField;

        private bool lastStatusDateTimeFieldSpecified;

        private string lock_seqField;

        private string payerAccountNumberField;

        private string payerTypeField;

        private string podSignatoryNameField;

        private string podSignatureField;

        private string publishedQcCodeField;

        private string quotationNumberField;

        private bool requestServiceField;

        private bool requestServiceFieldSpecified;

        private string sourceField;

        private string statusField;

        private string totalQuantityField;

        private double totalVolumeField;

        private bool totalVolumeFieldSpecified;

        private double totalWeightField;

        private bool totalWeightFieldSpecified;

        private string typeField;

        private string unitTypeField;

        private string userNameField;

        [System.Xml.Serialization.XmlElementAttribute("references", Order = 0)]
        public referenceType[] references
        {
            get
            {
                return this.referencesField;
            }
            set
            {
                this.referencesField = value;
                RaisePropertyChanged(d.a("", 63131));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string serviceCode
        {
            get
            {
                return this.serviceCodeField;
            }
            set
            {
                this.serviceCodeField = value;
                RaisePropertyChanged(d.a("", 63119));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("secondaryQcCode", Order = 2)]
        public string[] secondaryQcCode
        {
            get
            {
                return this.secondaryQcCodeField;
            }
            set
            {
                this.secondaryQcCodeField = value;
                RaisePropertyChanged(d.a("", 58285));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public senderType receiver
        {
            get
            {
                return this.receiverField;
            }
            set
            {
                this.receiverField = value;
                RaisePropertyChanged(d.a("", 59817));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public receiverType sender
        {
            get
            {
                return this.senderField;
            }
            set
            {
                this.senderField = value;
                RaisePropertyChanged(d.a("", 58278));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("specialInstructions", Order = 5)]
        public string[] specialInstructions
        {
            get
            {
                return this.specialInstructionsField;
            }
            set
            {
                this.specialInstructionsField = value;
                RaisePropertyChanged(d.a("", 60091));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string despatchLocationCode
        {
            get
            {
                return this.despatchLocationCodeField;
            }
            set
            {
                this.despatchLocationCodeField = value;
                RaisePropertyChanged(d.a("", 61288));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("statusHistory", Order = 7)]
        public statusHistoryType[] statusHistory
        {
            get
            {
                return this.statusHistoryField;
            }
            set
            {
                this.statusHistoryField = value;
                RaisePropertyChanged(d.a("", 62472));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("trackingEvents", Order = 8)]
        public consignmentTrackingEventType[] trackingEvents
        {
            get
            {
                return this.trackingEventsField;
            }
            set
            {
                this.trackingEventsField = value;
                RaisePropertyChanged(d.a("", 62329));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("lineItems", Order = 9)]
        public lineItemType[] lineItems
        {
            get
            {
                return this.lineItemsField;
            }
            set
            {
                this.lineItemsField = value;
                RaisePropertyChanged(d.a("", 61270));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public teamLocationType team_locatn
        {
            get
            {
                return this.team_locatnField;
            }
            set
            {
                this.team_locatnField = value;
                RaisePropertyChanged(d.a("", 59741));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("image", Order = 11)]
        public imageType2[] image
        {
            get
            {
                return this.imageField;
            }
            set
            {
                this.imageField = value;
                RaisePropertyChanged(d.a("", 58971));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public DGType dangerousGoods
        {
            get
            {
                return this.dangerousGoodsField;
            }
            set
            {
                this.dangerousGoodsField = value;
                RaisePropertyChanged(d.a("", 61984));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool billedInd
        {
            get
            {
                return this.billedIndField;
            }
            set
            {
                this.billedIndField = value;
                RaisePropertyChanged(d.a("", 63129));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool billedIndSpecified
        {
            get
            {
                return this.billedIndFieldSpecified;
            }
            set
            {
                this.billedIndFieldSpecified = value;
                RaisePropertyChanged(d.a("", 60981));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime bookInNotAfter
        {
            get
            {
                return this.bookInNotAfterField;
            }
            set
            {
                this.bookInNotAfterField = value;
                RaisePropertyChanged(d.a("", 60444));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bookInNotAfterSpecified
        {
            get
            {
                return this.bookInNotAfterFieldSpecified;
            }
            set
            {
                this.bookInNotAfterFieldSpecified = value;
                RaisePropertyChanged(d.a("", 60300));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime bookInNotBefore
        {
            get
            {
                return this.bookInNotBeforeField;
            }
            set
            {
                this.bookInNotBeforeField = value;
                RaisePropertyChanged(d.a("", 60626));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bookInNotBeforeSpecified
        {
            get
            {
                return this.bookInNotBeforeFieldSpecified;
            }
            set
            {
                this.bookInNotBeforeFieldSpecified = value;
                RaisePropertyChanged(d.a("", 59112));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string carrierCode
        {
            get
            {
                return this.carrierCodeField;
            }
            set
            {
                this.carrierCodeField = value;
                RaisePropertyChanged(d.a("", 57688));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool consolidate
        {
            get
            {
                return this.consolidateField;
            }
            set
            {
                this.consolidateField = value;
                RaisePropertyChanged(d.a("", 63636));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consolidateSpecified
        {
            get
            {
                return this.consolidateFieldSpecified;
            }
            set
            {
                this.consolidateFieldSpecified = value;
                RaisePropertyChanged(d.a("", 62504));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool consolidateSendersReference
        {
            get
            {
                return this.consolidateSendersReferenceField;
            }
            set
            {
                this.consolidateSendersReferenceField = value;
                RaisePropertyChanged(d.a("", 57602));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consolidateSendersReferenceSpecified
        {
            get
            {
                return this.consolidateSendersReferenceFieldSpecified;
            }
            set
            {
                this.consolidateSendersReferenceFieldSpecified = value;
                RaisePropertyChanged(d.a("", 63469));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime creationDateTime
        {
            get
            {
                return this.creationDateTimeField;
            }
            set
            {
                this.creationDateTimeField = value;
                RaisePropertyChanged(d.a("", 60899));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creationDateTimeSpecified
        {
            get
            {
                return this.creationDateTimeFieldSpecified;
            }
            set
            {
                this.creationDateTimeFieldSpecified = value;
                RaisePropertyChanged(d.a("", 60753));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string deliveryDepot
        {
            get
            {
                return this.deliveryDepotField;
            }
            set
            {
                this.deliveryDepotField = value;
                RaisePropertyChanged(d.a("", 57599));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime despatchDate
        {
            get
            {
                return this.despatchDateField;
            }
            set
            {
                this.despatchDateField = value;
                RaisePropertyChanged(d.a("", 63526));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool despatchDateSpecified
        {
            get
            {
                return this.despatchDateFieldSpecified;
            }
            set
            {
                this.despatchDateFieldSpecified = value;
                RaisePropertyChanged(d.a("", 58685));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string despatchDepot
        {
            get
            {
                return this.despatchDepotField;
            }
            set
            {
                this.despatchDepotField = value;
                RaisePropertyChanged(d.a("", 61784));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool despatchNotification
        {
            get
            {
                return this.despatchNotificationField;
            }
            set
            {
                this.despatchNotificationField = value;
                RaisePropertyChanged(d.a("", 58401));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool despatchNotificationSpecified
        {
            get
            {
                return this.despatchNotificationFieldSpecified;
            }
            set
            {
                this.despatchNotificationFieldSpecified = value;
                RaisePropertyChanged(d.a("", 60208));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string despatchSummaryId
        {
            get
            {
                return this.despatchSummaryIdField;
            }
            set
            {
                this.despatchSummaryIdField = value;
                RaisePropertyChanged(d.a("", 63134));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal driverCube
        {
            get
            {
                return this.driverCubeField;
            }
            set
            {
                this.driverCubeField = value;
                RaisePropertyChanged(d.a("", 62661));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool driverCubeSpecified
        {
            get
            {
                return this.driverCubeFieldSpecified;
            }
            set
            {
                this.driverCubeFieldSpecified = value;
                RaisePropertyChanged(d.a("", 61437));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime etaDate
        {
            get
            {
                return this.etaDateField;
            }
            set
            {
                this.etaDateField = value;
                RaisePropertyChanged(d.a("", 58716));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool etaDateSpecified
        {
            get
            {
                return this.etaDateFieldSpecified;
            }
            set
            {
                this.etaDateFieldSpecified = value;
                RaisePropertyChanged(d.a("", 57660));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                RaisePropertyChanged(d.a("", 62774));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string labelText
        {
            get
            {
                return this.labelTextField;
            }
            set
            {
                this.labelTextField = value;
                RaisePropertyChanged(d.a("", 62556));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string labelText_2
        {
            get
            {
                return this.labelText_2Field;
            }
            set
            {
                this.labelText_2Field = value;
                RaisePropertyChanged(d.a("", 57695));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string labelText_3
        {
            get
            {
                return this.labelText_3Field;
            }
            set
            {
                this.labelText_3Field = value;
                RaisePropertyChanged(d.a("", 61001));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime lastStatusDateTime
        {
            get
            {
                return this.lastStatusDateTimeField;
            }
            set
            {
                this.lastStatusDateTimeField = value;
                RaisePropertyChanged(d.a("", 62476));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastStatusDateTimeSpecified
        {
            get
            {
                return this.lastStatusDateTimeFieldSpecified;
            }
            set
            {
                this.lastStatusDateTimeFieldSpecified = value;
                RaisePropertyChanged(d.a("", 63307));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lock_seq
        {
            get
            {
                return this.lock_seqField;
            }
            set
            {
                this.lock_seqField = value;
                RaisePropertyChanged(d.a("", 59052));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string payerAccountNumber
        {
            get
            {
                return this.payerAccountNumberField;
            }
            set
            {
                this.payerAccountNumberField = value;
                RaisePropertyChanged(d.a("", 59415));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string payerType
        {
            get
            {
                return this.payerTypeField;
            }
            set
            {
                this.payerTypeField = value;
                RaisePropertyChanged(d.a("", 63680));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string podSignatoryName
        {
            get
            {
                return this.podSignatoryNameField;
            }
            set
            {
                this.podSignatoryNameField = value;
                RaisePropertyChanged(d.a("", 58758));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string podSignature
        {
            get
            {
                return this.podSignatureField;
            }
            set
            {
                this.podSignatureField = value;
                RaisePropertyChanged(d.a("", 61786));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string publishedQcCode
        {
            get
            {
                return this.publishedQcCodeField;
            }
            set
            {
                this.publishedQcCodeField = value;
                RaisePropertyChanged(d.a("", 58943));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string quotationNumber
        {
            get
            {
                return this.quotationNumberField;
            }
            set
            {
                this.quotationNumberField = value;
                RaisePropertyChanged(d.a("", 59781));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool requestService
        {
            get
            {
                return this.requestServiceField;
            }
            set
            {
                this.requestServiceField = value;
                RaisePropertyChanged(d.a("", 60663));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool requestServiceSpecified
        {
            get
            {
                return this.requestServiceFieldSpecified;
            }
            set
            {
                this.requestServiceFieldSpecified = value;
                RaisePropertyChanged(d.a("", 59601));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string source
        {
            get
            {
                return this.sourceField;
            }
            set
            {
                this.sourceField = value;
                RaisePropertyChanged(d.a("", 63197));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
                RaisePropertyChanged(d.a("", 60458));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string totalQuantity
        {
            get
            {
                return this.totalQuantityField;
            }
            set
            {
                this.totalQuantityField = value;
                RaisePropertyChanged(d.a("", 61802));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double totalVolume
        {
            get
            {
                return this.totalVolumeField;
            }
            set
            {
                this.totalVolumeField = value;
                RaisePropertyChanged(d.a("", 58975));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalVolumeSpecified
        {
            get
            {
                return this.totalVolumeFieldSpecified;
            }
            set
            {
                this.totalVolumeFieldSpecified = value;
                RaisePropertyChanged(d.a("", 60179));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double totalWeight
        {
            get
            {
                return this.totalWeightField;
            }
            set
            {
                this.totalWeightField = value;
                RaisePropertyChanged(d.a("", 59064));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalWeightSpecified
        {
            get
            {
                return this.totalWeightFieldSpecified;
            }
            set
            {
                this.totalWeightFieldSpecified = value;
                RaisePropertyChanged(d.a("", 59107));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
                RaisePropertyChanged(d.a("", 62979));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string unitType
        {
            get
            {
                return this.unitTypeField;
            }
            set
            {
                this.unitTypeField = value;
                RaisePropertyChanged(d.a("", 59572));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string userName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
                RaisePropertyChanged(d.a("", 63434));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
