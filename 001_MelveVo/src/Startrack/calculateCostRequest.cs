using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace Startrack
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [MessageContractAttribute(WrapperName = "calculateCostRequest", WrapperNamespace = "http://startrackexpress/Common/actions/externals/FreightCalculation/v1", IsWrapped = true)]
    public partial class calculateCostRequest
    {

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order = 0)]
        public TransactionHeaderType header;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order = 1)]
        public ExtLocationDetailsType senderLocation;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order = 2)]
        public ExtLocationDetailsType receiverLocation;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order = 3)]
        public string serviceCode;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string noOfItems;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order = 5)]
        public decimal weight;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order = 6)]
        public decimal volume;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order = 7)]
        public bool includeTransitWarranty;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order = 8)]
        public decimal transitWarrantyValue;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order = 9)]
        public bool includeRiskWarranty;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order = 10)]
        public decimal riskWarrantyValue;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order = 11)]
        public bool includeFuelSurcharge;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order = 12)]
        public bool includeSecuritySurcharge;

        public calculateCostRequest()
        {
        }

        public calculateCostRequest(TransactionHeaderType header, ExtLocationDetailsType senderLocation, ExtLocationDetailsType receiverLocation, string serviceCode, string noOfItems, decimal weight, decimal volume, bool includeTransitWarranty, decimal transitWarrantyValue, bool includeRiskWarranty, decimal riskWarrantyValue, bool includeFuelSurcharge, bool includeSecuritySurcharge)
        {
            this.header = header;
            this.senderLocation = senderLocation;
            this.receiverLocation = receiverLocation;
            this.serviceCode = serviceCode;
            this.noOfItems = noOfItems;
            this.weight = weight;
            this.volume = volume;
            this.includeTransitWarranty = includeTransitWarranty;
            this.transitWarrantyValue = transitWarrantyValue;
            this.includeRiskWarranty = includeRiskWarranty;
            this.riskWarrantyValue = riskWarrantyValue;
            this.includeFuelSurcharge = includeFuelSurcharge;
            this.includeSecuritySurcharge = includeSecuritySurcharge;
        }
    }
}
