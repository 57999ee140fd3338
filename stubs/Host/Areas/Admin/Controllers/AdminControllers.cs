// Stand-in for the host platform's admin area: the pages the host itself serves, as plain shells.
using Host.Models;
using Microsoft.AspNetCore.Mvc;
using Nop.Core;
using Nop.Core.Domain.Orders;
using Nop.Core.Domain.Shipping;
using Nop.Data;
using Nop.Services.Common;
using Nop.Services.Messages;
using Nop.Services.Plugins;
using Nop.Services.ScheduleTasks;
using Nop.Services.Security;
using Nop.Web.Areas.Admin.Controllers;
using Nop.Web.Framework;
using Nop.Web.Framework.Mvc.Filters;

namespace Host.Areas.Admin.Controllers;

public class HomeController : BaseAdminController
{
    public IActionResult Index() => View();
}

[CheckPermission(StandardPermissionProvider.ManagePlugins)]
public class PluginController : BaseAdminController
{
    private readonly IPluginService _pluginService;
    private readonly INotificationService _notificationService;

    public PluginController(IPluginService pluginService, INotificationService notificationService)
    {
        _pluginService = pluginService;
        _notificationService = notificationService;
    }

    public async Task<IActionResult> List()
    {
        var rows = new List<PluginRow>();
        foreach (var descriptor in await _pluginService.GetPluginDescriptorsAsync<IPlugin>(LoadPluginsMode.All))
            rows.Add(new PluginRow(descriptor, descriptor.Installed ? descriptor.Instance<IPlugin>(HttpContext.RequestServices).GetConfigurationPageUrl() : null));
        return View(rows);
    }

    private async Task<PluginDescriptor> FindAsync(string systemName) =>
        await _pluginService.GetPluginDescriptorBySystemNameAsync<IPlugin>(systemName, LoadPluginsMode.All);

    /// <summary>
    /// Install runs the installation at once here, whereas nopCommerce's Install only marks the
    /// plugin for installation and asks for an application restart to apply it.
    /// </summary>
    [HttpPost, ValidateAntiForgeryToken]
    public async Task<IActionResult> Install(string systemName)
    {
        var descriptor = await FindAsync(systemName);
        if (descriptor != null)
        {
            await _pluginService.InstallPluginAsync(descriptor);
            _notificationService.SuccessNotification($"{descriptor.FriendlyName} is installed.");
        }
        return RedirectToAction(nameof(List));
    }

    [HttpPost, ValidateAntiForgeryToken]
    public async Task<IActionResult> Uninstall(string systemName)
    {
        var descriptor = await FindAsync(systemName);
        if (descriptor != null)
        {
            await _pluginService.UninstallPluginAsync(descriptor);
            _notificationService.SuccessNotification($"{descriptor.FriendlyName} is uninstalled.");
        }
        return RedirectToAction(nameof(List));
    }
}

[CheckPermission(StandardPermissionProvider.ManageScheduleTasks)]
public class ScheduleTaskController : BaseAdminController
{
    private readonly IScheduleTaskService _scheduleTaskService;
    private readonly ScheduleTaskRunner _runner;
    private readonly INotificationService _notificationService;

    public ScheduleTaskController(IScheduleTaskService scheduleTaskService, ScheduleTaskRunner runner, INotificationService notificationService)
    {
        _scheduleTaskService = scheduleTaskService;
        _runner = runner;
        _notificationService = notificationService;
    }

    public async Task<IActionResult> List() => View(await _scheduleTaskService.GetAllTasksAsync(true));

    /// <summary>
    /// An unknown id gives 404 here, whereas nopCommerce's RunNow reports it as an error
    /// notification and still returns to the list.
    /// </summary>
    public async Task<IActionResult> RunNow(int id)
    {
        var task = await _scheduleTaskService.GetTaskByIdAsync(id);
        if (task == null)
            return NotFound();
        await _runner.RunAsync(id);
        task = await _scheduleTaskService.GetTaskByIdAsync(id);
        if (task.LastSuccessUtc >= task.LastStartUtc)
            _notificationService.SuccessNotification($"{task.Name} has run.");
        else
            _notificationService.ErrorNotification($"{task.Name} has failed: see the log.");
        return RedirectToAction(nameof(List));
    }
}

[CheckPermission(StandardPermissionProvider.ManageOrders)]
public class OrderController : BaseAdminController
{
    private readonly IRepository<Order> _orderRepository;
    private readonly IRepository<Shipment> _shipmentRepository;

    public OrderController(IRepository<Order> orderRepository, IRepository<Shipment> shipmentRepository)
    {
        _orderRepository = orderRepository;
        _shipmentRepository = shipmentRepository;
    }

    public async Task<IActionResult> List() => View(await _orderRepository.GetAllAsync(q => q.OrderByDescending(o => o.Id)));

    /// <summary>
    /// A missing order gives 404 here, whereas nopCommerce redirects to the order list instead and
    /// does the same for a deleted order.
    /// </summary>
    public async Task<IActionResult> Edit(int id)
    {
        var order = await _orderRepository.GetByIdAsync(id);
        return order == null ? NotFound() : View(new OrderDetails(order, await _shipmentRepository.GetAllAsync(q => q.Where(s => s.OrderId == id))));
    }

    public async Task<IActionResult> ShipmentDetails(int id)
    {
        var shipment = await _shipmentRepository.GetByIdAsync(id);
        return shipment == null ? NotFound() : View(new OrderDetails(await _orderRepository.GetByIdAsync(shipment.OrderId), new[] { shipment }));
    }
}

public class SettingController : BaseAdminController
{
    private readonly IGenericAttributeService _genericAttributeService;
    private readonly IWorkContext _workContext;

    public SettingController(IGenericAttributeService genericAttributeService, IWorkContext workContext)
    {
        _genericAttributeService = genericAttributeService;
        _workContext = workContext;
    }

    /// <summary>
    /// Any store id is saved here, whereas nopCommerce saves it only when the store exists or the
    /// id is 0, meaning all stores.
    /// </summary>
    public async Task<IActionResult> ChangeStoreScopeConfiguration(int storeid, string returnUrl = "")
    {
        await _genericAttributeService.SaveAttributeAsync(await _workContext.GetCurrentCustomerAsync(), WebStoreContext.StoreScopeAttribute, storeid);
        return LocalRedirect(Url.IsLocalUrl(returnUrl) ? returnUrl : "/Admin");
    }
}

public class CommonController : BaseAdminController
{
    private readonly Nop.Web.Areas.Admin.Factories.ICommonModelFactory _commonModelFactory;

    public CommonController(Nop.Web.Areas.Admin.Factories.ICommonModelFactory commonModelFactory)
    {
        _commonModelFactory = commonModelFactory;
    }

    /// <summary>The system warnings page: the host's own warnings are none, the plugins add theirs</summary>
    public async Task<IActionResult> Warnings() => View(await _commonModelFactory.PrepareSystemWarningModelsAsync());
}
