// Stand-in for the host platform's external authentication block on the login page.
using Microsoft.AspNetCore.Mvc;
using Nop.Core;
using Nop.Core.Http.Extensions;
using Nop.Services.Authentication.External;
using Nop.Web.Framework;

namespace Host.Controllers;

/// <summary>The errors an external login left in the session, and the public view component of every active external method</summary>
public class ExternalMethodsViewComponent : ViewComponent
{
    private readonly IAuthenticationPluginManager _authenticationPluginManager;
    private readonly IWorkContext _workContext;
    private readonly IStoreContext _storeContext;

    public ExternalMethodsViewComponent(IAuthenticationPluginManager authenticationPluginManager, IWorkContext workContext, IStoreContext storeContext)
    {
        _authenticationPluginManager = authenticationPluginManager;
        _workContext = workContext;
        _storeContext = storeContext;
    }

    public async Task<IViewComponentResult> InvokeAsync()
    {
        var errors = HttpContext.Session.Get<List<string>>(NopAuthenticationDefaults.ExternalAuthenticationErrorsSessionKey) ?? new List<string>();
        HttpContext.Session.Remove(NopAuthenticationDefaults.ExternalAuthenticationErrorsSessionKey);
        ViewData["errors"] = errors;
        var methods = await _authenticationPluginManager.LoadActivePluginsAsync(await _workContext.GetCurrentCustomerAsync(), (await _storeContext.GetCurrentStoreAsync()).Id);
        return View(methods.Select(m => m.GetPublicViewComponentName()).ToList());
    }
}
