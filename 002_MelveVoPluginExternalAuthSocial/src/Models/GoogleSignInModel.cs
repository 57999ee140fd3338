using Nop.Web.Framework.Models;
using Nop.Web.Framework.Mvc.ModelBinding;

namespace MelveVo.Plugin.ExternalAuth.Social.Models;

/// <summary>
/// Represents an external authentication information model for Google
/// </summary>
public class GoogleSignInModel
{
    public string ClientId { get; set; }
    public string Scopes { get; set; }
}
