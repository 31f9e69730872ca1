using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Hands out one shared link per sync channel name.
    /// </summary>
    internal class SyncLinkManager
    {
        private static readonly SyncLinkManager instance = new SyncLinkManager();
        private readonly Dictionary<string, SyncLink> links = new Dictionary<string, SyncLink>();

        /// <summary>
        /// Gets the manager.
        /// </summary>
        public static SyncLinkManager Instance()
        {
            return instance;
        }

        /// <summary>
        /// Gets the link of a channel, made on first use.
        /// </summary>
        public SyncLink GetLink(string channel)
        {
            SyncLink link;
            if (!this.links.TryGetValue(channel, out link))
            {
                link = new SyncLink { SyncChannel = channel };
                this.links[channel] = link;
            }

            link.References++;
            return link;
        }

        /// <summary>
        /// Releases a link; the last release forgets it.
        /// </summary>
        public void ReleaseLink(SyncLink link)
        {
            link.References--;
            if (link.References <= 0 && link.SyncChannel != null)
            {
                this.links.Remove(link.SyncChannel);
            }
        }
    }
}
