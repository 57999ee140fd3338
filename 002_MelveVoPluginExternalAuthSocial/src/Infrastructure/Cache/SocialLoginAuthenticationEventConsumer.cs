/*
 * Fills in a newly auto-registered customer's profile after an external sign-in through this
 * plugin's providers. The handler takes first and last names from the login claims, splitting a
 * full-name claim when either is missing, and stores them as customer attributes. It then saves a
 * date of birth and a downloaded Facebook avatar only when the customer has none yet. The debug
 * flag is read from settings once, at construction, and gates all logging.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Nop.Core.Domain.Customers;
using Nop.Core.Infrastructure;
using Nop.Services.Authentication.External;
using Nop.Services.Common;
using Nop.Services.Events;
using Nop.Services.Media;
using MelveVo.Plugin.ExternalAuth.Social.Logger;

namespace MelveVo.Plugin.ExternalAuth.Social.Infrastructure.Cache
{
    /// <summary>
    /// Event consumer for customers auto-registered by an external method; the event is ignored
    /// unless its provider system name starts with PluginLog.SystemName.
    /// </summary>
    public class SocialLoginAuthenticationEventConsumer : IConsumer<CustomerAutoRegisteredByExternalMethodEvent>
    {
        private readonly IGenericAttributeService _genericAttributeService;
        private readonly SocialExternalAuthSettings _socialExternalAuthSettings;
        /// <summary>
        /// Copied from settings in the constructor, so a settings change does not reach an instance
        /// already built.
        /// </summary>
        private bool _showDebugInfo;
        private readonly ZENDATRALogger _ZENDATRALogger;

        public SocialLoginAuthenticationEventConsumer(
            IGenericAttributeService genericAttributeService,
            SocialExternalAuthSettings socialExternalAuthSettings)
        {
            _genericAttributeService = genericAttributeService;
            _socialExternalAuthSettings = socialExternalAuthSettings;
            _showDebugInfo = socialExternalAuthSettings.showDebugInfo;
            // The logger receives the same flag, so it is built once per consumer and shared by
            // every debug write.
            _ZENDATRALogger = new ZENDATRALogger(_showDebugInfo);
        }

        /// <summary>
        /// Sends the message to the logger only when debug output is on; otherwise it completes
        /// without writing anything.
        /// </summary>
        private async Task Debugger(string message)
        {
            if (_showDebugInfo)
            {
                await _ZENDATRALogger.LogMessageAsync(message);
            }
        }

        /// <summary>
        /// Parses only the exact day/month/year pattern with the current culture, so "05/03/1990"
        /// gives 5 March 1990. Any other shape, or a null string, gives null instead of throwing.
        /// </summary>
        private DateTime? TryParseDateTime(string dateString)
        {
            string[] formats = new string[] { "dd/MM/yyyy" };

            if (DateTime.TryParseExact(dateString, formats, null, System.Globalization.DateTimeStyles.None, out DateTime dateTime))
            {
                return dateTime;
            }

            return null;
        }

        /// <summary>
        /// Returns the new picture Id, or 0 when the URL is blank, the response is not an image,
        /// the data exceeds the avatar size limit, or any exception occurs. Callers treat 0 as "no
        /// avatar".
        /// </summary>
        private async Task<int> DownloadAvatar(string avatarUrl)
        {
            if (string.IsNullOrWhiteSpace(avatarUrl))
            {
                return 0;
            }

            string fileUrl = avatarUrl;
            HttpWebResponse response = null;
            Stream stream = null;
            BinaryReader reader = null;
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(fileUrl);
                response = (HttpWebResponse)request.GetResponse();

                // The content type must begin with "image", case-insensitively, so an HTML error
                // page returned with a success status is not stored as a picture.
                if ((response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Moved || response.StatusCode == HttpStatusCode.Redirect) && response.ContentType.StartsWith("image", StringComparison.OrdinalIgnoreCase))
                {
                    stream = response.GetResponseStream();
                    reader = new BinaryReader(stream);

                    // At most 1,000,000 bytes are read. The customer avatar size setting is then
                    // checked against what was read.
                    byte[] currData = reader.ReadBytes(1000000); // maximum 1 MB
                    var savedArray = currData;
                    int maxBytes = EngineContext.Current.Resolve<CustomerSettings>().AvatarMaximumSizeBytes;
                    if (savedArray.Length > maxBytes)
                    {
                        return 0;
                    }

                    //insert profile picture
                    var profilePicture = await EngineContext.Current.Resolve<IPictureService>().InsertPictureAsync(savedArray, response.ContentType, null, null, null, true);
                    return profilePicture.Id;
                }
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                // Runs on every return path, including the early returns inside the try, so the
                // reader, stream and response are always released.
                reader?.Dispose();
                stream?.Dispose();
                response?.Close();
            }

            return 0;
        }

        public async Task HandleEventAsync(CustomerAutoRegisteredByExternalMethodEvent eventMessage)
        {
            // An event without a customer or without authentication parameters has nothing to copy
            // and is skipped.
            if (eventMessage?.Customer == null || eventMessage?.AuthenticationParameters == null)
            {
                return;
            }

            if (!eventMessage.AuthenticationParameters.ProviderSystemName.StartsWith(PluginLog.SystemName))
            {
                return;
            }

            if (_showDebugInfo)
            {
                StringBuilder debugMessage = new();
                debugMessage.AppendLine("== CustomerAutoRegisteredByExternalMethodEvent ==");
                debugMessage.AppendLine($"[Customer.Id] {eventMessage.Customer.Id}");
                debugMessage.AppendLine($"[AuthenticationParameters.ProviderSystemName] {eventMessage.AuthenticationParameters.ProviderSystemName}");
                debugMessage.AppendLine($"[AuthenticationParameters.ExternalDisplayIdentifier] {eventMessage.AuthenticationParameters.ExternalDisplayIdentifier}");
                debugMessage.AppendLine($"[AuthenticationParameters.ExternalIdentifier] {eventMessage.AuthenticationParameters.ExternalIdentifier}");
                debugMessage.AppendLine($"[AuthenticationParameters.Email] {eventMessage.AuthenticationParameters.Email}");
                // The access token is never written out; the log shows only "***" when a token
                // exists, or nothing.
                debugMessage.AppendLine($"[AuthenticationParameters.AccessToken] {(string.IsNullOrEmpty(eventMessage.AuthenticationParameters.AccessToken) ? string.Empty : "***")}");
                foreach (var claim in eventMessage.AuthenticationParameters.Claims)
                {
                    debugMessage.AppendLine($"[claim] {claim.Type}: {claim.Value}");
                }
                await Debugger(debugMessage.ToString());
            }

            var firstName = eventMessage.AuthenticationParameters.Claims?.FirstOrDefault(claim => claim.Type == ExternalAuthenticationDefaults.FirstNameClaimType)?.Value;
            var lastName = eventMessage.AuthenticationParameters.Claims?.FirstOrDefault(claim => claim.Type == ExternalAuthenticationDefaults.LastNameClaimType)?.Value;

            var fullName = eventMessage.AuthenticationParameters.Claims?.FirstOrDefault(claim => claim.Type == ExternalAuthenticationDefaults.NameClaimType)?.Value;
            // Example: a name claim "Ana Maria Silva" splits on single spaces into first "Ana" and
            // last "Silva"; middle parts are dropped. A one-word name gives an empty last name.
            if (!string.IsNullOrWhiteSpace(fullName))
            {
                var delimitedName = fullName.Trim();
                var nameParts = delimitedName.Split(" ");
                var first = nameParts.Count() > 0 ? nameParts.First() : delimitedName;
                var last = nameParts.Count() > 1 ? nameParts.Last() : string.Empty;
                
                // A list is created when there are no claims, so the derived name claims can still
                // be added to the event's parameters.
                if (eventMessage.AuthenticationParameters.Claims == null)
                {
                    eventMessage.AuthenticationParameters.Claims = new List<ExternalAuthenticationClaim>();
                }

                // A first-name claim sent by the provider takes precedence over the value split
                // from the full name.
                if (string.IsNullOrWhiteSpace(firstName))
                {
                    eventMessage.AuthenticationParameters.Claims.Add(new ExternalAuthenticationClaim(ExternalAuthenticationDefaults.FirstNameClaimType, first));
                    firstName = first;
                }

                if (string.IsNullOrWhiteSpace(lastName))
                {
                    eventMessage.AuthenticationParameters.Claims.Add(new ExternalAuthenticationClaim(ExternalAuthenticationDefaults.LastNameClaimType, last));
                    lastName = last;
                }
            }

            // Empty values are not saved, so a one-word full name leaves the last-name attribute
            // unset.
            if (!string.IsNullOrEmpty(firstName))
            {
                await _genericAttributeService.SaveAttributeAsync(eventMessage.Customer, NopCustomerDefaults.FirstNameAttribute, firstName);
            }

            if (!string.IsNullOrEmpty(lastName))
            {
                await _genericAttributeService.SaveAttributeAsync(eventMessage.Customer, NopCustomerDefaults.LastNameAttribute, lastName);
            }
            
            // Check if customer has a Date of Birth
            var DoB = await _genericAttributeService.GetAttributeAsync<DateTime?>(eventMessage.Customer, NopCustomerDefaults.DateOfBirthAttribute);
            // A date of birth already stored is never overwritten; the claim is used only to fill
            // an empty value.
            if (!DoB.HasValue)
            {
                // Request date of birth
                var dob = eventMessage.AuthenticationParameters.Claims?.FirstOrDefault(claim => claim.Type == ExternalAuthenticationDefaults.DateOfBirthClaimType)?.Value;
                DoB = TryParseDateTime(dob);
                if (DoB.HasValue)
                {
                    // Save DoB
                    await _genericAttributeService.SaveAttributeAsync(eventMessage.Customer, NopCustomerDefaults.DateOfBirthAttribute, DoB);
                }
            }

            // Download avatar if the customer doesn't already have an avatar
            int AvatarPictureId = await _genericAttributeService.GetAttributeAsync<int>(eventMessage.Customer, NopCustomerDefaults.AvatarPictureIdAttribute);
            // An avatar already set is kept; 0 is what the attribute read returns when no avatar
            // is stored.
            if (AvatarPictureId == 0)
            {
                if (_socialExternalAuthSettings.Facebook_Enable && _socialExternalAuthSettings.Facebook_Avatar)
                {
                    // The picture address is built from the provider's external identifier. It is
                    // requested only when both the Facebook and the Facebook avatar settings are
                    // on.
                    string avatarURL = "http://graph.facebook.com/" + eventMessage.AuthenticationParameters.ExternalIdentifier + "/picture?type=large";
                    AvatarPictureId = await DownloadAvatar(avatarURL);
                    // A failed download leaves the attribute at 0, so no avatar is saved and no
                    // debug line is written.
                    if (AvatarPictureId != 0)
                    {
                        await _genericAttributeService.SaveAttributeAsync(eventMessage.Customer, NopCustomerDefaults.AvatarPictureIdAttribute, AvatarPictureId);
                        if (_showDebugInfo)
                        {
                            await Debugger("Downloaded avatar: Customer " + eventMessage.Customer.Id + ", " + eventMessage.AuthenticationParameters.ExternalIdentifier + ". AvatarPictureId: " + AvatarPictureId);
                        }
                    }
                }
            }
        }
    }
}
