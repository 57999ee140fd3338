/*
 * Declares an async contract for writing shipping labels into one PDF stream.
 */
using System.Collections.Generic;

namespace MelveVo.Plugin.Misc.StampsConnector.Services
{
    public interface IPdfMakerService
    {
        System.Threading.Tasks.Task MakeOnePdfAsync(System.IO.Stream stream, IList<string> shippinglabels);
    }
}
