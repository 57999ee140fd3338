/*
 * Decides whether the plugin counts as registered here by comparing a stored key setting with
 * values derived from the store hosts. The constructor runs RefreshRegisterAsync to completion,
 * which resets the public status fields, reads the key and, unless it equals one of two fixed
 * values, calls Run. Run may parse a dated header from the key, then tries each store URL and
 * finally the current request host, normalizing each with StoreHostStart and testing it with
 * CheckStoreInfoEncode. The outcome is left in StoreUrl, IsRegisted, IsExpired and ErrorMessage.
 */
using MelveVo.Plugin.ExternalAuth.Social.Core;
using Nop.Core.Domain.Stores;
using Nop.Core.Infrastructure;
using Nop.Services.Configuration;
using Nop.Services.Plugins;
using Nop.Services.Stores;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
namespace MelveVo.Plugin.ExternalAuth.Social.Logger
{
    public class TestDataPlugin
    {
        /// <summary>
        /// Trimmed key read from settings; a null or blank setting is stored as an empty string.
        /// </summary>
        private string me;
        public string StoreUrl;
        public bool IsRegisted;
        public bool IsExpired;
        public string ErrorMessage = "";
        public TestDataPlugin()
        {
            // Blocks until the check finishes, so the status fields are already set when
            // construction returns.
            RefreshRegisterAsync().Wait();
        }
        public async Task RefreshRegisterAsync()
        {
            // Every status field is reset first so that a repeated call does not keep the results
            // of an earlier one.
            StoreUrl = PluginLog.d(PluginApi.d(PluginApi.g[18]), 58878);
            IsRegisted = false;
            IsExpired = false;
            ErrorMessage = "";
            ISettingService _settingService = EngineContext.Current.Resolve<ISettingService>();
            // Without a resolvable setting service the check stops here with IsRegisted still
            // false.
            if (_settingService == null)
                return;
            string me = await _settingService.GetSettingByKeyAsync<string>(PluginLog.SystemName3, "", 0, false);
            // Null or whitespace becomes empty so that the Trim below always has a string to work
            // on.
            if (string.IsNullOrWhiteSpace(me))
                me = "";
            this.me = me.Trim();
            // Either of two fixed key values ends the check here without calling Run, which leaves
            // IsRegisted false.
            if (this.me.Equals(PluginLog.d(PluginApi.d(PluginApi.g[20]), 57345)) || this.me.Equals(PluginLog.d(PluginApi.d(PluginApi.g[21]), 57829)))
                return;

            await Run();
        }
        /// <summary>
        /// Trims and lowercases the host, strips one leading and one trailing separator and some
        /// fixed substrings, and drops a four-character prefix; null falls back to a fixed value,
        /// and so does an empty result.
        /// </summary>
        private string StoreHostStart(string StoreUrl)
        {
            StoreUrl = (StoreUrl ?? PluginLog.d(PluginApi.d(PluginApi.g[18]), 62770)).Trim().ToLower();
            if (StoreUrl.StartsWith(PluginLog.d(PluginApi.d(PluginApi.g[23]), 63188)))
                StoreUrl = StoreUrl.Substring(1);
            StoreUrl = StoreUrl.Replace(PluginLog.d(PluginApi.d(PluginApi.g[25]), 59323), "").Replace(PluginLog.d(PluginApi.d(PluginApi.g[26]), 62452), "");
            if (StoreUrl.EndsWith(PluginLog.d(PluginApi.d(PluginApi.g[23]), 63188)))
                StoreUrl = StoreUrl.Substring(0, StoreUrl.Length - 1);
            if (StoreUrl.StartsWith(PluginLog.d(PluginApi.d(PluginApi.g[28]), 61122)))
                StoreUrl = StoreUrl.Substring(4, StoreUrl.Length - 4);
            if (string.IsNullOrEmpty(StoreUrl))
                StoreUrl = PluginLog.d(PluginApi.d(PluginApi.g[30]), 62770);
            StoreUrl = StoreUrl.Trim();
            return StoreUrl;
        }
        private async Task Run()
        {
            bool isFound = false;
            string storeInfo = this.me;
            string reUrl;
            string reDate = "";
            IList<Store> stores = await EngineContext.Current.Resolve<IStoreService>().GetAllStoresAsync();
            // A key of at least 12 characters with a fixed prefix carries a header: characters
            // 2–3, 4–5 and 6–9 hold offset day, month and year, and characters 10–11 hold a mode
            // marker.
            if (!string.IsNullOrWhiteSpace(storeInfo) && storeInfo.StartsWith(PluginLog.d(PluginApi.d(PluginApi.g[33]), 61222)) && storeInfo.Length >= 12)
            {
                reUrl = storeInfo.Substring(10, 2);
                if (reUrl.Equals(PluginLog.d(PluginApi.d(PluginApi.g[35]), 59160)) || reUrl.Equals(PluginLog.d(PluginApi.d(PluginApi.g[36]), 60993)))
                {
                    int decDay = 0, decMon = 0, decYer = 0;
                    if (!int.TryParse(storeInfo.Substring(2, 2), out decDay) || !int.TryParse(storeInfo.Substring(4, 2), out decMon) || !int.TryParse(storeInfo.Substring(6, 4), out decYer))
                    {
                        IsRegisted = false;
                        ErrorMessage = PluginLog.d(PluginApi.d(PluginApi.g[39]), 63278);
                    }
                    else if (decDay == 0 || decMon == 0 || decYer == 0)
                    {
                        IsRegisted = false;
                        ErrorMessage = PluginLog.d(PluginApi.d(PluginApi.g[41]), 58941);
                    }
                    else
                    {
                        // The offsets are removed before the date is built, so a day field of 40
                        // gives day 4; an out-of-range result makes the DateTime constructor
                        // throw, which the empty catch turns into a null date.
                        decDay = decDay - 36;
                        decMon = decMon - 32;
                        decYer = decYer - 4136;
                        DateTime? dt = null;
                        try
                        {
                            dt = new DateTime(decYer, decMon, decDay);
                        }
                        catch { }
                        if (dt == null)
                        {
                            ErrorMessage = PluginLog.d(PluginApi.d(PluginApi.g[43]), 61531);
                            IsRegisted = false;
                        }
                        else
                        {
                            DateTime exDate = (DateTime)dt;
                            exDate = exDate.AddYears(1);
                            // The key counts as expired when its date plus one year and two days
                            // falls before PluginLog.NopCommerceReleaseDate.
                            if (exDate.AddDays(2) < PluginLog.NopCommerceReleaseDate)
                            {
                                ErrorMessage = PluginLog.d(PluginApi.d(PluginApi.g[45]), 57962);
                                IsRegisted = false;
                                IsExpired = true;
                            }
                            else
                            {
                                // With the second marker the key is accepted outright, and if the
                                // first store has a URL, that URL is reported and the host
                                // comparison is skipped.
                                if (reUrl.Equals(PluginLog.d(PluginApi.d(PluginApi.g[36]), 60993)))
                                {
                                    IsRegisted = true;
                                    Store wf = stores.FirstOrDefault();
                                    if (wf != null && !string.IsNullOrWhiteSpace(wf.Url))
                                    {
                                        StoreUrl = wf.Url;
                                        return;
                                    }
                                }
                                // Only the part after the header is compared below, and the
                                // formatted date becomes the start of the comparison key.
                                storeInfo = storeInfo.Substring(12);
                                reDate = ((DateTime)dt).ToString(PluginLog.d(PluginApi.d(PluginApi.g[47]), 62957));
                            }
                        }
                    }
                }
            }
            // Without a valid header, storeInfo is still the whole key and reDate stays empty;
            // StoreUrl is overwritten for each store tried.
            foreach (Store objStore in stores)
            {
                if (!string.IsNullOrWhiteSpace(objStore.Url))
                {
                    StoreUrl = this.StoreHostStart(objStore.Url);
                    if (CheckStoreInfoEncode(StoreUrl.ToCharArray(), storeInfo, reDate))
                    {
                        IsRegisted = true;
                        break;
                    }
                }
            }
            if (!IsRegisted)
            {
                // The current request host is the last candidate when no store URL matched.
                string storeHost = EngineContext.Current.Resolve<Nop.Core.IWebHelper>().GetStoreHost(false);
                StoreUrl = StoreHostStart(storeHost);
                if (CheckStoreInfoEncode(StoreUrl.ToCharArray(), storeInfo, reDate))
                    IsRegisted = true;
            }
        }
        /// <summary>
        /// Produces one digit per host character: the character is XORed with the matching reg
        /// character, or with 70 once reg runs out, and only the last decimal digit is kept. For
        /// example, 'a' (97) XOR 70 gives 39, which contributes '9'.
        /// </summary>
        private string StoreInfoEncode(char[] storeHost, char[] reg)
        {
            StringBuilder sb = new StringBuilder();
            for (short i = 0; i < storeHost.Length; i++)
            {
                string cs;
                if (i < reg.Length)
                    cs = (storeHost[i] ^ reg[i]).ToString();
                else
                    cs = (storeHost[i] ^ 70).ToString();
                sb.Append(cs.Last());
            }
            return sb.ToString();
        }
        /// <summary>
        /// The key matches if it equals, ignoring case, the encoding built from reDate followed by
        /// either PluginLog.SystemName2 or PluginLog.SystemName2All.
        /// </summary>
        private bool CheckStoreInfoEncode(char[] storeHost, string key, string reDate)
        {
            if (StoreInfoEncode(storeHost, (reDate + PluginLog.SystemName2).ToCharArray()).Equals(key, StringComparison.InvariantCultureIgnoreCase))
                return true;

            if (StoreInfoEncode(storeHost, (reDate + PluginLog.SystemName2All).ToCharArray()).Equals(key, StringComparison.InvariantCultureIgnoreCase))
                return true;
            return false;
        }
    }
}
