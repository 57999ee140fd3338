// Stand-in for the host platform's widget zones and admin menu.
using Microsoft.AspNetCore.Mvc;
using Nop.Core.Events;
using Nop.Services.Cms;
using Nop.Web.Framework.Events;
using Nop.Web.Framework.Menu;

namespace Host.Controllers;

/// <summary>Renders, in a widget zone, the view component of every active widget plugin that names the zone</summary>
public class WidgetViewComponent : ViewComponent
{
    private readonly IWidgetPluginManager _widgetPluginManager;

    public WidgetViewComponent(IWidgetPluginManager widgetPluginManager)
    {
        _widgetPluginManager = widgetPluginManager;
    }

    public async Task<IViewComponentResult> InvokeAsync(string widgetZone, object additionalData = null)
    {
        // When no active plugin names the zone, this view still renders with an empty list,
        // whereas nopCommerce's widget component returns empty content in that case.
        var components = (await _widgetPluginManager.LoadActivePluginsAsync(widgetZone)).Select(p => p.GetWidgetViewComponent(widgetZone)).ToList();
        ViewData["widgetZone"] = widgetZone;
        ViewData["additionalData"] = additionalData;
        return View(components);
    }
}

/// <summary>Builds the admin menu and lets the plugins add to it through AdminMenuCreatedEvent</summary>
public class AdminMenuViewComponent : ViewComponent
{
    private readonly IEventPublisher _eventPublisher;

    public AdminMenuViewComponent(IEventPublisher eventPublisher)
    {
        _eventPublisher = eventPublisher;
    }

    public async Task<IViewComponentResult> InvokeAsync()
    {
        // A fixed handful of nodes stands in for nopCommerce's full admin site map, so handlers of
        // the event find only these nodes.
        var root = new AdminMenuItem { SystemName = "Home", Title = "Admin" };
        root.ChildNodes.Add(new AdminMenuItem { SystemName = "Dashboard", Title = "Dashboard", Url = Url.Action("Index", "Home", new { area = "Admin" }) });
        root.ChildNodes.Add(new AdminMenuItem { SystemName = "Orders", Title = "Orders", Url = Url.Action("List", "Order", new { area = "Admin" }) });
        root.ChildNodes.Add(new AdminMenuItem { SystemName = "Configuration", Title = "Configuration" });
        root.ChildNodes[2].ChildNodes.Add(new AdminMenuItem { SystemName = "Local plugins", Title = "Plugins", Url = Url.Action("List", "Plugin", new { area = "Admin" }) });
        root.ChildNodes[2].ChildNodes.Add(new AdminMenuItem { SystemName = "Schedule tasks", Title = "Schedule tasks", Url = Url.Action("List", "ScheduleTask", new { area = "Admin" }) });
        root.ChildNodes[2].ChildNodes.Add(new AdminMenuItem { SystemName = "System warnings", Title = "System warnings", Url = Url.Action("Warnings", "Common", new { area = "Admin" }) });
        root.ChildNodes.Add(new AdminMenuItem { SystemName = "Third party plugins", Title = "Plugins" });
        await _eventPublisher.PublishAsync(new AdminMenuCreatedEvent(root));
        return View(root);
    }
}
