using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using Cytaria.Config;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// Finds the network adapter a network setting page is for: the setting item holds the
    /// adapter's description (the one chosen first, the others of this model as candidates).
    /// </summary>
    public static class NetworkAdapter
    {
        /// <summary>
        /// The first adapter, other than the ignored ones, whose description is the item's value,
        /// else one of its candidates; with that description. Null when none is there.
        /// </summary>
        public static Tuple<NetworkInterface, string> GetNetworkAdapter(
            Item adapterDescription, IEnumerable<NetworkInterface> networkInterfaces,
            params NetworkInterface[] ignoreNetworkInterfaces)
        {
            var ignored = new HashSet<string>(ignoreNetworkInterfaces.Where(ni => ni != null).Select(ni => ni.Id));
            var adapters = networkInterfaces.Where(ni => !ignored.Contains(ni.Id)).ToList();
            var descriptions = new[] { adapterDescription.Value }.Concat(adapterDescription.Candidates);
            foreach (string description in descriptions.Where(d => !string.IsNullOrEmpty(d)))
            {
                var adapter = adapters.FirstOrDefault(ni => ni.Description == description);
                if (adapter != null)
                {
                    return Tuple.Create(adapter, description);
                }
            }
            return null;
        }
    }
}
