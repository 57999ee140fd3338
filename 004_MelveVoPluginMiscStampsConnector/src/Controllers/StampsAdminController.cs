/*
 * Admin MVC controller that creates and reprints shipping labels as PDF downloads, checks delivery
 * confirmation and cancels postage for orders and shipments. Every action first checks the
 * ManageOrders permission, and the three bulk actions also refuse requests made while a vendor is
 * the current user. Label creation calls IStampsService.GetShippingLabelAsync, which returns a
 * success flag, a tracking number and a warning list. The tracking number is then mapped to a
 * stored label file by GetShippingLabelFileName, and IPdfMakerService merges one or more such
 * files into an in-memory PDF. Delivery checks and cancellation call the service per shipment once
 * CheckShipmentStatusAsync passes, and a debug flag read in the constructor gates the extra
 * logging.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;

using Nop.Core;
using Nop.Core.Domain.Orders;
using Nop.Core.Domain.Shipping;
using Nop.Core.Domain.Payments;
using Nop.Services.Orders;
using Nop.Services.Shipping;
using Nop.Services.Security;
using Nop.Services.Messages;
using Nop.Services.Configuration;
using Nop.Web.Areas.Admin.Controllers;
using Nop.Web.Framework;
using Nop.Web.Framework.Controllers;
using MelveVo.Plugin.Misc.StampsConnector;
using MelveVo.Plugin.Misc.StampsConnector.Models;
using MelveVo.Plugin.Misc.StampsConnector.Services;
using MelveVo.Plugin.Misc.StampsConnector.Domain;
using StampsServiceReference = MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference;
using MelveVo.Plugin.Misc.StampsConnector.Extensions;

namespace MelveVo.Plugin.Misc.StampsConnector.Controllers
{
    /// <summary>
    /// Failures are reported through admin notifications followed by a redirect, or as a success
    /// flag plus warningInfo text in a JSON reply for the AJAX-style actions.
    /// </summary>
    public class StampsAdminController : BaseAdminController
    {
        #region Fields

        private readonly ISettingService _settingService;
        private readonly IPermissionService _permissionService;
        private readonly IOrderService _orderService;
        private readonly IShipmentService _shipmentService;
        private readonly IStampsService _stampsService;
        private readonly IPdfMakerService _pdfMakerService;
        private readonly INotificationService _notificationService;
        private readonly IWorkContext _workContext;
        private readonly IWebHelper _webHelper;

		/// <summary>
		/// Stays false unless the injected StampsSettings has Enabled set, in which case it copies
		/// showDebugInfo. It is fixed for the controller instance, so it follows the injected
		/// settings, not the per-store settings that the label actions load later.
		/// </summary>
		private bool _showDebugLog;
		private readonly ZENDATRALogger _zendatraLog;

        #endregion

        #region Constructors

        public StampsAdminController(
            ISettingService settingService,
            IPermissionService permissionService,
            IOrderService orderService,
            IShipmentService shipmentService,
            IStampsService stampsService,
            IPdfMakerService pdfMakerService,
            INotificationService notificationService,
            IWorkContext workContext,
            IWebHelper webHelper,
            StampsSettings stampsSettings)
        {
            _settingService = settingService;
            _permissionService = permissionService;
            _orderService = orderService;
            _shipmentService = shipmentService;
            _stampsService = stampsService;
            _pdfMakerService = pdfMakerService;
            _notificationService = notificationService;
            _workContext = workContext;
            _webHelper = webHelper;

			// With the plugin disabled, the debug flag keeps its default of false whatever
			// showDebugInfo holds.
			if(stampsSettings.Enabled)
			{
				_showDebugLog = stampsSettings.showDebugInfo;
			}
			// The logger is created in every case and receives the flag, so logging stays off when
			// the flag is false.
			_zendatraLog = new ZENDATRALogger(_showDebugLog);

        }

        #endregion

        #region Utilities

        /// <summary>
        /// Writes the message only when the debug flag is on; with the flag off every call returns
        /// at once without touching the logger.
        /// </summary>
        private async Task WriteLogAsync(string message)
        {
			if(_showDebugLog && _zendatraLog != null)
			{
				await _zendatraLog.LogMessageAsync(message);
			}
        }

        /// <summary>
        /// Wraps the text in square brackets, e.g. "42" becomes "[42]".
        /// </summary>
        private string Bracket(string text)
        {
            return "[" + text + "]";
        }

        /// <summary>
        /// Builds a public URL from the store location, the configured label path and the bare file
        /// name. Path.GetFileName drops any directory part, so "/data/labels/abc.pdf" contributes
        /// only "abc.pdf".
        /// </summary>
        private string GetShippingLabelUrl(string shippinglabelfilename)
        {
            return _webHelper.GetStoreLocation() + StampsConnector.shippinglabelurlpath + System.IO.Path.GetFileName(shippinglabelfilename);
        }

        /// <summary>
        /// Passes the encode flag through to the notification service; it defaults to true, so
        /// callers must pass false to send markup.
        /// </summary>
        private void ErrorNotification(string message, bool encode = true)
        {
            _notificationService.ErrorNotification(message, encode);
        }

        private void SuccessNotification(string message, bool encode = true)
        {
            _notificationService.SuccessNotification(message, encode);
        }

        #endregion

        #region Methods


        /// <summary>
        /// Creates a label for a whole order with default options, records an order note, then
        /// returns the label as a PDF download. Any failure ends in an error notification and a
        /// redirect.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> GenerateShippingLabel(int orderId)
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageOrders))
                return AccessDeniedView();

            //try to get an order with the specified id
            if (orderId == 0)
            {
                // An id of 0 is treated like a missing order and rejected before any database
                // lookup.
                ErrorNotification(string.Format("Order# {0} not Found.", orderId));
                return RedirectToAction("List", "Order", new { area = "Admin" });
            }
            var order = await _orderService.GetOrderByIdAsync(orderId);
            if (order is null)
            {
                ErrorNotification(string.Format("Order# {0} not Found.", orderId));
                return RedirectToAction("List", "Order", new { area = "Admin" });
            }

            // Pickup orders are refused before the settings load or any service call.
            if (order.PickupInStore)
            {
                ErrorNotification(string.Format("Pickup In Store [{0}] can't Generate Shipping Label.", orderId));
                return RedirectToAction("Edit", "Order", new { area = "Admin", id = orderId });
            }

            // Settings are loaded for the order's own store, so the Enabled check here can differ
            // from the injected settings used for the debug flag.
            var setting = await _settingService.LoadSettingAsync<StampsSettings>(order.StoreId);
            if (!setting.Enabled)
            {
                ErrorNotification("StampsConnector plugin is not enabled!");
                return RedirectToAction("Edit", "Order", new { id = orderId });
            }

            var note = "";
            IList<string> warnings;
			// Passes no CarrierServiceMethod, unlike GenerateShippingLabelPopUpDialog, which
			// builds one from the form values.
			var getresult = await _stampsService.GetShippingLabelAsync(order, null);
            // The service returns a tuple: Item1 is the success flag, Item2 the tracking number
            // and Item3 the warning list that this method may append to.
            var result = getresult.Item1;
            var trackingNumber = getresult.Item2;
            warnings = getresult.Item3;
            if(result)
            {
                note = "Generate Shipping Label success.";
            }
            else
            {
                note = "Generate Shipping Label failed.";
            }
            // An empty tracking number overrides the note and, if the service gave no warnings,
            // adds the note as a warning so the next check aborts. Example: result true, tracking
            // number "", no warnings gives one warning, an error notification and no order note.
            if(string.IsNullOrWhiteSpace(trackingNumber))
            {
                note = "Generate Shipping Label failed. The Tracking Number is empty.";
                if (warnings.Count == 0)
                {
                    warnings.Add(note);
                }
            }

            var sb = new StringBuilder();
            foreach (var warning in warnings)
            {
                sb.AppendLine(warning);
            }
            // Any warning stops the flow before the order note, even when Item1 is true. A false
            // result with a tracking number and no warnings still passes here and records the
            // "failed" note.
            if(warnings.Count>0)
            {
                ErrorNotification("StampsConnector Warnings: " + sb.ToString());
                return RedirectToAction("Edit", "Order", new { area = "Admin", id = orderId });
            }

            //order note
            await _orderService.InsertOrderNoteAsync(new OrderNote
            {
                OrderId = order.Id,
                Note = note,
                DisplayToCustomer = false,
                CreatedOnUtc = DateTime.UtcNow
            });

			// The stored label file is found by tracking number; a blank name means no file,
			// though the order note has already been written.
			var shippinglabelfilename = _stampsService.GetShippingLabelFileName(trackingNumber);
            if (string.IsNullOrWhiteSpace(shippinglabelfilename))
            {
                ErrorNotification("Shipping Label file not found!");
                return RedirectToAction("Edit", "Order", new { area = "Admin", id = orderId });
            }
            // Only PDF building sits in the try block; its exceptions become a notification and a
            // redirect back to the order.
            try
            {
                //print
                byte[] shippinglabelbytes;
                // The PDF is written to a memory stream and copied out with ToArray before the
                // stream is disposed.
                using (var stream = new System.IO.MemoryStream())
                {
                    await _pdfMakerService.MakeOnePdfAsync(stream, new List<string>() { shippinglabelfilename });
                    shippinglabelbytes = stream.ToArray();
                }
                // The download name carries four random digits, e.g. "shippinglabel-4821.pdf", and
                // does not include the order id or tracking number.
                string downloadfilename = string.Format("shippinglabel-{0}.pdf", CommonHelper.GenerateRandomDigitCode(4));
                return File(shippinglabelbytes, "application/pdf", downloadfilename);
            }
            catch (Exception exc)
            {
                ErrorNotification(string.Format("Shipping Label Create PDF: {0}", exc.Message));
                return RedirectToAction("Edit", "Order", new { area = "Admin", id = orderId });
            }
        }
        /// <summary>
        /// Same flow as GenerateShippingLabel, but the carrier service, package type, confirmation
        /// options and weight come from the pop-up form model.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> GenerateShippingLabelPopUpDialog(ShippingLabelModel model)
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageOrders))
                return AccessDeniedView();

            //try to get an order with the specified id
            if (model.OrderId == 0)
            {
                ErrorNotification(string.Format("Order# {0} not Found.", model.OrderId));
                return RedirectToAction("List", "Order", new { area = "Admin" });
            }
            var order = await _orderService.GetOrderByIdAsync(model.OrderId);
            if (order is null)
            {
                ErrorNotification(string.Format("Order# {0} not Found.", model.OrderId));
                return RedirectToAction("List", "Order", new { area = "Admin" });
            }

            if (order.PickupInStore)
            {
                ErrorNotification(string.Format("Pickup In Store [{0}] can't Generate Shipping Label.", model.OrderId));
                return RedirectToAction("Edit", "Order", new { area = "Admin", id = model.OrderId });
            }

            var setting = await _settingService.LoadSettingAsync<StampsSettings>(order.StoreId);
            if (!setting.Enabled)
            {
                ErrorNotification("StampsConnector plugin is not enabled!");
                return RedirectToAction("Edit", "Order", new { id = model.OrderId });
            }

            var note = "";
            // A blank CarrierService leaves ServiceType.Unknown.
            var carrierService = StampsServiceReference.ServiceType.Unknown;
            if (!string.IsNullOrEmpty(model.CarrierService))
            {
                // Parsed case-insensitively, so "us-fc" and "US-FC" map to the same member.
                // Enum.Parse throws ArgumentException for a name that matches no member, and this
                // line is outside the try block.
                carrierService = (StampsServiceReference.ServiceType)Enum.Parse(typeof(StampsServiceReference.ServiceType), model.CarrierService, true);
            }
            // A blank PackageType falls back to Package.
            var packageType = StampsServiceReference.PackageTypeV8.Package;
            if (!string.IsNullOrEmpty(model.PackageType))
            {
                // This parse has no ignoreCase argument, so the value must match the member name's
                // casing exactly, e.g. "Package" parses but "package" throws.
                packageType = (StampsServiceReference.PackageTypeV8)Enum.Parse(typeof(StampsServiceReference.PackageTypeV8), model.PackageType);
            }
            // The form values are copied as they are; no range checks are made here on
            // ParcellWeight.
            var shippingOpt = new CarrierServiceMethod
            {
                ServiceType = carrierService,
                PackageType = packageType,
                EnableSignatureConfirmation = model.EnableSignatureConfirmation,
                EnableDeliveryConfirmation = model.EnableDeliveryConfirmation,
                HideThePostageAmount = model.HideThePostageAmount,
                ParcellWeight = model.ParcellWeight
            };
            IList<string> warnings;
			// Unlike the default action, the service receives the explicit shipping options.
			var getresult = await _stampsService.GetShippingLabelAsync(order, shippingOpt);
            var result = getresult.Item1;
            var trackingNumber = getresult.Item2;
            warnings = getresult.Item3;
            if (result)
            {
                note = "Generate Shipping Label success.";
            }
            else
            {
                note = "Generate Shipping Label failed.";
            }
            // Same empty-tracking handling as the default action: the note becomes a warning when
            // none exist, so no order note is written.
            if (string.IsNullOrWhiteSpace(trackingNumber))
            {
                note = "Generate Shipping Label failed. The Tracking Number is empty.";
                if (warnings.Count == 0)
                {
                    warnings.Add(note);
                }
            }

            var sb = new StringBuilder();
            foreach (var warning in warnings)
            {
                sb.AppendLine(warning);
            }
            // Any warning, including one added just above, redirects to the order edit page
            // without recording a note.
            if (warnings.Count > 0)
            {
                ErrorNotification("StampsConnector Warnings: " + sb.ToString());
                return RedirectToAction("Edit", "Order", new { area = "Admin", id = model.OrderId });
            }

            //order note
            await _orderService.InsertOrderNoteAsync(new OrderNote
            {
                OrderId = order.Id,
                Note = note,
                DisplayToCustomer = false,
                CreatedOnUtc = DateTime.UtcNow
            });

            // Lookup by the new tracking number; a blank result stops the download after the note
            // has been saved.
            var shippinglabelfilename = _stampsService.GetShippingLabelFileName(trackingNumber);
            if (string.IsNullOrWhiteSpace(shippinglabelfilename))
            {
                ErrorNotification("Shipping Label file not found!");
                return RedirectToAction("Edit", "Order", new { area = "Admin", id = model.OrderId });
            }
            try
            {
                //print
                byte[] shippinglabelbytes;
                // Same in-memory PDF build and download as the default action, with the same
                // catch-and-redirect on failure.
                using (var stream = new System.IO.MemoryStream())
                {
                    await _pdfMakerService.MakeOnePdfAsync(stream, new List<string>() { shippinglabelfilename });
                    shippinglabelbytes = stream.ToArray();
                }
                string downloadfilename = string.Format("shippinglabel-{0}.pdf", CommonHelper.GenerateRandomDigitCode(4));
                return File(shippinglabelbytes, "application/pdf", downloadfilename);
            }
            catch (Exception exc)
            {
                ErrorNotification(string.Format("Shipping Label Create PDF: {0}", exc.Message));
                return RedirectToAction("Edit", "Order", new { area = "Admin", id = model.OrderId });
            }
        }

        /// <summary>
        /// Reprints an existing label for one shipment without calling the label service. It needs
        /// a tracking number and a stored file for it; failures redirect to the shipment details
        /// page.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> RePrintShippingLabel(int shipmentId)
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageOrders))
                return AccessDeniedView();

			// The shipment id is logged only when the debug flag is on.
			await WriteLogAsync(string.Format("ShipmentId: {0}", shipmentId));

            var shipment = await _shipmentService.GetShipmentByIdAsync(shipmentId);
            if (shipment is null)
            {
                ErrorNotification(string.Format("Shipment# {0} not Found.", shipmentId));
                return RedirectToAction("List", "Order", new { area = "Admin" });
            }

            // Without a tracking number there is no way to find the label file, so the request
            // stops here.
            if (string.IsNullOrWhiteSpace(shipment.TrackingNumber))
            {
                ErrorNotification("The Tracking Number is empty.");
                return RedirectToAction("ShipmentDetails", "Order", new { area = "Admin", id = shipmentId });
            }

			// The file name comes from the tracking number alone, so any shipment with the same
			// number resolves to the same file.
			var shippinglabelfilename = _stampsService.GetShippingLabelFileName(shipment.TrackingNumber);
            if (string.IsNullOrWhiteSpace(shippinglabelfilename))
            {
                ErrorNotification("Shipping Label file not found!");
                return RedirectToAction("ShipmentDetails", "Order", new { area = "Admin", id = shipmentId });
            }

            try
            {
                //print
                byte[] shippinglabelbytes;
                using (var stream = new System.IO.MemoryStream())
                {
                    await _pdfMakerService.MakeOnePdfAsync(stream, new List<string>() { shippinglabelfilename });
                    shippinglabelbytes = stream.ToArray();
                }
                string downloadfilename = string.Format("shippinglabel-{0}.pdf", CommonHelper.GenerateRandomDigitCode(4));
                return File(shippinglabelbytes, "application/pdf", downloadfilename);
            }
            catch (Exception exc)
            {
                ErrorNotification(string.Format("Shipping Label Create PDF: {0}", exc.Message));
                return RedirectToAction("ShipmentDetails", "Order", new { area = "Admin", id = shipmentId });
            }
        }

        /// <summary>
        /// Answers an AJAX request with JSON holding success and warningInfo instead of
        /// redirecting. The delivery service is called only after the shipment passes
        /// CheckShipmentStatusAsync.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> CheckDeliveryConfirmation(int Id)
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageOrders))
                return AccessDeniedView();

			await WriteLogAsync(string.Format("ShipmentId: {0}", Id));


            var shipment = await _shipmentService.GetShipmentByIdAsync(Id);
            // When the status check fails, the fixed warning is returned and the service is never
            // called.
            if (!await shipment.CheckShipmentStatusAsync())
            {
                return Json(new { success = false, warningInfo = "The Shipment Status is not Delivered!" });
            }

            // Item1 says whether delivery was confirmed; Item2 holds the warnings.
            var reqresult = await _stampsService.CheckDeliveryConfirmationAsync(shipment);
            var isDelivery = reqresult.Item1;
            var warnings = reqresult.Item2;
			if (_showDebugLog)
			{
				await WriteLogAsync(string.Format("ShipmentId: {0}, Result: {1}", shipment.Id, isDelivery));
			}
            var sb = new StringBuilder();
            foreach (var warning in warnings)
            {
                sb.AppendLine(warning);
            }
			// Warnings are joined one per line and logged only in debug mode; they are returned in
			// the reply either way.
			if (_showDebugLog && warnings.Count() > 0)
            {
                await WriteLogAsync(sb.ToString());
            }

            // success mirrors the service result, and warningInfo is an empty string when there
            // were no warnings.
            return Json(new { success = isDelivery, warningInfo = sb.ToString() });
        }

        /// <summary>
        /// Cancels the postage for one shipment and answers with JSON that includes an actionUrl to
        /// the order edit page for the client to follow.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> CancelIndicium(int Id)
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageOrders))
                return AccessDeniedView();

			await WriteLogAsync(string.Format("ShipmentId: {0}", Id));

            var shipment = await _shipmentService.GetShipmentByIdAsync(Id);
            // The same status check as CheckDeliveryConfirmation gates the call to
            // CancelIndiciumAsync.
            if (!await shipment.CheckShipmentStatusAsync())
            {
                return Json(new { success = false, warningInfo = "The Shipment Status is not Delivered!" });
            }

            var order = await _orderService.GetOrderByIdAsync(shipment.OrderId);
            // The tracking number is read before CancelIndiciumAsync runs, and this value is the
            // one the order note quotes.
            var trackingNumber = shipment.TrackingNumber;
            var reqresult = await _stampsService.CancelIndiciumAsync(shipment);
            var isCancelled = reqresult.Item1;
            var warnings = reqresult.Item2;
			if(_showDebugLog)
			{
				await WriteLogAsync(string.Format("ShipmentId: {0}, Result: {1}", shipment.Id, isCancelled));
			}
            var sb = new StringBuilder();
            foreach (var warning in warnings)
            {
                sb.AppendLine(warning);
            }
			if(_showDebugLog && warnings.Count() > 0)
            {
                await WriteLogAsync(sb.ToString());
            }

            // A note is written only when the cancellation succeeded and the order was found.
            if(isCancelled && order != null)
            {
                //order note
                await _orderService.InsertOrderNoteAsync(new OrderNote
                {
                    OrderId = order.Id,
                    Note = string.Format("Postage [{0}] has been cancelled.", trackingNumber),
                    DisplayToCustomer = false,
                    CreatedOnUtc = DateTime.UtcNow
                });
            }
            // The redirect URL points at the order edit page so the client can reload the order
            // after the JSON reply.
            var redirecturl = Url.Action("Edit", "Order", new { area = "Admin", id = order.Id });
            return Json(new { success = isCancelled, warningInfo = sb.ToString(), actionUrl = redirecturl });
        }

        /// <summary>
        /// Merges the stored labels of all selected orders into one PDF download. Orders that fail
        /// the status filters, or shipments lacking a tracking number or file, are skipped
        /// silently.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> RePrintShippingLabelSelected(string selectedIds)
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageOrders))
                return AccessDeniedView();
            var vendor = await _workContext.GetCurrentVendorAsync();
            if (vendor != null)
                return AccessDeniedView();

			await WriteLogAsync(string.Format("selectedIds: {0}", selectedIds));

            var orders = new List<Order>();
            // A null selectedIds leaves the order list empty, which ends in the no-labels
            // notification below.
            if (selectedIds != null)
            {
                // Ids come as comma-separated text; empty entries are dropped, so "12,,15," yields
                // 12 and 15. Convert.ToInt32 throws FormatException on a non-numeric entry such as
                // "12a".
                var ids = selectedIds
                    .Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(x => Convert.ToInt32(x))
                    .ToArray();
                orders.AddRange(await _orderService.GetOrdersByIdsAsync(ids));
            }

            var shippinglabels = new List<string>();
            foreach (var order in orders)
            {
                // Only Processing orders that are Paid or PartiallyRefunded and Shipped or
                // PartiallyShipped contribute labels.
                if (order.OrderStatus != OrderStatus.Processing) continue;
                if (order.PaymentStatus != PaymentStatus.Paid && order.PaymentStatus != PaymentStatus.PartiallyRefunded) continue;
                if (order.ShippingStatus != ShippingStatus.Shipped && order.ShippingStatus != ShippingStatus.PartiallyShipped) continue;

                //每一个Order可能有多个shipment
                var shipments = (await _shipmentService.GetShipmentsByOrderIdAsync(order.Id, null, null))
                    .Where(s => !string.IsNullOrWhiteSpace(s.TrackingNumber)).ToList();
                // Only shipments with a tracking number reach this loop, because the query above
                // filters the rest out.
                foreach (var shipment in shipments)
                {
                    var shippinglabelfilename = _stampsService.GetShippingLabelFileName(shipment.TrackingNumber);

                    if (string.IsNullOrWhiteSpace(shippinglabelfilename))
                        continue;

                    shippinglabels.Add(shippinglabelfilename);
                }

            }
            // When no file was found across all selected orders, the admin is sent back to the
            // order list.
            if(shippinglabels.Count == 0)
            {
                ErrorNotification("Selected order(s) does NOT any shipping label file!");
                return RedirectToAction("List", "Order", new { area = "Admin" });
            }
            byte[] shippinglabelsbytes;
            // All collected files are merged into one PDF in list order; this build has no try
            // block.
            using (var stream = new System.IO.MemoryStream())
            {
                await _pdfMakerService.MakeOnePdfAsync(stream, shippinglabels);
                shippinglabelsbytes = stream.ToArray();
            }
            // The name starts with "shippinglabels-" to set it apart from the single-label
            // download.
            string downloadfilename = string.Format("shippinglabels-{0}.pdf", CommonHelper.GenerateRandomDigitCode(4));
            return File(shippinglabelsbytes, "application/pdf", downloadfilename);

        }


        /// <summary>
        /// Collects public label URLs for the selected orders and returns them as JSON instead of
        /// building a PDF. Unlike RePrintShippingLabelSelected, it applies no order, payment or
        /// shipping status filters.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> RePrintShippingLabelSelected2(string selectedIds)
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageOrders))
                return AccessDeniedView();
            var vendor = await _workContext.GetCurrentVendorAsync();
            if (vendor != null)
                return AccessDeniedView();

            await WriteLogAsync(string.Format("selectedIds: {0}", selectedIds));

            var orders = new List<Order>();
            if (selectedIds != null)
            {
                // Same id parsing as RePrintShippingLabelSelected, with the same FormatException
                // on non-numeric entries.
                var ids = selectedIds
                    .Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(x => Convert.ToInt32(x))
                    .ToArray();

                orders.AddRange(await _orderService.GetOrdersByIdsAsync(ids));
            }

            var shippinglabelurls = new List<string>();
            foreach (var order in orders)
            {
                //每一个Order可能有多个shipment
                var shipments = (await _shipmentService.GetShipmentsByOrderIdAsync(order.Id, null, null))
                    .Where(s => !string.IsNullOrWhiteSpace(s.TrackingNumber)).ToList();
                foreach (var shipment in shipments)
                {
                    var shippinglabelfilename = _stampsService.GetShippingLabelFileName(shipment.TrackingNumber);

                    if (string.IsNullOrWhiteSpace(shippinglabelfilename))
                        continue;

                    // Each label is turned into a URL under the store location instead of being
                    // read from disk here.
                    shippinglabelurls.Add(GetShippingLabelUrl(shippinglabelfilename));
                }

            }
            // With no URLs found, the reply carries success false and a warning in place of
            // downloadUrls.
            if (shippinglabelurls.Count == 0)
            {
                return Json(new { success = false, warningInfo = "Selected order(s) does NOT any shipping label file!" });
            }

            // redirectUrl is sent empty, and downloadUrls holds one URL per label found.
            return Json(new { success = true, downloadUrls = shippinglabelurls, redirectUrl = "" });

        }

        /// <summary>
        /// Runs the delivery confirmation check for every shipment of the selected orders and
        /// returns the collected warnings as JSON. The reply always reports success true; each
        /// shipment's Item1 result is not used.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> CheckDeliveryConfirmationSelected(string selectedIds)
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageOrders))
                return AccessDeniedView();
            var vendor = await _workContext.GetCurrentVendorAsync();
            if (vendor != null)
                return AccessDeniedView();

			await WriteLogAsync(string.Format("selectedIds: {0}", selectedIds));

            var orders = new List<Order>();
            if (selectedIds != null)
            {
                var ids = selectedIds
                    .Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(x => Convert.ToInt32(x))
                    .ToArray();

                // Orders are fetched in one call for all parsed ids; an empty or null selection
                // leaves nothing to check.
                orders.AddRange(await _orderService.GetOrdersByIdsAsync(ids));
            }

            // One warning list gathers both the status-check failures made here and the warnings
            // from every service call.
            IList<string> warnings = new List<string>();
            foreach (var order in orders)
            {
                //每一个Order可能有多个shipment
                var shipments = await _shipmentService.GetShipmentsByOrderIdAsync(order.Id, null, null);
                foreach (var shipment in shipments)
                {
                    // A shipment that fails the status check adds a warning naming both shipment
                    // and order ids, e.g. "Shipment# 7 is not Delivered for Order# 12.", and is
                    // not sent to the service.
                    if(!await shipment.CheckShipmentStatusAsync())
                    {
                        warnings.Add(string.Format("Shipment# {0} is not Delivered for Order# {1}.", shipment.Id, order.Id));
                        continue;
                    }
                    // Service warnings are appended in shipment order after any earlier ones.
                    var reqresult = await _stampsService.CheckDeliveryConfirmationAsync(shipment);
                    var warningsresult = reqresult.Item2;
                    foreach (var warning in warningsresult)
                    {
                        warnings.Add(warning);
                    }
                }

            }
            var sb = new StringBuilder();
            foreach (var warning in warnings)
            {
                sb.AppendLine(warning);
            }
			if (_showDebugLog && warnings.Count() > 0)
            {
                await WriteLogAsync(sb.ToString());
            }

            // warningInfo holds every warning one per line, or an empty string when every checked
            // shipment produced none.
            return Json(new { success = true, warningInfo = sb.ToString() });

        }

        #endregion
    }
}
