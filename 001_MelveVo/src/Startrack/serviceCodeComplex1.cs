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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "serviceCodeComplex", Namespace = "http://startrackexpress/Common/actions/externals/MasterData/v1")]
    [DebuggerStepThroughAttribute()]
    public partial class serviceCodeComplex1 : serviceCodeComplex
    {

        private System.DateTime lastUpdatedField;

        private bool lastUpdatedFieldSpecified;

        private string lock_seqField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public System.DateTime lastUpdated
        {
            get
            {
                return this.lastUpdatedField;
            }
            set
            {
                this.lastUpdatedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdatedSpecified
        {
            get
            {
                return this.lastUpdatedFieldSpecified;
            }
            set
            {
                this.lastUpdatedFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://startrackexpress/Common/Primitives/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [XmlInclude(typeof(serviceCodeComplex1))]
    public partial class serviceCodeComplex
    {

        private string serviceCodeField;

        private string serviceDescriptionField;

        private string serviceClassField;

        private string serviceTypeField;

        private string serviceRankField;

        private bool publiclyViewableField;

        private bool publiclyViewableFieldSpecified;

        private bool isDefaultField;

        private bool isDefaultFieldSpecified;

        private string sortOrderField;

        private string transportTypeField;

        private string tLabelTextField;

        private string fastServiceCodeField;

        private bool newProductField;

        private bool newProductFieldSpecified;

        private string applicabilityField;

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
        public string serviceDescription
        {
            get
            {
                return this.serviceDescriptionField;
            }
            set
            {
                this.serviceDescriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string serviceClass
        {
            get
            {
                return this.serviceClassField;
            }
            set
            {
                this.serviceClassField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string serviceType
        {
            get
            {
                return this.serviceTypeField;
            }
            set
            {
                this.serviceTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 4)]
        public string serviceRank
        {
            get
            {
                return this.serviceRankField;
            }
            set
            {
                this.serviceRankField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bool publiclyViewable
        {
            get
            {
                return this.publiclyViewableField;
            }
            set
            {
                this.publiclyViewableField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool publiclyViewableSpecified
        {
            get
            {
                return this.publiclyViewableFieldSpecified;
            }
            set
            {
                this.publiclyViewableFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public bool isDefault
        {
            get
            {
                return this.isDefaultField;
            }
            set
            {
                this.isDefaultField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDefaultSpecified
        {
            get
            {
                return this.isDefaultFieldSpecified;
            }
            set
            {
                this.isDefaultFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 7)]
        public string sortOrder
        {
            get
            {
                return this.sortOrderField;
            }
            set
            {
                this.sortOrderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string transportType
        {
            get
            {
                return this.transportTypeField;
            }
            set
            {
                this.transportTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string tLabelText
        {
            get
            {
                return this.tLabelTextField;
            }
            set
            {
                this.tLabelTextField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string fastServiceCode
        {
            get
            {
                return this.fastServiceCodeField;
            }
            set
            {
                this.fastServiceCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public bool newProduct
        {
            get
            {
                return this.newProductField;
            }
            set
            {
                this.newProductField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool newProductSpecified
        {
            get
            {
                return this.newProductFieldSpecified;
            }
            set
            {
                this.newProductFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string applicability
        {
            get
            {
                return this.applicabilityField;
            }
            set
            {
                this.applicabilityField = value;
            }
        }
    }
}
