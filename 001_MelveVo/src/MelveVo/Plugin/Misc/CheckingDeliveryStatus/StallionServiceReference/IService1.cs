namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StallionServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="StallionServiceReference.IService1")]
    public interface IService1
    {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/parceltrack", ReplyAction="http://tempuri.org/IService1/parceltrackResponse")]
        string parceltrack(string parcno, string userid, string pass);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/parceltrack", ReplyAction="http://tempuri.org/IService1/parceltrackResponse")]
        System.Threading.Tasks.Task<string> parceltrackAsync(string parcno, string userid, string pass);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/BookParcel", ReplyAction="http://tempuri.org/IService1/BookParcelResponse")]
        string BookParcel(string username, string password, string ConsigneeAddress1, string ConsigneeName, string ConsigneeCityid, string ConsigneePhone1, string ItemType, string PickupDate, string SpecialInstruction, string CODAmount, string PickupAddressid, string Hide, string Quantity);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/BookParcel", ReplyAction="http://tempuri.org/IService1/BookParcelResponse")]
        System.Threading.Tasks.Task<string> BookParcelAsync(string username, string password, string ConsigneeAddress1, string ConsigneeName, string ConsigneeCityid, string ConsigneePhone1, string ItemType, string PickupDate, string SpecialInstruction, string CODAmount, string PickupAddressid, string Hide, string Quantity);
    }
}
