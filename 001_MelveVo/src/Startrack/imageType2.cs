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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "imageType", Namespace = "http://startrackexpress/Common/FreightProcessing/v1")]
    [DebuggerStepThroughAttribute()]
    public partial class imageType2 : imageType
    {

        private string typeField;

        private string signatoryNameField;

        private string cartridgeField;

        private string frameField;

        private string consignmentIdField;

        private bool isPODField;

        private bool isPODFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string signatoryName
        {
            get
            {
                return this.signatoryNameField;
            }
            set
            {
                this.signatoryNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string cartridge
        {
            get
            {
                return this.cartridgeField;
            }
            set
            {
                this.cartridgeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string frame
        {
            get
            {
                return this.frameField;
            }
            set
            {
                this.frameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bool isPOD
        {
            get
            {
                return this.isPODField;
            }
            set
            {
                this.isPODField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPODSpecified
        {
            get
            {
                return this.isPODFieldSpecified;
            }
            set
            {
                this.isPODFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://startrackexpress/Common/Imaging/v1")]
    [DebuggerStepThroughAttribute()]
    [XmlInclude(typeof(imageType2))]
    [XmlInclude(typeof(imageType1))]
    public partial class imageType
    {

        private string idField;

        private System.DateTime creationDateTimeField;

        private bool creationDateTimeFieldSpecified;

        private string descriptionField;

        private imageContentType imageContentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public System.DateTime creationDateTime
        {
            get
            {
                return this.creationDateTimeField;
            }
            set
            {
                this.creationDateTimeField = value;
            }
        }

        /// <remarks/>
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
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public imageContentType imageContent
        {
            get
            {
                return this.imageContentField;
            }
            set
            {
                this.imageContentField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://startrackexpress/Common/Imaging/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class imageContentType
    {

        private string base64ContentField;

        private string fileFormatField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string base64Content
        {
            get
            {
                return this.base64ContentField;
            }
            set
            {
                this.base64ContentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string fileFormat
        {
            get
            {
                return this.fileFormatField;
            }
            set
            {
                this.fileFormatField = value;
            }
        }
    }
}
