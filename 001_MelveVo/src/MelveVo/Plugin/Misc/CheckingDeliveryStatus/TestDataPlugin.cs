/*
 * Works out the plugin's licence state for the store and turns it into a message.
 * RefreshRegisterAsync clears the public fields and reads the serial number saved under
 * PluginLog.SystemName3. Through GetCheckRegisterAsync it then sets IsRegisted, IsExpired,
 * StoreUrl and ErrorMessage by checking the key against the store URLs and the current host.
 * GetLicenseStatusAsync reads those flags first and only then the trial period counted from the
 * install date setting. GetMessageAboutLicenceAsync fills in the matching localized text, and the
 * constructor runs the refresh itself.
 */
using Nop.Core.Domain.Stores;
using Nop.Core.Infrastructure;
using Nop.Services.Configuration;
using Nop.Services.Localization;
using Nop.Services.Stores;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus
{
    public class TestDataPlugin
    {
        public string StoreUrl;
        public bool IsRegisted;
        public bool IsExpired;
        public string ErrorMessage = "";
        string RegCode;
        public TestDataPlugin()
        {
            // Blocks until the check finishes; a failure surfaces from the constructor as an
            // AggregateException.
            RefreshRegisterAsync().Wait();
        }
        public async Task RefreshRegisterAsync()
        {
            StoreUrl = "";
            IsRegisted = false;
            IsExpired = false;
            ErrorMessage = "";
            var setting = EngineContext.Current.Resolve<ISettingService>();
            if (setting == null)
            {
                return;
            }
            var code = await setting.GetSettingByKeyAsync<string>(PluginLog.SystemName3);
            if (string.IsNullOrWhiteSpace(code))
            {
                code = "";
            }
            RegCode = code.Trim();
            // These two codes leave every flag false, so the status then depends only on the trial
            // period.
            if (RegCode.Equals("RemoveForNopDesigner") || RegCode.Equals("RemoveForBusiness"))
            {
                return;
            }
            await GetCheckRegisterAsync();
        }
        string FormatUrl(string url)
        {
            url = (url ?? "").Trim().ToLower();
            if (url.StartsWith("/"))
            {
                url = url[1..];
            }
            url = url.Replace("www.", "").Replace(" ", "");
            if (url.EndsWith("/"))
            {
                url = url[..^1];
            }
            if (url.StartsWith("admin."))
            {
                url = url[4..^0];
            }
            if (string.IsNullOrEmpty(url))
            {
                url = "";
            }
            return url.Trim();
        }
        private async Task GetCheckRegisterAsync()
        {
            string checkStr = RegCode;
            string addDate = "";
            var stores = await EngineContext.Current.Resolve<IStoreService>().GetAllStoresAsync();
            // Only a key that starts with "FN", is at least 12 characters long and has "LL" or
            // "BB" at positions 10–11 goes through the dated path. Any other key is compared whole
            // against each URL, with no date part.
            if (!string.IsNullOrWhiteSpace(RegCode) && RegCode.StartsWith("FN") && RegCode.Length >= 12)
            {
                string activeType = RegCode.Substring(10, 2);
                if (activeType.Equals("LL") || activeType.Equals("BB"))
                {
                    int day = 0, month = 0, year = 0;
                    if (!int.TryParse(RegCode.Substring(2, 2), out day) || !int.TryParse(RegCode.Substring(4, 2), out month) || !int.TryParse(RegCode.Substring(6, 4), out year))
                    {
                        IsRegisted = false;
                        ErrorMessage = "The key has a wrong format";
                    }
                    else if (day == 0 || month == 0 || year == 0)
                    {
                        IsRegisted = false;
                        ErrorMessage = "The key has a wrong date";
                    }
                    else
                    {
                        // The parsed numbers are reduced by fixed offsets before the date is
                        // formed. An impossible date makes the DateTime constructor throw, which
                        // is caught and reported as an expired key without setting IsExpired, so
                        // the trial check still applies.
                        day -= 36;
                        month -= 32;
                        year -= 4136;
                        DateTime? checkDate = null;
                        try
                        {
                            checkDate = new DateTime(year, month, day);
                        }
                        catch { checkDate = null; }
                        if (checkDate == null)
                        {
                            ErrorMessage = "The key has expired";
                            IsRegisted = false;
                        }
                        else
                        {
                            DateTime date = checkDate.Value;
                            date = date.AddYears(1);
                            // Only here does IsExpired become true: when the key date plus one
                            // year and two days falls before PluginLog.NopCommerceReleaseDate.
                            if (date.AddDays(2) < PluginLog.NopCommerceReleaseDate)
                            {
                                ErrorMessage = "The key has expired";
                                IsRegisted = false;
                                IsExpired = true;
                            }
                            else
                            {
                                // A BB key sets IsRegisted at once. If the first store has a URL,
                                // that URL is kept unformatted and the method returns; otherwise
                                // the loop below can only update StoreUrl.
                                if (activeType.Equals("BB")) //business key
                                {
                                    IsRegisted = true;
                                    var store = stores.FirstOrDefault();
                                    if (store != null && !string.IsNullOrWhiteSpace(store.Url))
                                    {
                                        StoreUrl = store.Url;
                                        return;
                                    }
                                }
                                // For the URL check, the characters after position 12 become the
                                // expected string, and the key date, as yyyyMMdd, is put in front
                                // of the input.
                                checkStr = RegCode.Substring(12, RegCode.Length - 12);
                                addDate = checkDate.Value.ToString("yyyyMMdd");
                            }
                        }
                    }
                }
            }
            // Stores are tried in order and the first match wins. StoreUrl keeps the last URL
            // tried and is replaced by the host below when none matched.
            foreach (var store in stores)
            {
                if (!string.IsNullOrWhiteSpace(store.Url))
                {
                    StoreUrl = FormatUrl(store.Url);
                    if (CheckRegister(StoreUrl.ToCharArray(), checkStr, addDate))
                    {
                        IsRegisted = true;
                        break;
                    }
                }
            }
            if (!IsRegisted)
            {
                var StoreHost = EngineContext.Current.Resolve<Nop.Core.IWebHelper>().GetStoreHost(false);
                StoreUrl = FormatUrl(StoreHost);
                if (CheckRegister(StoreUrl.ToCharArray(), checkStr, addDate))
                {
                    IsRegisted = true;
                }
            }
        }
        const int FillIndex = 70;
        /// <summary>
        /// For each URL character, XORs its code with the matching input character, or with
        /// FillIndex once the input runs out, and keeps only the last decimal digit. For example,
        /// 'a' (97) XOR 'M' (77) is 44, which gives '4', and the result is always as long as the
        /// URL.
        /// </summary>
        private string CheckEncrypt(char[] fillSource, char[] inputSource)
        {
            StringBuilder stringBuilder = new StringBuilder();
            for (short i = 0; i < fillSource.Length; i++)
            {
                string last;
                if (i < inputSource.Length)
                {
                    last = (fillSource[i] ^ inputSource[i]).ToString();
                }
                else
                {
                    last = (fillSource[i] ^ FillIndex).ToString();
                }
                stringBuilder.Append(last.Last());
            }
            return stringBuilder.ToString();
        }
        private bool CheckRegister(char[] charUrl, string checkStr, string addDate)
        {
            // The expected string is compared, ignoring case, against two inputs: the date
            // followed by SystemName2, and the date followed by SystemName2All.
            if (CheckEncrypt(charUrl, (addDate + PluginLog.SystemName2).ToCharArray()).Equals(checkStr, StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }
            if (CheckEncrypt(charUrl, (addDate + PluginLog.SystemName2All).ToCharArray()).Equals(checkStr, StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Days an unregistered store may run the plugin, counted from the installation date InstallAsync records
        /// </summary>
        public const int TrialPeriodDays = 14;

        /// <summary>
        /// Gets the end of the trial period: null when no installation date is recorded or it lies ahead
        /// </summary>
        public async Task<DateTime?> GetTrialPeriodEndAsync()
        {
            var installDate = await EngineContext.Current.Resolve<ISettingService>().GetSettingByKeyAsync<DateTime?>(PluginLog.InstallDateSettingKey);
            // No recorded install date, or one in the future, gives null, which
            // GetLicenseStatusAsync treats as an ended trial.
            if (installDate == null || installDate.Value > DateTime.UtcNow)
            {
                return null;
            }
            return installDate.Value.AddDays(TrialPeriodDays);
        }

        public async Task<LicenseStatus> GetLicenseStatusAsync()
        {
            if (IsRegisted)
            {
                return LicenseStatus.Registered;
            }
            if (IsExpired)
            {
                return LicenseStatus.Expired;
            }
            var trialPeriodEnd = await GetTrialPeriodEndAsync();
            // The end moment itself still counts as Trial. A store installed ten days ago is in
            // Trial, and one installed twenty days ago is TrialExpired.
            return trialPeriodEnd != null && DateTime.UtcNow <= trialPeriodEnd.Value ? LicenseStatus.Trial : LicenseStatus.TrialExpired;
        }

        public async Task<string> GetMessageAboutLicenceAsync()
        {
            var status = await GetLicenseStatusAsync();
            var message = await EngineContext.Current.Resolve<ILocalizationService>().GetResourceAsync($"Plugins.MelveVo.CheckingDeliveryStatus.License.{status}");
            // {0} is the trial end as yyyy-MM-dd, or null when there is none, and {1} is the
            // StoreUrl the check left.
            return string.Format(message, (await GetTrialPeriodEndAsync())?.ToString("yyyy-MM-dd"), StoreUrl);
        }
    }

    /// <summary>
    /// Member names form the resource names read by GetMessageAboutLicenceAsync, so renaming one
    /// breaks its text lookup.
    /// </summary>
    public enum LicenseStatus
    {
        Registered,
        Trial,
        TrialExpired,
        Expired
    }
}
