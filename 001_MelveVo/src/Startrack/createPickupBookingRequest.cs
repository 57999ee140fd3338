using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace Startrack
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "createPickupBookingRequest", WrapperNamespace = "http://startrackexpress/Common/actions/externals/Booking/v1", IsWrapped = true)]
    public partial class createPickupBookingRequest
    {

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/Booking/v1", Order = 0)]
        public TransactionHeaderType header;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/Booking/v1", Order = 1)]
        public pickupBookingType pickupBooking;

        public createPickupBookingRequest()
        {
        }

        public createPickupBookingRequest(TransactionHeaderType header, pickupBookingType pickupBooking)
        {
            this.header = header;
            this.pickupBooking = pickupBooking;
        }
    }
}
