using Nop.Web.Framework.Models;
using Nop.Web.Framework.Mvc.ModelBinding;

namespace MelveVo.Plugin.ExternalAuth.Social.Models;

/// <summary>
/// Represents an external login model
/// </summary>
public class LoginModel
{
    public string ExternalIdentifier { get; set; }
    public string KnownProvider { get; set; }
    public string ReturnUrl { get; set; }
}
