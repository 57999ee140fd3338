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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://startrackexpress/Common/FreightProcessing/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DGType
    {

        private string subsidiaryClassField;

        private string packagingGroupField;

        private string dgClassField;

        private string commonNameField;

        private System.DateTime finalDGDeclarationPrintedDateTimeField;

        private bool finalDGDeclarationPrintedDateTimeFieldSpecified;

        private string lock_seqField;

        private string outerPackagingField;

        private string properShippingNameField;

        private string unNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string subsidiaryClass
        {
            get
            {
                return this.subsidiaryClassField;
            }
            set
            {
                this.subsidiaryClassField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string packagingGroup
        {
            get
            {
                return this.packagingGroupField;
            }
            set
            {
                this.packagingGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string dgClass
        {
            get
            {
                return this.dgClassField;
            }
            set
            {
                this.dgClassField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commonName
        {
            get
            {
                return this.commonNameField;
            }
            set
            {
                this.commonNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime finalDGDeclarationPrintedDateTime
        {
            get
            {
                return this.finalDGDeclarationPrintedDateTimeField;
            }
            set
            {
                this.finalDGDeclarationPrintedDateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool finalDGDeclarationPrintedDateTimeSpecified
        {
            get
            {
                return this.finalDGDeclarationPrintedDateTimeFieldSpecified;
            }
            set
            {
                this.finalDGDeclarationPrintedDateTimeFieldSpecified = value;
            }
        }

        /// <remarks/>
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
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outerPackaging
        {
            get
            {
                return this.outerPackagingField;
            }
            set
            {
                this.outerPackagingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string properShippingName
        {
            get
            {
                return this.properShippingNameField;
            }
            set
            {
                this.properShippingNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string unNumber
        {
            get
            {
                return this.unNumberField;
            }
            set
            {
                this.unNumberField = value;
            }
        }
    }
}
