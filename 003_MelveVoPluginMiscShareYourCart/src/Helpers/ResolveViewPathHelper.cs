/*
 * Finds which copy of a Razor view the working theme should use. It searches theme and plugin
 * folders in a fixed order and caches the chosen path for each theme and file name.
 */
using System;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.ShareYourCart.Infrastructure.Cache;
using Nop.Core.Caching;
using Nop.Core.Infrastructure;
using Nop.Web.Framework.Themes;
using Microsoft.Extensions.Primitives;

namespace MelveVo.Plugin.Misc.ShareYourCart.Helpers;

public class ResolveViewPathHelper
{

    #region GetViewPath

    public static async Task<string> GetViewPathAsync(string viewname)
    {
        // ".cshtml" is added only when missing, and the check is case-insensitive, so "PublicInfo"
        // and "PublicInfo.CSHTML" both resolve.
        if (!viewname.EndsWith(".cshtml", StringComparison.InvariantCultureIgnoreCase))
        {
            viewname += ".cshtml";
        }

        var result = await GetThemesPathAsync(viewname);
        return result;
    }
    public static async Task<string> GetThemesPathAsync(string file)
    {
        if (!file.EndsWith(".cshtml", StringComparison.InvariantCultureIgnoreCase))
        {
            file += ".cshtml";
        }

        var themeContext = EngineContext.Current.Resolve<IThemeContext>();
        var currentThemeName = await themeContext.GetWorkingThemeNameAsync();

        var _cacheManager = EngineContext.Current.Resolve<IStaticCacheManager>();
        // The theme name and file name fill the two placeholders. Theme "DefaultClean" with
        // "PublicInfo.cshtml" gives "MelveVo.Themes_Path-DefaultClean-PublicInfo.cshtml".
        var cacheKey = _cacheManager.PrepareKeyForDefaultCache(ModelCacheEventConsumer.THEMES_PATH_CacheKey, currentThemeName, file);
        // The search runs only on a cache miss, so a view file added later is not found until this
        // entry is gone from the cache.
        return await _cacheManager.GetAsync(cacheKey, () =>
        {
            var nopFileProvider = EngineContext.Current.Resolve<Nop.Core.Infrastructure.INopFileProvider>();

            // The order is: Plugins/<theme>/Views, then Themes/, then the plugin folder's theme
            // views, then the plugin folder's own Views.
            var fpath = "Plugins/" + currentThemeName + "/Views/" + file;
            if (!nopFileProvider.FileExists(nopFileProvider.MapPath(fpath)))
            {
                fpath = "Themes/" + file;
                if (!nopFileProvider.FileExists(nopFileProvider.MapPath(fpath)))
                {
                    fpath = PluginLog.Folder + "/Themes/" + currentThemeName + "/Views/" + file;
                    if (!nopFileProvider.FileExists(nopFileProvider.MapPath(fpath)))
                    {
                        // The last path is not checked for existence, so a path is returned even
                        // when no file exists.
                        fpath = PluginLog.Folder + "/Views/" + file;
                    }
                }
            }

            return fpath;
        });
    }

    #endregion
}
