using System.ComponentModel;
using System.Runtime.CompilerServices;
using NORSANEX;
using DateTime = System.DateTime;

namespace CydaTra.Datasets.Messages
{
    /// <summary>
    /// A row of a Messages conversation: a message, or a date header the toolkit puts before each
    /// day. The sender, time and tail are set by the view from its options and the neighbouring
    /// messages.
    /// </summary>
    public class MessageMessageDisplayItem : IMessageDisplayItem, INotifyPropertyChanged
    {
        public MessageMessageDisplayItem(MessageMessage item, int sortingID)
        {
            Item = item;
            SortingID = sortingID;
            _MessageDisplayTime = MessageTimeAsString;
        }

        public MessageBase Item { get; }

        public event PropertyChangedEventHandler PropertyChanged;

        void _Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool IsDateHeader => Item.MessageKind == MessageBase.Kind.DateHeader;

        public DateTime MessageDate => Item.MessageDate;

        /// <summary>
        /// The day of the message: the first sort key, so each date header stays with its day.
        /// </summary>
        public DateTime DateOnly => MessageDate.ToLocalTime().Date;

        /// <summary>
        /// The position of the message within its conversation, as the toolkit orders them.
        /// </summary>
        public int SortingID { get; }

        public string MessageTimeAsString => MessageDate.ToLocalTime().ToShortTimeString();

        public string DetailedMessageTimeAsString => MessageDate.ToLocalTime().ToString("G");

        /// <summary>
        /// Attachments without a caption show without a bubble around them.
        /// </summary>
        public bool ShouldDrawBubble => Item.Text.Length > 0;

        private bool _ShouldDrawTail;
        /// <summary>
        /// Only the last of several messages in a row from the same sender gets a tail.
        /// </summary>
        public bool ShouldDrawTail { get => _ShouldDrawTail; set => _Set(ref _ShouldDrawTail, value); }

        private string _DisplaySender = "";
        public string DisplaySender { get => _DisplaySender; set => _Set(ref _DisplaySender, value); }

        private string _MessageDisplayTime;
        public string MessageDisplayTime { get => _MessageDisplayTime; set => _Set(ref _MessageDisplayTime, value); }
    }
}
