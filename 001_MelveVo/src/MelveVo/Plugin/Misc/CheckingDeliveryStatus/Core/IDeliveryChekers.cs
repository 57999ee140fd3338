namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;

//one interface per carrier, so that each checker is registered and resolved on its own

public interface IUSPSDeliveryCheker : IDeliveryCheker
{
}

public interface IUPSDeliveryCheker : IDeliveryCheker
{
}

public interface IFedExDeliveryCheker : IDeliveryCheker
{
}

public interface ICanadaPostDeliveryCheker : IDeliveryCheker
{
}

public interface ICanparDeliveryCheker : IDeliveryCheker
{
}

public interface IPurolatorDeliveryCheker : IDeliveryCheker
{
}

public interface IAustraliaPostDeliveryCheker : IDeliveryCheker
{
}

public interface IRoyalMailDeliveryCheker : IDeliveryCheker
{
}

public interface IDHLDeliveryCheker : IDeliveryCheker
{
}

public interface IDHLUnifiedDeliveryCheker : IDeliveryCheker
{
}

public interface IDPDDeliveryCheker : IDeliveryCheker
{
}

public interface IFastwayDeliveryCheker : IDeliveryCheker
{
}

public interface ILeopardsDeliveryCheker : IDeliveryCheker
{
}
