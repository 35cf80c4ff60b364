using System;
using System.Collections.Generic;
using System.Linq;
using NORSANEX;

namespace CydaTra.Datasets.WhatsApp
{
    /// <summary>
    /// A WhatsApp chat as the view shows it: the library's session, its messages wrapped for
    /// display in the order the toolkit gives them, and the display options last applied to them.
    /// </summary>
    public class WhatsAppSession : SessionBase
    {
        protected WhatsAppSession(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        private List<WhatsAppMessageDisplayItem> _Messages;

        /// <summary>
        /// Built once, on first use; the position of each message is its sorting id.
        /// </summary>
        public List<WhatsAppMessageDisplayItem> Messages
        {
            get
            {
                if (_Messages == null)
                {
                    _Messages = HasSwigHandle() ? messages().Cast<MessageBase>().Select((message, index) => new WhatsAppMessageDisplayItem(message, index)).ToList() : new List<WhatsAppMessageDisplayItem>();
                }
                return _Messages;
            }
        }

        public bool IsShowingTimeDetails { get; set; }

        public bool IsShowingReplyTo { get; set; }
    }
}
