using System.Collections.Generic;
using Nop.Web.Framework.Models;

namespace MelveVo.Plugin.ExternalAuth.Social.Models;

/// <summary>
/// Represents an external authentication information model
/// </summary>
public class PublicInfoModel
{
    public PublicInfoModel()
    {
        Providers = new List<string>();
    }

    /// <summary>
    /// Gets a value indicating whether google login is enabled
    /// </summary>
    public bool GoogleSignIn_Enable { get; set; }

    /// <summary>
    /// Gets or sets a GoogleSignIn client key identifier
    /// </summary>
    public string GoogleSignIn_ClientKeyIdentifier { get; set; }

    /// <summary>
    /// Gets or sets list of provider name.
    /// </summary>
    public IList<string> Providers { get; set; }

    /// <summary>
    /// Whether to use popup window with Facebook login form
    /// </summary>
    public bool Facebook_UsePopUpForm { get; set; }

    /// <summary>
    /// Gets or sets a Facebook client key identifier
    /// </summary>
    public string Facebook_ClientKeyIdentifier { get; set; }

    /// <summary>
    /// Gets or sets the locale language for Facebook login
    /// </summary>
    public string Facebook_Locale { get; set; }

    /// <summary>
    /// ReturnUrl to be left in the url after external authentication finishes
    /// </summary>
    public string ReturnUrl { get; set; }
}
