/*
 * When the admin menu is built, adds a link to the plugin's configuration page for users with the
 * plugin's manage permission. It places the link under a shared "MelveVo" group, creating the
 * group if it is absent, then sorts the group's children by title.
 */
using Nop.Core;
using Nop.Services.Events;
using Nop.Services.Localization;
using Nop.Services.Security;
using Nop.Web.Framework.Events;
using Nop.Web.Framework.Menu;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Infrastructure;

public class AdminMenuCreatedEventConsumer : IConsumer<AdminMenuCreatedEvent>
{
    private readonly ILocalizationService _localizationService;
    private readonly IPermissionService _permissionService;
    private readonly IWorkContext _workContext;

    public AdminMenuCreatedEventConsumer(ILocalizationService localizationService,
        IPermissionService permissionService,
        IWorkContext workContext)
    {
        _localizationService = localizationService;
        _permissionService = permissionService;
        _workContext = workContext;
    }

    public async Task HandleEventAsync(AdminMenuCreatedEvent eventMessage)
    {
        if (eventMessage.RootMenuItem == null)
            return;

        // Users without the manage permission get no menu entry at all.
        if (!await _permissionService.AuthorizeAsync(MelveVoCheckingDeliveryStatusPermissionProvider.ManageCheckingDeliveryStatusPlugin))
            return;

        var root = eventMessage.RootMenuItem;

        // An existing group with this system name is reused rather than added again, so entries
        // gather under one node.
        var companyNode = root.ChildNodes
            .FirstOrDefault(x => x.SystemName == "MelveVo");

        if (companyNode == null)
        {
            companyNode = new AdminMenuItem
            {
                Visible    = true,
                SystemName = "MelveVo",
                Title      = "MelveVo",
                IconClass  = "far fa-dot-circle"
            };

            root.ChildNodes.Add(companyNode);
        }

        var worklanguage = await _workContext.GetWorkingLanguageAsync();

        // Reads the label in the working language; with both flags false, a missing resource
        // returns the hard-coded default instead of an empty string.
        var trackingLabel = await _localizationService.GetResourceAsync(
            "Plugins.MelveVo.CheckingDeliveryStatus.AddItemLabel",
            worklanguage.Id,
            false,
            "трек-номср",
            false);

        var trackingNode = new AdminMenuItem
        {
            Title      = trackingLabel,
            Url        = "/Admin/CheckingDeliverySettings/Configure",
            Visible    = true,
            SystemName = CheckingDeliveryStatusDefaults.ControllerName,
            IconClass  = "fas fa-plug"
        };

        companyNode.ChildNodes.Add(trackingNode);

        // Re-sorting after the add keeps the group's entries alphabetical by title, whatever order
        // they were added in.
        companyNode.ChildNodes = companyNode.ChildNodes
            .OrderBy(p => p.Title)
            .ToList();
    }
}
