/*
 * Pairs a ContactVO_1 with an AddressVO_1, and both keys are mandatory: Json.NET throws on read if
 * either is missing or null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class ContactAndAddress_1 
        {
            /// <summary>
            /// Both members start as fresh instances so a new object passes the Always rule on
            /// write. Setting either to null makes serialization throw.
            /// </summary>
            [JsonProperty("contact", Required = Required.Always)]
            [global::System.ComponentModel.DataAnnotations.Required]
            public ContactVO_1 Contact { get; set; } = new ContactVO_1();
    
            [JsonProperty("address", Required = Required.Always)]
            [global::System.ComponentModel.DataAnnotations.Required]
            public AddressVO_1 Address { get; set; } = new AddressVO_1();

        }
     
    }
