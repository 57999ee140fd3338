// Stand-in for the host platform's enum select lists (localized enum names) and namespaces plugins import without using a member.
using Microsoft.AspNetCore.Mvc.Rendering;
using Nop.Core;
using Nop.Core.Infrastructure;
using Nop.Services.Localization;

namespace Nop.Web.Framework
{
    public static class EnumExtensions
    {
        /// <summary>The enum's values as a select list, each named by its resource "Enums.{type}.{value}" or else by its split name</summary>
        public static async Task<SelectList> ToSelectListAsync<TEnum>(this TEnum enumObj, bool markCurrentAsSelected = true) where TEnum : struct, Enum
        {
            var localizationService = EngineContext.Current.Resolve<ILocalizationService>();
            var languageId = (await EngineContext.Current.Resolve<IWorkContext>().GetWorkingLanguageAsync())?.Id ?? 0;
            var items = new List<SelectListItem>();
            foreach (var value in Enum.GetValues<TEnum>().Distinct())
            {
                var name = await localizationService.GetResourceAsync($"Enums.{typeof(TEnum).FullName}.{value}", languageId, false, string.Empty, true);
                items.Add(new SelectListItem(string.IsNullOrEmpty(name) ? CommonHelper.ConvertEnum(value.ToString()) : name, Convert.ToInt32(value).ToString()));
            }
            return new SelectList(items, nameof(SelectListItem.Value), nameof(SelectListItem.Text), markCurrentAsSelected ? Convert.ToInt32(enumObj).ToString() : null);
        }
    }
}

namespace Nop.Web.Framework.Localization
{
    /// <summary>A locale string resource's text, as the localizer of views and plugins returns it</summary>
    public class LocalizedString : Microsoft.AspNetCore.Html.HtmlString
    {
        public LocalizedString(string localized) : base(localized)
        {
            Text = localized;
        }

        public string Text { get; }
    }
}

namespace Nop.Services.Extensions
{
    /// <summary>Marks a namespace the plugins import without calling any of its members</summary>
    public static class NamespaceMarker
    {
    }
}

namespace Nop.Services.Helpers
{
    /// <summary>Marks a namespace the plugins import without calling any of its members</summary>
    public static class NamespaceMarker
    {
    }
}
